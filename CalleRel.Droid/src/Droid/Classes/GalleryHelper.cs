/*
 * Registers a picture with the Android media store by inserting a row that carries the current
 * time, a PNG MIME type and a file path under the public Pictures directory. It writes only this
 * row, never the image file itself.
 */
using Android.App;
using Android.Content;
using Android.OS;

namespace CalleRel.Droid.Classes
{
    public static class GalleryHelper
    {
        private const string IMG_MIME = "image/png";

        public static void GalleryAddPic(string fileSubPath)
        {
            ContentValues contentValue = new ContentValues();
            contentValue.Put(global::Android.Provider.MediaStore.Images.ImageColumns.DateTaken, global::Java.Lang.JavaSystem.CurrentTimeMillis());
            contentValue.Put(global::Android.Provider.MediaStore.Images.ImageColumns.MimeType, IMG_MIME);

            // The sub path is appended with no separator, so it must start with one, e.g.
            // "/CalleRel/a.png".
            contentValue.Put(global::Android.Provider.MediaStore.Images.ImageColumns.Data, Android.OS.Environment.GetExternalStoragePublicDirectory(Android.OS.Environment.DirectoryPictures).AbsolutePath + fileSubPath);

            Application.Context.ContentResolver.Insert(global::Android.Provider.MediaStore.Images.Media.ExternalContentUri, contentValue);
        }
    }
}
