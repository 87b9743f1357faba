/*
 * Wraps Android runtime permission handling: it checks whether the device needs runtime
 * permissions, checks whether a single permission is granted, and requests a list of permissions
 * from the Activity behind a given context. A request's result arrives through that activity's
 * permission-result callback under the given requestCode.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Support.V4.App;
using Android.Support.V4.Content;
using Java.IO;
using Java.Lang;
using System;
using System.Collections.Generic;
using Exception = Java.Lang.Exception;

namespace CalleRel.Droid.Classes
{
    class PermissionsHelper
    {
        /// <summary>
        /// The method contains no await, so it finishes as soon as the request has been handed to
        /// the activity.
        /// </summary>
        public static async System.Threading.Tasks.Task RequestPermissions(Context context, List<string> permissions, int requestCode)
        {
            string[] permissionsArray = new string[permissions.Count];
            for (int i = 0; i < permissionsArray.Length; i++)
                 permissionsArray[i] = permissions[i];
            ActivityCompat.RequestPermissions(ScanForActivity(context), permissionsArray, requestCode);
        }

        /// <summary>
        /// Unwraps ContextWrapper layers through BaseContext until an Activity is found, returning
        /// null if the chain ends without one.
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

        public static bool IsPermissionGranted(Context context, string permission)
        {
            return PermissionChecker.CheckSelfPermission(context, permission) ==  (int)Permission.Granted;
        }

        /// <summary>
        /// True from API level 23 (Marshmallow) onward, where dangerous permissions must be granted
        /// at runtime.
        /// </summary>
        public static bool AreExplicitPermissionsRequired()
        {
            return (int)Build.VERSION.SdkInt >= (int)BuildVersionCodes.M;

        }
    }
}
