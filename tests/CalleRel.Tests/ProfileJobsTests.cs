using System;
using System.IO;
using System.Linq;
using AndroidHost;
using CalleRel.Models;
using CalleRel.Resources;
using Newtonsoft.Json.Linq;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace CalleRel.Tests
{
    // Jobs 8 to 14: profiling, profile and favourites, rating, news, info, maps, static and web pages.
    [Collection("Phone")]
    public class ProfileJobsTests : IDisposable
    {
        readonly PhoneFixture _fixture;
        readonly StringWriter _output = new StringWriter();
        Phone _phone;

        public ProfileJobsTests(PhoneFixture fixture)
        {
            _fixture = fixture;
            HeadlessPlatform.Output = TextWriter.Synchronized(_output);
        }

        public void Dispose()
        {
            Connectivity.NetworkAccess = NetworkAccess.Internet;
            HeadlessPlatform.Output = Console.Out;
        }

        // Job 8: the form is filled, privacy accepted on its page, the profile is posted and the
        // profile page follows.
        [Fact]
        public void ProfilingPostsTheFormAndOpensTheProfile()
        {
            Home();
            var before = Posted("profiles.jsonl").Length;
            Tap("Profile");
            _phone.Type(_phone.Find("E-mail address"), "anna@example.org");
            _phone.Type(_phone.Find("Why are you visiting?"), "To learn");
            _phone.Type(_phone.Find("Age range"), "20-65");
            _phone.Type(_phone.Find("Where are you from?"), "Italy");
            _phone.Type(_phone.Find("Region"), "Lombardia");
            _phone.Type(_phone.Find("Province"), "Sondrio");
            Tap("Privacy");
            Tap("Accept");
            Tap("Proceed");
            _fixture.WaitForPage("ProfilePage");

            var sent = JObject.Parse(Posted("profiles.jsonl").Skip(before).Single());
            Assert.Equal("anna@example.org|HighMid|Italy|Lombardia|Sondrio|Learn",
                string.Join("|", new[] { "email", "eta", "provenienza", "regione", "provincia", "motivazione" }.Select(k => (string)sent[k])));
            Assert.Equal("True anna@example.org 1", OnUi(() => AppData.IsProfiled + " " + AppData.UserEmail + " " + AppData.UserMotivation));
        }

        // Job 9: stops made favourite on their page show in the profile, open from there and are
        // removed there.
        [Fact]
        public void FavouritesShowInProfileAndOpenTheirStop()
        {
            Home();
            OnUi(() => AppData.IsProfiled = true);
            foreach (var code in new[] { "101", "102" })
            {
                _phone.Type(_phone.Find("entry:"), code);
                _fixture.WaitForPage("PoiPage");
                Tap("empty_favorite_icon");
                _phone.Back();
            }
            Tap("Profile");
            _fixture.WaitForPage("ProfilePage");
            Tap("The courtyard of");
            _fixture.WaitForPage("PoiPage");
            Assert.Contains("The courtyard of honour", _phone.Screen());
            Tap("<favorite_icon>");
            _phone.Back();

            Assert.True(_phone.WaitFor(s => s.Contains("== ProfilePage ==") && !s.Contains("The courtyard of")));
            Assert.Contains("The frescoed hal", _phone.Screen());
        }

        // Job 10: five ratings from the profile page are posted, then thanks and back.
        [Fact]
        public void RatingPostsFiveScoresAndThanks()
        {
            Home();
            OnUi(() => { AppData.IsProfiled = true; AppData.VisitedMuseum = true; });
            var before = Posted("ratings.jsonl").Length;
            Tap("Profile");
            Tap("Rate the museum");
            _fixture.WaitForPage("RatingPage");
            var first = _phone.Find("star_empty");
            foreach (var star in new[] { 3, 9, 12, 16, 24 }) // path 4, app 5, clarity 3, hospitality 2, experience 5
                _phone.Tap(first + star);
            Tap("Confirm");
            _fixture.WaitForPage("ProfilePage");

            var sent = JObject.Parse(Posted("ratings.jsonl").Skip(before).Single());
            Assert.Equal("5 3 5 4 2", string.Join(" ", Enumerable.Range(1, 5).Select(i => (int)sent["voto" + i])));
            Assert.Contains(AppResources.THANK_YOU, _output.ToString());
        }

        // Job 11: the news of the app's language are listed and a row opens its link.
        [Fact]
        public void NewsListsTheFeedAndOpensALink()
        {
            Home();
            Tap("Shows");
            Assert.True(_phone.WaitFor(s => s.Contains("Treasure hunt for families")));
            Tap("Treasure hunt for families");

            Assert.Equal("http://feeds.example/en/2019/05/treasure-hunt/", HeadlessPlatform.OpenedUris.Last().ToString());
        }

        // Job 12: the info page shows the blocks of the synced info file; a block's link opens.
        [Fact]
        public void InfoShowsTheSyncedBlocksAndOpensTheirLinks()
        {
            Home();
            Tap("Info");
            _fixture.WaitForPage("InfoPage");
            Assert.Contains("row: Contacts | Groups and schools, please write to the museum. | Send an e-mail", _phone.Screen());
            TapLabel("Send an e-mail");

            Assert.Equal("mailto:info@museum-content.example", HeadlessPlatform.OpenedUris.Last().ToString());
        }

        // Job 13: the map page shows the three floor plans.
        [Fact]
        public void MapsShowsTheThreeFloorPlans()
        {
            Home();
            Tap("Maps");
            _fixture.WaitForPage("MapPage");

            var plans = OnUi(() => string.Join(" ", HeadlessPlatform.Pages.Last().LogicalChildren.SelectMany(Descendants)
                .Select(e => e.GetType().GetProperty("Source")?.GetValue(e)).OfType<FileImageSource>().Select(s => s.File)));
            Assert.Contains("ground_floor first_floor second_floor", plans);
        }

        // Job 14: credits and privacy from home, the credits and AR markers web pages and the AR
        // tutorial from the side menu, whose start button opens the AR page.
        [Fact]
        public void StaticWebAndTutorialPagesOpen()
        {
            Home();
            Tap("Credits");
            Assert.Contains("Museum director", _phone.Screen());
            _phone.Back();
            Tap("Privacy");
            Assert.Contains("They are not passed to anyone else", _phone.Screen());
            _phone.Back();
            MenuTap("Credits");
            Assert.True(_phone.WaitFor(s => s.Contains("(web: https://content.example/contents/app/credits.aspx)")));
            _phone.Back();
            MenuTap("AR Markers");
            Assert.True(_phone.WaitFor(s => s.Contains("(web: https://content.example/contents/app/info.aspx?userId=")));
            _phone.Back();
            MenuTap("Realtà Aumentata");
            Tap("carousel: 1/3");
            Assert.Contains("carousel: 2/3", _phone.Screen());
            Tap("INIZIA");

            _fixture.WaitForPage("RenderingPage");
        }

        // Profiling refuses to send without privacy accepted, and with every field empty.
        [Fact]
        public void ProfilingNeedsPrivacyAndOneField()
        {
            Home();
            var before = Posted("profiles.jsonl").Length;
            Tap("Profile");
            _phone.Type(_phone.Find("E-mail address"), "anna@example.org");
            Tap("Proceed");
            Assert.Contains(AppResources.ERROR_PRIVACY, _output.ToString());
            _phone.Type(_phone.Find("entry:"), "");
            Tap("switch: off");
            Tap("Proceed");
            Assert.Contains(AppResources.ERROR_FIELDS_EMPTY, _output.ToString());

            Assert.Contains("== ProfilationPage ==", _phone.Screen());
            Assert.Equal(before, Posted("profiles.jsonl").Length);
            Assert.False(OnUi(() => AppData.IsProfiled));
        }

        // Without a connection the profile is not sent and the user stays unprofiled.
        [Fact]
        public void ProfilingOfflineWarnsAndSendsNothing()
        {
            Home();
            var before = Posted("profiles.jsonl").Length;
            Tap("Profile");
            _phone.Type(_phone.Find("E-mail address"), "anna@example.org");
            Tap("switch: off");
            Connectivity.NetworkAccess = NetworkAccess.None;
            Tap("Proceed");

            Assert.Contains(AppResources.WARN_INTERNET, _output.ToString());
            Assert.Equal(before, Posted("profiles.jsonl").Length);
            Assert.False(OnUi(() => AppData.IsProfiled));
        }

        // A stop is kept once however often it is added, and its copy in another language (same
        // id, other title) removes it.
        [Fact]
        public void FavouritesAreKeptOnceAndRemovedById()
        {
            Home();
            var added = OnUi(() =>
            {
                AppData.AddToFavorites(new POI { Id = 101, Title = "The courtyard of honour" });
                AppData.AddToFavorites(new POI { Id = 101, Title = "The courtyard of honour" });
                AppData.AddToFavorites(new POI { Id = 102, Title = "The frescoed hall" });
                return AppData.Favorites.Select(p => p.Id).ToArray();
            });
            var favourites = OnUi(() =>
            {
                AppData.RemoveFromFavorites(new POI { Id = 101, Title = "Il cortile d'onore" });
                return AppData.Favorites.Select(p => p.Id).ToArray();
            });

            Assert.Equal(new[] { 101, 102 }, added);
            Assert.Equal(new[] { 102 }, favourites);
        }

        // Rating without a connection warns, sends nothing and keeps the rating page.
        [Fact]
        public void RatingOfflineWarnsAndStays()
        {
            Home();
            OnUi(() => { AppData.IsProfiled = true; AppData.VisitedMuseum = true; });
            var before = Posted("ratings.jsonl").Length;
            Tap("Profile");
            Tap("Rate the museum");
            _fixture.WaitForPage("RatingPage");
            Connectivity.NetworkAccess = NetworkAccess.None;
            Tap("star_empty");
            Tap("Confirm");

            Assert.Contains(AppResources.WARN_INTERNET, _output.ToString());
            Assert.Contains("== RatingPage ==", _phone.Screen());
            Assert.Equal(before, Posted("ratings.jsonl").Length);
        }

        // A refresh pulled while the feed cannot be read, or while offline, stops the spinner.
        [Fact]
        public void NewsRefreshThatCannotLoadStopsTheSpinner()
        {
            Home();
            Tap("Shows");
            Assert.True(_phone.WaitFor(s => s.Contains("Treasure hunt for families")));
            var list = HeadlessPlatform.Pages.OfType<Views.RssPage>().Single().FindByName<ListView>("listShows");

            using (_fixture.ServerUnreachable())
            {
                Phone.RunOnUi(list.BeginRefresh);
                Assert.True(_phone.WaitFor(s => !list.IsRefreshing));
            }
            Connectivity.NetworkAccess = NetworkAccess.None;
            Phone.RunOnUi(list.BeginRefresh);
            Assert.False(list.IsRefreshing);
        }

        // Offline, the news page warns once and closes.
        [Fact]
        public void NewsOfflineWarnsOnceAndCloses()
        {
            Home();
            Connectivity.NetworkAccess = NetworkAccess.None;
            Tap("Shows");

            Assert.True(_phone.WaitFor(s => s.Contains("== HomePage ==")));
            Assert.Single(_output.ToString().Split('\n'), l => l.Contains(AppResources.WARN_INTERNET));
        }

        void Home()
        {
            _phone = _fixture.StartAtHome();
        }

        void Tap(string text)
        {
            _phone.Tap(_phone.Find(text));
        }

        // A label of its own, not a list row that shows its text.
        void TapLabel(string text)
        {
            _phone.Tap(int.Parse(System.Text.RegularExpressions.Regex.Match(_phone.Screen(), @"\[(\d+)\] " + text + "\n").Groups[1].Value));
        }

        // The home page stays on screen under the side menu: the row is looked up in the menu.
        void MenuTap(string text)
        {
            Assert.True(_phone.Menu());
            var menu = _phone.Screen().Split("side menu:")[1];
            _phone.Tap(int.Parse(System.Text.RegularExpressions.Regex.Match(menu, @"\[(\d+)\] " + text).Groups[1].Value));
        }

        string[] Posted(string file)
        {
            var path = Path.Combine(_fixture.StoreDir, file);
            return File.Exists(path) ? File.ReadAllLines(path) : new string[0];
        }

        static T OnUi<T>(Func<T> func)
        {
            T result = default;
            Phone.RunOnUi(() => result = func());
            return result;
        }

        static void OnUi(Action action)
        {
            Phone.RunOnUi(action);
        }

        static System.Collections.Generic.IEnumerable<Element> Descendants(Element element)
        {
            return new[] { element }.Concat(((IElementController)element).LogicalChildren.SelectMany(Descendants));
        }
    }
}
