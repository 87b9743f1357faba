using System;
using System.IO;
using System.Linq;
using AndroidHost;
using CalleRel.Models;
using CalleRel.ViewModels;
using CalleRel.Views;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace CalleRel.Tests
{
    // Jobs 2 to 7: language, paths list, guided tour, search by code, history stories, game path
    // up to the AR step.
    [Collection("Phone")]
    public class TourJobsTests : IDisposable
    {
        readonly PhoneFixture _fixture;
        readonly StringWriter _output = new StringWriter();
        readonly TextWriter _console = Console.Out;
        Phone _phone;

        // Alerts (the platform) and shares (the Essentials stand-in) are read from what they print.
        public TourJobsTests(PhoneFixture fixture)
        {
            _fixture = fixture;
            HeadlessPlatform.Output = TextWriter.Synchronized(_output);
            Console.SetOut(HeadlessPlatform.Output);
        }

        public void Dispose()
        {
            Console.SetOut(_console);
            HeadlessPlatform.Output = _console;
        }

        // Job 2: a new language comes back through the splash with a new sync in that language.
        [Fact]
        public void LanguageSwitchResyncsInThatLanguage()
        {
            Home();
            Visit();
            Tap("Profile");
            Tap("Language");
            Tap("Deutsch");
            _fixture.WaitForPage("HomePage");

            Assert.Equal("de", OnUi(() => AppData.LangIsoCode));
            Assert.True(File.Exists(Path.Combine(_fixture.DeviceDir, "files", "Documents", "Evvelor", "itineraries_de.txt")));
            Tap("Rundgänge");
            _fixture.WaitForPage("ItinerariPage");
            Assert.Contains("Leben im Palast", _phone.Screen());
        }

        // Job 3: before the museum is visited the paths row explains Bluetooth; once visited it lists
        // the synced paths with their paragraph titles.
        [Fact]
        public void PathsListOpensOnceTheMuseumIsVisited()
        {
            Home();
            Tap("Paths");
            _fixture.WaitForPage("BluetoothInfoPage");
            _phone.Back();
            Visit();
            Tap("Paths");
            _fixture.WaitForPage("ItinerariPage");

            var screen = _phone.Screen();
            Assert.Contains("Life in the palace | The rooms path", screen);
            Assert.Contains("Treasure hunt | Playing at the museum", screen);
        }

        // Job 4: a tour from its start through tutorials, audio, map, card, share and favourite of a
        // stop, to the next stops and the rating at its end.
        [Fact]
        public void GuidedTourPlaysEachStopAndEndsWithRating()
        {
            OpenPath("Life in the palace");
            Tap("Start the path");
            Tap("icona_freccia_dx_bianca");
            Assert.Contains("Stop next to the well", _phone.Screen());
            Tap("icona_freccia_dx_bianca");
            Assert.Contains("The courtyard of honour", _phone.Screen());

            PlayAndPause(() => ItinerarioDetailPage.Player);
            Tap("Map");
            _fixture.WaitForPage("MapDetailPage");
            _phone.Back();
            Tap("Details");
            _fixture.WaitForPage("ContentDetailPage");
            Assert.Contains("/11/101/1012/GalleryImg.jpg", _phone.Screen());
            _phone.Back();
            Tap("share_icon");
            Assert.Contains("/11/101/PoiAudioBackground.jpg", Shared());
            Tap("empty_favorite_icon");
            Assert.Contains("Create your profile to save favourites.", Shared());
            OnUi(() => AppData.IsProfiled = true);
            Tap("empty_favorite_icon");
            Assert.Contains(101, OnUi(() => AppData.Favorites.Select(f => f.Id).ToList()));
            Tap("<favorite_icon>");
            Assert.DoesNotContain(101, OnUi(() => AppData.Favorites.Select(f => f.Id).ToList()));

            foreach (var stop in new[] { "The frescoed hall", "The fireplace room" })
            {
                Tap("icona_freccia_dx_bianca");
                Tap("icona_freccia_dx_bianca");
                Assert.Contains(stop, _phone.Screen());
            }
            Tap("icona_freccia_dx_bianca");
            Tap("Leave your opinion");
            _fixture.WaitForPage("RatingPage");
        }

        // Job 5: a stop's research code opens its page with audio, map, card, share and favourite.
        [Fact]
        public void SearchByCodeOpensTheStop()
        {
            Home();
            _phone.Type(_phone.Find("Enter the code"), "102");
            _fixture.WaitForPage("PoiPage");
            Assert.Contains("The frescoed hall", _phone.Screen());

            PlayAndPause(() => PoiPage.Player);
            Tap("Map");
            _fixture.WaitForPage("MapDetailPage");
            _phone.Back();
            Tap("Details");
            _fixture.WaitForPage("ContentDetailPage");
            _phone.Back();
            Tap("share_icon");
            Assert.Contains("/11/102/PoiAudioBackground.jpg", Shared());
            OnUi(() => AppData.IsProfiled = true);
            Tap("empty_favorite_icon");
            Assert.Contains(102, OnUi(() => AppData.Favorites.Select(f => f.Id).ToList()));
        }

        // Job 6: a history story opens its card, whose pictures open the slide show.
        [Fact]
        public void HistoryStoryOpensItsPicturesInTheSlideShow()
        {
            Home();
            Tap("The story");
            _fixture.WaitForPage("ContentCoverPage");
            Tap("The family");
            _fixture.WaitForPage("ContentDetailPage");
            Tap("storia_Famiglia_palazzo_img2");

            Assert.Equal("3 1", OnUi(() =>
            {
                var show = HeadlessPlatform.Pages.OfType<SlideShowPage>().Single();
                return show.Children.Count + " " + show.Children.IndexOf(show.CurrentPage);
            }));
            Tap("icona_chiudi");
            _fixture.WaitForPage("ContentDetailPage");
        }

        // Job 7: a game stop leads through wayfinding and the camera tutorial to the discover step;
        // the model found there leads to the question; a wrong answer retries, the right one goes
        // back to the tour, which ends.
        [Fact]
        public void GameStopLeadsFromDiscoverToTheQuestionAndBackToTheTour()
        {
            OpenPath("Treasure hunt");
            Tap("Start the path");
            Tap("Don't show again");
            Tap("icona_freccia_dx_bianca");
            Assert.Contains("The loggia", _phone.Screen());
            Tap("icona_freccia_dx_bianca");
            _fixture.WaitForPage("GameItineraryPage");
            Assert.Contains("vase with painted handles", _phone.Screen());
            Tap("icona_freccia_dx_bianca");
            Tap("Tap the camera");
            _fixture.WaitForPage("DiscoverPage");
            Assert.Equal("vaso", OnUi(() => Stack().OfType<DiscoverPage>().Single().ModelName));

            OnUi(() => Stack().OfType<DiscoverPage>().Single().OnDiscoverModelFound("vaso"));
            _fixture.WaitForPage("SuccessMarkerPage");
            Tap("icona_freccia_dx_bianca");
            _fixture.WaitForPage("QuestionPage");
            Tap("TO COOK SOUP");
            _fixture.WaitForPage("WrongAnswerPage");
            Assert.EndsWith("/12/202/GameSuccessBackground.jpg", OnUi(() =>
                ((FileImageSource)Stack().OfType<WrongAnswerPage>().Single().FindByName<Xamarin.Forms.Image>("imgWrongAnswer").Source).File));
            Tap("Try again");
            _fixture.WaitForPage("QuestionPage");
            Tap("TO KEEP OIL");
            _fixture.WaitForPage("CorrectAnswerPage");
            Tap("icona_freccia_dx_bianca");
            _fixture.WaitForPage("ItinerarioDetailPage");
            Assert.Contains("end of the path", _phone.Screen());
        }

        // Rule: a profiled user's paths come suggested first by the motivation stored at profiling.
        [Fact]
        public void SuggestedPathsComeFirstByMotivation()
        {
            Home();
            OnUi(() =>
            {
                AppData.IsProfiled = true;
                AppData.UserMotivation = (int)MotivationEnum.Discover;
            });
            Visit();
            Tap("Paths");
            _fixture.WaitForPage("ItinerariPage");

            var screen = _phone.Screen();
            Assert.True(screen.IndexOf("Treasure hunt") < screen.IndexOf("Life in the palace"), screen);
            Assert.Contains("Suggested for you", screen);
        }

        // Rule: "don't show again" skips the headphone tutorial when a tour is started again.
        [Fact]
        public void DontShowAgainSkipsTheHeadphoneTutorial()
        {
            OpenPath("Life in the palace");
            Tap("Start the path");
            Tap("Don't show again");
            _phone.Back();
            _phone.Back();
            Tap("Paths");
            Tap("Life in the palace");
            Tap("Start the path");

            Assert.Contains("Stop next to the well", _phone.Screen());
        }

        // Rule: a code that matches no stop (nor a game stop's code) says so and stays home.
        [Fact]
        public void UnknownResearchCodeSaysNoStopFound()
        {
            Home();
            foreach (var code in new[] { "999", "202" })
                _phone.Type(_phone.Find("entry:"), code);

            Assert.Equal(2, _output.ToString().Split('\n').Count(l => l.Contains("No stop has this code.")));
            Assert.Contains("== HomePage ==", _phone.Screen());
        }

        void Home()
        {
            _phone = _fixture.StartAtHome();
        }

        void OpenPath(string title)
        {
            Home();
            Visit();
            Tap("Paths");
            _fixture.WaitForPage("ItinerariPage");
            Tap(title);
            _fixture.WaitForPage("ItinerarioDetailPage");
        }

        // As the beacon region does when the phone enters the museum (job 17).
        void Visit()
        {
            OnUi(() =>
            {
                AppData.VisitedMuseum = true;
                HomePageViewModel.Instance.VisitedMuseum = true;
            });
        }

        // The stop's audio is loaded off the UI thread: waits for it, then plays and pauses.
        void PlayAndPause(Func<Plugin.SimpleAudioPlayer.ISimpleAudioPlayer> player)
        {
            Assert.True(_phone.WaitFor(_ => player()?.Duration > 0), "no audio loaded");
            Tap("icona_play");
            Assert.True(player().IsPlaying);
            Assert.Contains("icona_pausa", _phone.Screen());
            Tap("icona_pausa");
            Assert.False(player().IsPlaying);
            Assert.True(player().CurrentPosition > 0);
        }

        string Shared()
        {
            return _output.ToString();
        }

        System.Collections.Generic.IReadOnlyList<Page> Stack()
        {
            return ((NavigationPage)((FlyoutPage)Application.Current.MainPage).Detail).Navigation.NavigationStack;
        }

        void Tap(string text)
        {
            _phone.Tap(_phone.Find(text));
        }

        static T OnUi<T>(Func<T> func)
        {
            T result = default(T);
            Phone.RunOnUi(() => result = func());
            return result;
        }

        static void OnUi(Action action)
        {
            Phone.RunOnUi(action);
        }
    }
}
