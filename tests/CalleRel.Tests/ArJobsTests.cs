using System.Linq;
using AndroidHost;
using CalleRel.Droid.Classes;

namespace CalleRel.Tests
{
    /// <summary>Jobs 15-17 and the discover step of job 7: the AR pages' fragments on the SDK stand-in.</summary>
    [Collection("Phone")]
    public class ArJobsTests
    {
        const string BusinessCard = "5cd2a7e0c1f40002";

        readonly PhoneFixture _fixture;

        public ArJobsTests(PhoneFixture fixture)
        {
            _fixture = fixture;
        }

        /// <summary>The fragment that the activity shows (the SDK's Java side would call it).</summary>
        static T Fragment<T>(Phone phone) where T : Android.App.Fragment
        {
            T fragment = null;
            Phone.RunOnUi(() => fragment = phone.Activity.FragmentManager.Fragments.OfType<T>().Single());
            return fragment;
        }

        /// <summary>Taps the Android view of that id once it shows (the fragments' own buttons).</summary>
        static void TapView(Phone phone, int id)
        {
            Assert.True(phone.WaitFor(_ => Visible(phone, id), 5000), "view " + id + " did not show");
            Phone.RunOnUi(() => phone.Activity.FindViewById<Android.Views.View>(id).PerformClick());
            phone.WaitIdle();
        }

        static bool Visible(Phone phone, int id)
        {
            bool visible = false;
            Phone.RunOnUi(() => visible = phone.Activity.FindViewById<Android.Views.View>(id)?.Visibility == Android.Views.ViewStates.Visible);
            return visible;
        }

        /// <summary>Side menu, AR row; the tutorial is turned off on the way, as the user does.</summary>
        Phone OpenRenderingPage()
        {
            var phone = _fixture.StartAtHome();
            phone.Menu();
            phone.Tap(phone.Find("Realtà Aumentata"));
            _fixture.WaitForPage("TutorialARPage");
            phone.Tap(phone.Find("switch: off"));
            phone.Back();
            phone.Menu();
            phone.Tap(phone.Find("Realtà Aumentata"));
            _fixture.WaitForPage("RenderingPage");
            phone.WaitIdle();
            return phone;
        }

        // Job 15: the business card found by the recognizer gets its data from the synced markers;
        // its skin goes on the app and its content opens in the registered layout; Back closes it
        // and leaves the AR page.
        [Fact]
        public void FoundBusinessCardShowsItsContentWithItsSkin()
        {
            var phone = OpenRenderingPage();

            Assert.True(phone.MarkerInView(BusinessCard));
            Assert.Equal(Xamarin.Forms.Color.FromHex("#8B1E3F"), AppData.Instance.NavBarColor);

            TapView(phone, CalleRel.Droid.Resource.Id.fab2);
            _fixture.WaitForPage("ProfileContentLayout", 5000);
            Assert.Contains("Anna Rossi", phone.Screen());

            phone.Back();
            Assert.DoesNotContain("ProfileContentLayout", phone.Screen());
            phone.Back();
            phone.Back();
            _fixture.WaitForPage("HomePage", 5000);
        }

        // Job 15, AR-logo marker: its content is not looked up when it is found, but from the
        // logo's pattern code that the recognizer reports next.
        [Fact]
        public void ArLogoMarkerShowsTheContentOfItsPattern()
        {
            var phone = OpenRenderingPage();

            Assert.True(phone.MarkerInView(BusinessCard, 1));

            TapView(phone, CalleRel.Droid.Resource.Id.fab2);
            _fixture.WaitForPage("ProfileContentLayout", 5000);
            Assert.Contains("Anna Rossi", phone.Screen());
        }

        // Rule: the content layout is reused; a business card shown after a poster (no social
        // links) keeps its social bar and its rows.
        [Fact]
        public void BusinessCardAfterAPosterKeepsItsRows()
        {
            var phone = OpenRenderingPage();
            Assert.True(phone.MarkerInView("5cd2a7e0c1f40001"));
            TapView(phone, CalleRel.Droid.Resource.Id.discoverMoreButton);
            _fixture.WaitForPage("ProfileContentLayout", 5000);
            phone.Back();

            Assert.True(phone.MarkerInView(BusinessCard));
            TapView(phone, CalleRel.Droid.Resource.Id.fab2);
            Assert.True(phone.WaitFor(s => s.Contains("Anna Rossi"), 5000));
            var screen = phone.Screen();
            Assert.Contains("<LinkedIn>", screen);
            Assert.Contains("anna.rossi@museum-content.example", screen);
        }

