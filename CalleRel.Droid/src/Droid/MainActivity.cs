/*
 * Hosts the Xamarin.Forms app on Android and watches a single beacon region, using it to record
 * that the user has visited the museum. OnCreate initialises Forms and its plugins before loading
 * App, then configures the AltBeacon manager, registers the region with a RegionBootstrap and
 * keeps the screen on. Entering the region, or being reported inside it, sets
 * AppData.VisitedMuseum and copies the flag to HomePageViewModel.Instance when one exists. Back
 * presses go to whichever rendering fragment is added. Permission results go to those fragments
 * and also, as a single granted or denied flag, to the Forms permissions listener.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;

using Android.OS;
using Android.Provider;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using FFImageLoading;
using FFImageLoading.Forms.Platform; //necessary for image caching
using CalleRel.Droid.Bluetooth;
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using CalleRel.Droid.Classes;
using CalleRel.Utils;
using CalleRel.ViewModels;
using static Android.Provider.MediaStore;
using CalleRel;
using Android;

using AltBeaconOrg.BoundBeacon;
using AltBeaconOrg.BoundBeacon.Startup;
using AltBeaconOrg.BoundBeacon.Powersave;
using Region = AltBeaconOrg.BoundBeacon.Region;
using CalleRel.EmbeddedContent;

using Xamarin.Essentials;

namespace CalleRel.Droid
{
  /// <summary>
  /// The activity handles ScreenSize and Orientation changes itself, so it is not recreated on
  /// rotation or resize, and OnCreate with its beacon setup does not run again for those changes.
  /// </summary>
  [Activity(MainLauncher = true, ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation, ScreenOrientation = ScreenOrientation.Portrait)]
  public class MainActivity : Xamarin.Forms.Platform.Android.FormsAppCompatActivity, IBeaconConsumer, IBootstrapNotifier, IMonitorNotifier
  {
    public const string NOTIFICATION_CHANNEL = "Beacon";
    public const string ACTION_START_SERVICE = "app.evvelor.StartForeground";
    private RangeNotifier _rangeNotifier;
    private BeaconManager _beaconManager;
    private RegionBootstrap _regionBootstrap;
    private BackgroundPowerSaver _backgroundPowerSaver;

    private List<Region> _regionList;

    /// <summary>
    /// These are two separate instances of the same fragment type, and reading a public property
    /// replaces the matching one with a new instance.
    /// </summary>
    PKRenderingFragment _pkRenderingFragment;
    PKRenderingFragment _pkGeoRenderingFragment;
    /// <summary>
    /// Stays null until the DiscoverRenderingFragment property is first read.
    /// </summary>
    DiscoverRenderingFragment _discoverRenderingFragment;


    protected override void OnCreate(Bundle bundle)
    {
      base.OnCreate(bundle);

      // These are created before Forms starts, so the back and permission handlers can find them
      // from the start.
      _pkRenderingFragment = new PKRenderingFragment(this);
      _pkGeoRenderingFragment = new PKRenderingFragment(this);

      // The platform and plugin Init calls come before LoadApplication, which builds the shared
      // App and its first page.
      Forms.Init(this, bundle);
      Xam.Plugin.WebView.Droid.FormsWebViewRenderer.Initialize();
      CarouselView.FormsPlugin.Android.CarouselViewRenderer.Init();

      Xamarin.Essentials.Platform.Init(this, bundle);
      FFImageLoading.Forms.Platform.CachedImageRenderer.Init(true);

      LoadApplication(new App());

      _beaconManager = BeaconManager.GetInstanceForApplication(this);
      // Periods are in milliseconds: 5000 ms of scanning, then a 5000 ms pause. Foreground and
      // background use the same values.
      _beaconManager.ForegroundScanPeriod = 5000L;
      _beaconManager.ForegroundBetweenScanPeriod = 5000L;

      _beaconManager.BackgroundScanPeriod = 5000L;
      _beaconManager.BackgroundBetweenScanPeriod = 5000L;
      _rangeNotifier = new RangeNotifier();
      _rangeNotifier.DidRangeBeaconsInRegionComplete += RangeNotifier_DidRangeBeaconsInRegionComplete;
      _beaconManager.AddRangeNotifier(_rangeNotifier);
      var parser = new BeaconParser();
      // Beacons are recognised only when their advertisement matches a layout in BeaconParsers, so
      // the parser is added before the region bootstrap begins monitoring.
      parser.SetBeaconLayout("m:2-2=02,i:4-19,i:20-21,i:22-23,p:24-24");
      _beaconManager.BeaconParsers.Add(parser);
      _regionList = new List<Region>();
      // The region matches this first identifier and a second identifier of 1. The null third
      // identifier matches any value.
      _regionList.Add(new Region("evvelorBeacons", Identifier.Parse("DBC7183C-7F56-A04D-CA2E-6E74DA0848D4"), Identifier.FromInt(1), null));

      // RegionBootstrap monitors the listed regions and reports back to this activity through
      // DidEnterRegion, DidExitRegion and DidDetermineStateForRegion.
      _regionBootstrap = new RegionBootstrap(this, _regionList);
      // Switches the manager between the foreground and background scan settings as the app moves
      // in and out of view.
      _backgroundPowerSaver = new BackgroundPowerSaver(this);
      _beaconManager = BeaconManager.GetInstanceForApplication(this);

      this.Window.SetFlags(WindowManagerFlags.KeepScreenOn, WindowManagerFlags.KeepScreenOn);
    }

    /// <summary>
    /// Only the first added fragment gets the back press, checked in the order standard, geo,
    /// discover. If its OnBackPressed returns true, normal back navigation goes ahead. If it
    /// returns false, the press is consumed.
    /// </summary>
    public override void OnBackPressed()
    {
      if (_pkRenderingFragment != null && _pkRenderingFragment.IsAdded)
      {
        if (_pkRenderingFragment.OnBackPressed())
          PerformBackAction();
      }
      else if (_pkGeoRenderingFragment != null && _pkGeoRenderingFragment.IsAdded)
      {
        if (_pkGeoRenderingFragment.OnBackPressed())
          PerformBackAction();
      }
      else if (_discoverRenderingFragment != null && _discoverRenderingFragment.IsAdded)
      {
        if (_discoverRenderingFragment.OnBackPressed())
          PerformBackAction();
      }
      else
      {
        // With no fragment added, a Java exception from the back action closes the activity.
        try
        {
          PerformBackAction();
        }
        catch (Java.Lang.Exception e)
        {
          e.PrintStackTrace();
          this.Finish(); //if something went wrong although normally the exception is never thrown we exit the app
        }
      }
    }

    /// <summary>
    /// Before the default back handling, restores AppData.Instance.AppContextOld as the current
    /// Forms application if the current one is not showing MainPage.
    /// </summary>
    private void PerformBackAction()
    {
      if (!(Xamarin.Forms.Application.Current.MainPage is MainPage))
      {
        Xamarin.Forms.Application.Current = AppData.Instance.AppContextOld;
      }
      if (!(Xamarin.Forms.Application.Current.MainPage is MainPage))
      {
        Xamarin.Forms.Application.Current = AppData.Instance.AppContextOld;
      }

      base.OnBackPressed();
    }

    public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Android.Content.PM.Permission[] grantResults)
    {
      base.OnRequestPermissionsResult(requestCode, permissions, grantResults);

      // Fragments receive the result only once all three exist. Because the discover fragment is
      // set only by its property getter, nothing is forwarded until that property has been read.
      if (_pkRenderingFragment != null && _pkGeoRenderingFragment != null && _discoverRenderingFragment != null)
      {
        _pkRenderingFragment.OnPermissionsResult(requestCode, permissions, grantResults);
        _pkGeoRenderingFragment.OnPermissionsResult(requestCode, permissions, grantResults);
        _discoverRenderingFragment.OnPermissionsResult(requestCode, permissions, grantResults);
      }

      if (_formsPermissionsListener != null)
      {
        // The listener gets true only when no entry is Denied, so an empty grantResults array also
        // reports true.
        bool bPermissionsDenied = false;
        foreach (var grantResult in grantResults)
          if (grantResult == Android.Content.PM.Permission.Denied)
          {
            bPermissionsDenied = true;
          }
        if (bPermissionsDenied)
          _formsPermissionsListener.OnRequestPermissionsResult(false);
        else
          _formsPermissionsListener.OnRequestPermissionsResult(true);
      }
    }

    /// <summary>
    /// Each read builds and stores a new fragment, replacing the one that the back and permission
    /// handlers check. A caller should therefore read it once and keep the instance.
    /// </summary>
    public PKRenderingFragment PKRenderingFragment
    {
      get
      {
        _pkRenderingFragment = new PKRenderingFragment(this);
        return _pkRenderingFragment;
      }
    }

    public PKRenderingFragment PKGeoRenderingFragment
    {
      get
      {
        _pkGeoRenderingFragment = new PKRenderingFragment(this);
        return _pkGeoRenderingFragment;
      }
    }

    public DiscoverRenderingFragment DiscoverRenderingFragment
    {
      get
      {
        _discoverRenderingFragment = new DiscoverRenderingFragment(this);
        return _discoverRenderingFragment;
      }
    }

    /// <summary>
    /// Settable only from outside. While it is null, permission results are not reported to Forms.
    /// </summary>
    private IFormsPermissionsListener _formsPermissionsListener;

    public IFormsPermissionsListener FormsPermissionsListener
    {
      set
      {
        _formsPermissionsListener = value;
      }
    }
    

    public override bool OnOptionsItemSelected(IMenuItem item)
    {

      return base.OnOptionsItemSelected(item);
    }

    public const int NOTIFICATION_ID = 0;

    private void RangeNotifier_DidRangeBeaconsInRegionComplete(object sender, Bluetooth.RangeEventArgs e)
    {
    }

    /// <summary>
    /// Runs when the beacon service has connected, and starts ranging in a region with the same
    /// identifiers as the one in _regionList.
    /// </summary>
    public void OnBeaconServiceConnect()
    {
      _beaconManager.AddRangeNotifier(_rangeNotifier); // because we add those notifiers again after onPause()

      var mUuid = Identifier.Parse("DBC7183C-7F56-A04D-CA2E-6E74DA0848D4");
      var mMajor = Identifier.FromInt(1);

      _beaconManager.StartRangingBeaconsInRegion(new Region("evvelorBeacons", mUuid, mMajor, null));

    }

    /// <summary>
    /// Also starts ranging in the entered region. The visited flag is only ever set to true here.
    /// </summary>
    public void DidEnterRegion(Region region)
    {
      _beaconManager.StartRangingBeaconsInRegion(region);
      if (!AppData.VisitedMuseum)
      {
        AppData.VisitedMuseum = true;
        if (HomePageViewModel.Instance != null)
        {
          HomePageViewModel.Instance.VisitedMuseum = true;
        }
      }
    }

    /// <summary>
    /// Change welcome status (Visited museum or not)
    /// </summary>
    public void DidDetermineStateForRegion(int state, Region region)
    {
      // Only a region with this first identifier (compared case-insensitively) and a second
      // identifier of 1 counts. Any state other than MonitorNotifier.Inside changes nothing.
      if (region.Id1 != null && region.Id1.ToString().Equals("DBC7183C-7F56-A04D-CA2E-6E74DA0848D4", StringComparison.OrdinalIgnoreCase))
      {
        if (region.Id2 != null && region.Id2.ToInt().Equals(1))
        {
          if (state == MonitorNotifier.Inside && !AppData.VisitedMuseum)
          {
            AppData.VisitedMuseum = true;
            if (HomePageViewModel.Instance != null)
            {
              HomePageViewModel.Instance.VisitedMuseum = true;
            }
          }
        }
      }
    }

    public void DidExitRegion(Region region)
    {
    }

    /// <summary>
    /// At every trim level, clears FFImageLoading's in-memory image cache and requests an optimized
    /// full .NET collection before the base handling runs.
    /// </summary>
    public override void OnTrimMemory([GeneratedEnum] TrimMemory level)
    {
      ImageService.Instance.InvalidateMemoryCache();
      System.GC.Collect(System.GC.MaxGeneration, GCCollectionMode.Optimized);
      base.OnTrimMemory(level);
    }
  }
}
