using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using SQLite;

namespace CalleRel.Tests
{
    [Collection("Phone")]
    public class StartAndSyncTests : IDisposable
    {
        const string Media = "wp-content/uploads/2019/05";

        readonly PhoneFixture _fixture;

        public StartAndSyncTests(PhoneFixture fixture)
        {
            _fixture = fixture;
        }

        public void Dispose() => _fixture.ResetData();

        string Files => Path.Combine(_fixture.DeviceDir, "files");

        string[] Query(string sql, params object[] args)
        {
            using (var db = new SQLiteConnection(Path.Combine(Files, "gartato.db"), SQLiteOpenFlags.ReadOnly))
                return db.QueryScalars<string>(sql, args).ToArray();
        }

        // Changes the server's JSON file (relative to the data folder).
        void EditServerJson(string file, Action<JArray> edit)
        {
            var path = Path.Combine(_fixture.DataDir, file);
            var json = JArray.Parse(File.ReadAllText(path));
            edit(json);
            File.WriteAllText(path, json.ToString());
        }

        static JObject ById(JArray items, int id, string idPath = "id") => items.Cast<JObject>().Single(i => (int)i.SelectToken(idPath) == id);

        [Fact]
        public async Task FirstStartSyncsContentAndOpensMainPage()
        {
            var phone = _fixture.StartAtHome();

            Assert.True(phone.Menu());
            Assert.Contains("== side menu: SideMenuPage ==", phone.Screen());
            Assert.Contains("\"title\": \"Life in the palace\"", File.ReadAllText(Path.Combine(Files, "Documents/Evvelor/itineraries_en.txt")));
            Assert.Equal(File.ReadAllBytes(Path.Combine(_fixture.DataDir, Media, "audio-cortile.wav")),
                File.ReadAllBytes(Path.Combine(Files, "Music/Evvelor/11/101/Audio.wav")));
            Assert.True(File.Exists(Path.Combine(Files, "Pictures/Evvelor/12/202/MarkerFound.jpg")));
            Assert.Equal(new[] { "5cd2a7e0c1f40001", "5cd2a7e0c1f40002" }, Query("select CrsId from Marker order by CrsId"));
            Assert.Equal(new[] { "Anna Rossi" }, Query("select Title from InfoContent where Id = ?", 8002));
            Assert.Equal(new[] { "#8B1E3F" }, Query("select HeaderBackgroundColor from AppSkin where Id = ?", 61));
            // An offline content whose folder is not there yet is downloaded into a new folder.
            await CalleRel.Droid.Classes.FileDownloader.GetFileAsync("http://www.museum-content.example/" + Media + "/audio-cortile.wav", "credits_webview", "index.html", false, false);
            Assert.True(File.Exists(Path.Combine(Files, "credits_webview/index.html")));
        }

        // A later start fetches again the media of a path whose modified date moved on; of an
        // unchanged path it only fetches what is missing on the device.
        [Fact]
        public void NextStartFetchesChangedPathAgainAndOnlyMissingFilesOfUnchangedOne()
        {
            _fixture.StartAtHome();
            var newAudio = File.ReadAllBytes(Path.Combine(_fixture.DataDir, Media, "audio-camino.wav"));
            File.WriteAllBytes(Path.Combine(_fixture.DataDir, Media, "audio-loggia.wav"), newAudio);
            File.WriteAllBytes(Path.Combine(_fixture.DataDir, Media, "audio-salone.wav"), newAudio);
            EditServerJson("wp-content/uploads/json/itinerario_en.json", paths => ById(paths, 12)["modified_gmt"] = "2020-01-10T09:00:00");
            var salone = File.ReadAllBytes(Path.Combine(Files, "Music/Evvelor/11/102/Audio.wav"));
            File.Delete(Path.Combine(Files, "Music/Evvelor/11/101/Audio.wav"));

            _fixture.RestartApp();
            _fixture.WaitForPage("HomePage");

            Assert.Equal(newAudio, File.ReadAllBytes(Path.Combine(Files, "Music/Evvelor/12/201/Audio.wav")));
            Assert.Equal(salone, File.ReadAllBytes(Path.Combine(Files, "Music/Evvelor/11/102/Audio.wav")));
            // The files of unchanged paths are checked in the background.
            Assert.True(SpinWait.SpinUntil(() => File.Exists(Path.Combine(Files, "Music/Evvelor/11/101/Audio.wav")), 10000));
        }

        [Fact]
        public void NextStartTakesNewPathAndDropsRemovedOne()
        {
            _fixture.StartAtHome();
            EditServerJson("wp-content/uploads/json/itinerario_en.json", paths =>
            {
                var added = (JObject)ById(paths, 11).DeepClone();
                added["id"] = 13;
                added["title"] = "Night at the palace";
                paths.Add(added);
                ById(paths, 11).Remove();
            });

            _fixture.RestartApp();
            _fixture.WaitForPage("HomePage");

            // The paths as the app reads them for its lists, with their media on the device.
            List<CalleRel.Models.Itinerary> paths = null;
            AndroidHost.Phone.RunOnUi(() => paths = CalleRel.Models.Itinerary.CreateFromFile());
            Assert.Equal(new[] { 13, 12 }, paths.Select(p => p.Id));
            Assert.True(File.Exists(paths[0].Pois.Single(p => p.Id == 101).AudioURI));
        }

        // The marker list of the cloud decides: a new marker is stored, a changed one (later
        // update date) is downloaded again and one that left the list is deleted.
        [Fact]
        public void NextStartSyncsNewChangedAndRemovedMarkers()
        {
            _fixture.StartAtHome();
            EditServerJson("crs/markers.json", markers =>
            {
                var added = (JObject)ById(markers, 7001, "info.id").DeepClone();
                added["info"]["id"] = 7003;
                added["info"]["crsId"] = "5cd2a7e0c1f40003";
                markers.Add(added);
                ById(markers, 7002, "info.id")["info"]["name"] = "Biglietto nuovo";
                ById(markers, 7002, "info.id")["info"]["updateDate"] = "2020-01-10T09:00:00";
                ById(markers, 7001, "info.id").Remove();
            });

            _fixture.RestartApp();
            _fixture.WaitForPage("HomePage");

            // Deletions come after the sync has reported 100% and the main page is on its way.
            var expected = new[] { "7002 Biglietto nuovo", "7003 Manifesto della mostra" };
            SpinWait.SpinUntil(() => Query("select Id || ' ' || Name from Marker order by Id").SequenceEqual(expected), 5000);
            Assert.Equal(expected, Query("select Id || ' ' || Name from Marker order by Id"));
        }

        // With the servers down the app still opens its main page and keeps what it had synced.
        [Fact]
        public void StartWithServersDownOpensMainPageWithStoredContent()
        {
            _fixture.StartAtHome();
            var itineraries = File.ReadAllText(Path.Combine(Files, "Documents/Evvelor/itineraries_en.txt"));

            using (_fixture.ServerUnreachable())
            {
                _fixture.RestartApp();
                _fixture.WaitForPage("HomePage");
            }

            Assert.Equal(itineraries, File.ReadAllText(Path.Combine(Files, "Documents/Evvelor/itineraries_en.txt")));
            Assert.Equal(new[] { "7001", "7002" }, Query("select Id from Marker order by Id"));
        }
    }
}