        // Job 16: the device's location gets the places near it as geo elements; a click on one
        // opens its content.
        [Fact]
        public void GeoPageShowsNearPlacesAndAClickOpensOne()
        {
            var phone = OpenGeoPage();

            Assert.True(phone.LocationChanged(46.1700f, 9.8570f));
            Assert.True(phone.GeoElementClicked(46.1712f, 9.8581f));

            _fixture.WaitForPage("ProfileContentLayout", 5000);
            Assert.Contains("Chiesa di San Pietro", phone.Screen());
        }

        // Rule: offline, the places that an earlier search stored are searched near the device's
        // location and shown.
        [Fact]
        public void OfflineGeoPageShowsTheStoredNearPlaces()
        {
            var phone = OpenGeoPage();
            Assert.True(phone.LocationChanged(46.1700f, 9.8570f));

            System.Environment.SetEnvironmentVariable(Android.Net.ConnectivityManager.NetworkAccessVariable, "None");
            try
            {
                Assert.True(phone.LocationChanged(46.1701f, 9.8571f));
                Assert.True(phone.GeoElementClicked(46.1712f, 9.8581f));
            }
            finally
            {
                System.Environment.SetEnvironmentVariable(Android.Net.ConnectivityManager.NetworkAccessVariable, null);
            }

            _fixture.WaitForPage("ProfileContentLayout", 5000);
            Assert.Contains("Chiesa di San Pietro", phone.Screen());
        }

        // Job 7, AR step: the game stop's discover page loads its model and starts the discover
        // experience (its camera view); the found interest point leads to the success page.
        [Fact]
        public void DiscoverStepOfTheGameStopLeadsToSuccessWhenItsPointIsFound()
        {
            var phone = _fixture.StartAtHome();
            EnterMuseum(phone);
            phone.Tap(phone.Find("Paths"));
            _fixture.WaitForPage("ItinerariPage");
            phone.Tap(phone.Find("Treasure hunt"));
            phone.Tap(phone.Find("Start the path"));
            phone.Tap(phone.Find("Don't show again"));
            phone.Tap(phone.Find("icona_freccia_dx_bianca"));
            phone.Tap(phone.Find("icona_freccia_dx_bianca"));
            _fixture.WaitForPage("GameItineraryPage");
            phone.Tap(phone.Find("icona_freccia_dx_bianca"));
            phone.Tap(phone.Find("Tap the camera"));
            _fixture.WaitForPage("DiscoverPage");
            var fragment = Fragment<DiscoverRenderingFragment>(phone);
            Assert.Equal("vaso", fragment.ModelName);

            Assert.True(phone.InterestPointInView(1));
            _fixture.WaitForPage("SuccessMarkerPage", 5000);
        }

        // Job 17: the phone inside the museum's beacon region makes Home's paths row open the paths.
        [Fact]
        public void EnteringTheMuseumRegionOpensThePathsList()
        {
            var phone = _fixture.StartAtHome();
            EnterMuseum(phone);

            phone.Tap(phone.Find("Paths"));
            _fixture.WaitForPage("ItinerariPage", 5000);
        }

        Phone OpenGeoPage()
        {
            var phone = _fixture.StartAtHome();
            phone.Menu();
            phone.Tap(phone.Find("Mappa Interattiva"));
            _fixture.WaitForPage("GeoPage");
            phone.WaitIdle();
            return phone;
        }

        /// <summary>As the phone's `beacon` command near one of the museum's beacons: the beacon library enters the monitored regions it belongs to.</summary>
        static void EnterMuseum(Phone phone)
        {
            Assert.True(phone.BeaconNear("DBC7183C-7F56-A04D-CA2E-6E74DA0848D4", 1, 7));
        }
    }
}
