using System.IO;
using System.Linq;

namespace CalleRel.Tests
{
    [Collection("Phone")]
    public class StartAndSyncTests
    {
        readonly PhoneFixture _fixture;

        public StartAndSyncTests(PhoneFixture fixture)
        {
            _fixture = fixture;
        }

        [Fact]
        public void FirstStartSyncsContentAndOpensMainPage()
        {
            var phone = _fixture.StartAtHome();

            Assert.True(phone.Menu());
            Assert.Contains("SideMenuPage", phone.Screen());
            var files = Path.Combine(_fixture.DeviceDir, "files");
            Assert.True(Directory.GetFiles(_fixture.DeviceDir, "*", SearchOption.AllDirectories).Any());
        }
    }
}
