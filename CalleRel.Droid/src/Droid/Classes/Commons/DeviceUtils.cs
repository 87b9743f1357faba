/*
 * Provides the Android device helpers that shared code reaches through the dependency service. The
 * constructor keeps the application context for display metrics and unwraps the Forms context to
 * the hosting MainActivity. The sharing, custom-tab and orientation calls all use that activity.
 * Sharing stores a "ShareLocked" item through the app data provider before sending a plain-text
 * share intent.
 */
using System;
using Android.Content;
using Android.Support.CustomTabs;
using Android.Support.V4.Content;
using GartaTo;
using GartaTo.Models;
using CalleRel.DependencyServices;
using Activity = Android.App.Activity;
using Application = Android.App.Application;
using Environment = Android.OS.Environment;
using File = Java.IO.File;
using Uri = Android.Net.Uri;
using CalleRel.Droid.Classes.Commons;

[assembly: Xamarin.Forms.Dependency(typeof(CalleRel.Droid.Classes.Commons.DeviceUtils))]
namespace CalleRel.Droid.Classes.Commons
{
    public class DeviceUtils : IDeviceUtils
    {
        private Context _context;
        private MainActivity _activity;

        public DeviceUtils()
        {
            _context = Application.Context;
            // A null result stays null, but a found activity that is not a MainActivity makes this
            // cast throw InvalidCastException.
            _activity = (MainActivity)ScanForActivity(Xamarin.Forms.Forms.Context);
        }

        /// <summary>
        /// Unwraps ContextWrapper layers recursively through BaseContext until an Activity appears,
        /// and returns null when the chain ends in null or in a non-wrapper context.
        /// </summary>
        private static Activity ScanForActivity(Context cont)
        {
            if (cont == null)
                return null;
            else if (cont is Activity)
                return (Activity)cont;
            else if (cont is ContextWrapper)
                return ScanForActivity(((ContextWrapper)cont).BaseContext);

            return null;
        }

        public double GetDeviceWidth()
        {
            // Converts pixel width to density-independent units: 1080 px at density 3.0 gives 360.
            return _context.Resources.DisplayMetrics.WidthPixels / _context.Resources.DisplayMetrics.Density;
        }

        public void ShareUrl(string url)
        {
            // The item is written before the share activity starts.
            AppData.Instance.DataProvider.SetItem(new Item("ShareLocked", "true"));
            Intent sendIntent = new Intent();
            sendIntent.SetAction(Intent.ActionSend);
            sendIntent.SetType("text/plain");
            sendIntent.PutExtra(Intent.ExtraText, url);
            _activity.StartActivity(sendIntent);
        }

        public void OpenUrlFromCustomTabs(string url)
        {
            var mgr = new CustomTabsActivityManager(_activity);
            // The URL launches only once the custom tabs service has connected, so the handler is
            // attached before BindService is called.
            mgr.CustomTabsServiceConnected += (componentName, client) => mgr.LaunchUrl(url, null);
            mgr.BindService();
        }

        public void OpenPdfView(string url, int id, string name)
        {
        }

        public void ForcePortraitScreenOrientation()
        {
            _activity.RequestedOrientation = Android.Content.PM.ScreenOrientation.Portrait;
        }
    }
}
