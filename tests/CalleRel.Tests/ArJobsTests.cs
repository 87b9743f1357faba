using System.IO;
using System.Linq;
using AltBeaconOrg.BoundBeacon;
using AndroidHost;
using CalleRel.Droid.Classes;
using Com.Teltador.AR.Geo;
using Com.Teltador.AR.Recognition.Items;
using SQLite;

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
            phone.Tap(phone.Find("switch: off"));
            phone.Back();
            phone.Menu();
            phone.Tap(phone.Find("Realtà Aumentata"));
            _fixture.WaitForPage("RenderingPage");
            phone.WaitIdle();
            return phone;
        }

        [Fact]
        public void FoundBusinessCardShowsItsContentWithItsSkin()
        {
            var phone = OpenRenderingPage();
            var fragment = Fragment<PKRenderingFragment>(phone);

            Phone.RunOnUi(() => fragment.MarkerFound(new RecognizedMarker(BusinessCard, null)));
            phone.WaitIdle();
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

        [Fact]
        public void GeoPageShowsNearPlacesAndAClickOpensOne()
        {
            var phone = _fixture.StartAtHome();
            phone.Menu();
            phone.Tap(phone.Find("Mappa Interattiva"));
            _fixture.WaitForPage("GeoPage");
            var fragment = Fragment<PKRenderingFragment>(phone);

            Phone.RunOnUi(() => fragment.OnGeolocationChanged(Location(46.1700f, 9.8570f)));
            Assert.True(phone.WaitIdle());
            Phone.RunOnUi(() => fragment.OnGeoElementClicked(new GeoElement(Location(46.1712f, 9.8581f), "", "")));

            _fixture.WaitForPage("ProfileContentLayout", 5000);
            Assert.Contains("Chiesa di San Pietro", phone.Screen());
            // The near search went with the device's location: the place 9 km away was left out.
            using (var db = new SQLiteConnection(Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), "gartato.db"), SQLiteOpenFlags.ReadOnly))
                Assert.Equal(new[] { 8101, 8102, 8103 }, db.QueryScalars<int>("select Id from GeoContent order by Id"));
        }

        [Fact]
        public void OfflineGeoPageShowsTheStoredNearPlaces()
        {
            var phone = _fixture.StartAtHome();
            phone.Menu();
            phone.Tap(phone.Find("Mappa Interattiva"));
            _fixture.WaitForPage("GeoPage");
            var fragment = Fragment<PKRenderingFragment>(phone);
            Phone.RunOnUi(() => fragment.OnGeolocationChanged(Location(46.1700f, 9.8570f)));
            Assert.True(phone.WaitIdle());

            System.Environment.SetEnvironmentVariable(Android.Net.ConnectivityManager.NetworkAccessVariable, "None");
            try
            {
                Phone.RunOnUi(() => fragment.OnGeolocationChanged(Location(46.1701f, 9.8571f)));
                Assert.True(phone.WaitIdle());
                Phone.RunOnUi(() => fragment.OnGeoElementClicked(new GeoElement(Location(46.1712f, 9.8581f), "", "")));
            }
            finally
            {
                System.Environment.SetEnvironmentVariable(Android.Net.ConnectivityManager.NetworkAccessVariable, null);
            }

            _fixture.WaitForPage("ProfileContentLayout", 5000);
            Assert.Contains("Chiesa di San Pietro", phone.Screen());
        }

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

            Phone.RunOnUi(() => fragment.InterestPointFound(1));
            _fixture.WaitForPage("SuccessMarkerPage", 5000);
        }

        [Fact]
        public void EnteringTheMuseumRegionOpensThePathsList()
        {
            var phone = _fixture.StartAtHome();
            EnterMuseum(phone);

            phone.Tap(phone.Find("Paths"));
            _fixture.WaitForPage("ItinerariPage", 5000);
        }

        /// <summary>As the beacon library tells the activity when the phone is inside the monitored region.</summary>
        static void EnterMuseum(Phone phone)
        {
            var region = new Region("evvelorBeacons", Identifier.Parse("dbc7183c-7f56-a04d-ca2e-6e74da0848d4"), Identifier.FromInt(1), null);
            Phone.RunOnUi(() => ((IMonitorNotifier)phone.Activity).DidDetermineStateForRegion(MonitorNotifier.Inside, region));
            phone.WaitIdle();
        }

        static Android.Locations.Location Location(float latitude, float longitude)
        {
            return new Android.Locations.Location("gps") { Latitude = latitude, Longitude = longitude };
        }
    }
}
