/*
 * Asks for Android runtime permissions and then starts the first app data sync. When
 * PermissionsHelper reports that explicit permissions are needed, the method collects the
 * ungranted ones. If storage, camera and both location permissions are already granted, it syncs
 * at once. Otherwise it registers itself with MainActivity and asks the system, and it continues
 * in OnRequestPermissionsResult. When explicit permissions are not needed, the sync starts
 * immediately.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Support.V4.App;
using Android.Support.V4.Content;
using Xamarin.Forms;
using Android;
using CalleRel.DependencyServices;
using CalleRel.EmbeddedContent;

[assembly: Xamarin.Forms.Dependency(typeof(CalleRel.Droid.Classes.Commons.PermissionsRequest))]
namespace CalleRel.Droid.Classes.Commons
{
    public class PermissionsRequest : IFormsPermissionsListener
    {
        public PermissionsRequest()
        {
        }

        public void RequestPermissions()
        {
            var ungrantedPermissions = new List<string>();
            // The array starts empty, so it is defined even when the explicit-permission branch is
            // skipped.
            var permissions = new string[ungrantedPermissions.Count];

            if (PermissionsHelper.AreExplicitPermissionsRequired())
            {
                if (!PermissionsHelper.IsPermissionGranted(Xamarin.Forms.Forms.Context, Manifest.Permission.Camera))
                    ungrantedPermissions.Add(Manifest.Permission.Camera);
                if (!PermissionsHelper.IsPermissionGranted(Xamarin.Forms.Forms.Context, Manifest.Permission.AccessFineLocation))
                    ungrantedPermissions.Add(Manifest.Permission.AccessFineLocation);
                if (!PermissionsHelper.IsPermissionGranted(Xamarin.Forms.Forms.Context, Manifest.Permission.AccessCoarseLocation))
                    ungrantedPermissions.Add(Manifest.Permission.AccessCoarseLocation);
                if (!PermissionsHelper.IsPermissionGranted(Xamarin.Forms.Forms.Context, Manifest.Permission.ReadExternalStorage))
                    ungrantedPermissions.Add(Manifest.Permission.ReadExternalStorage);
                if (!PermissionsHelper.IsPermissionGranted(Xamarin.Forms.Forms.Context, Manifest.Permission.WriteExternalStorage))
                    ungrantedPermissions.Add(Manifest.Permission.WriteExternalStorage);
                // WakeLock is requested here, but it is not among the permissions that the check
                // below requires before syncing.
                if (!PermissionsHelper.IsPermissionGranted(Xamarin.Forms.Forms.Context, Manifest.Permission.WakeLock))
                    ungrantedPermissions.Add(Manifest.Permission.WakeLock);


                // ActivityCompat.RequestPermissions takes a string array, so the list is copied in
                // order. For example, if only Camera and WriteExternalStorage are missing, the
                // array holds exactly those two in that order.
                permissions = new string[ungrantedPermissions.Count];
                for (int i = 0; i < permissions.Length; ++i)
                {
                    permissions[i] = ungrantedPermissions[i];
                }
            }

            if (PermissionsHelper.AreExplicitPermissionsRequired())
            {
                // The sync starts right away only when all five of these permissions are granted.
                // Otherwise the system request below is made.
                if (PermissionsHelper.IsPermissionGranted(Xamarin.Forms.Forms.Context, Manifest.Permission.ReadExternalStorage)
                    && PermissionsHelper.IsPermissionGranted(Xamarin.Forms.Forms.Context, Manifest.Permission.WriteExternalStorage)
                    && PermissionsHelper.IsPermissionGranted(Xamarin.Forms.Forms.Context, Manifest.Permission.Camera)
                    && PermissionsHelper.IsPermissionGranted(Xamarin.Forms.Forms.Context, Manifest.Permission.AccessFineLocation)
                    && PermissionsHelper.IsPermissionGranted(Xamarin.Forms.Forms.Context, Manifest.Permission.AccessCoarseLocation)
                    )
                {
                    StartAppDataSync();
                }

                else
                {
                    // Registers this instance so the activity can forward the permission result
                    // back to OnRequestPermissionsResult. This happens only when the resolved
                    // activity is MainActivity.
                    if (ScanForActivity(Xamarin.Forms.Forms.Context) is MainActivity)
                    {
                        ((MainActivity)ScanForActivity(Xamarin.Forms.Forms.Context)).FormsPermissionsListener = this;
                    }

                    // Request code 4 tags this request in the activity's result callback.
                    ActivityCompat.RequestPermissions(ScanForActivity(Xamarin.Forms.Forms.Context),
                    permissions, 4);
                }
            }
            else
            {
                StartAppDataSync();
            }
        }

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

        public static bool IsPermissionGranted(Context context, string permission)
        {
            // A permission counts as granted only when PermissionChecker returns
            // PermissionGranted.
            return PermissionChecker.CheckSelfPermission(context, permission)
                == PermissionChecker.PermissionGranted;
        }

        public static bool AreExplicitPermissionsRequired()
        {
            // True from API level 23 (Marshmallow) upward, where dangerous permissions must be
            // granted at runtime.
            return Build.VERSION.SdkInt >= BuildVersionCodes.M;
        }


        public void OnRequestPermissionsResult(bool permissionsGranted)
        {
            // If the result is false, nothing happens and no sync is started.
            if (permissionsGranted)
            {
                StartAppDataSync();
            }
        }

        private void StartAppDataSync()
        {
            // Task.Run moves the copy and the sync off the calling thread. The caller does not
            // await the task, so exceptions inside it do not reach the caller.
            Task.Run(async () =>
            {
                var markerSyncher = DependencyService.Get<IMarkerSyncMarkerExt>();
                var result = await markerSyncher.CopyAppData();
                // Cloud markers sync only after CopyAppData has finished.
                AppData.Instance.SyncCloudMarkers(false);
            });
        }


    }
}
