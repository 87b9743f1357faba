/*
 * Keeps a per-app disk cache of downloaded files under the app's internal files directory and
 * returns their bytes. Callers pick one of the GetFileAsync overloads, which map the URL or an
 * explicit folder to a local path. The overloads then choose between reading that path through
 * GetLocalFile and downloading the URL with WebClient, based on the firstOffline and offlineOnly
 * flags and on ContentProvider's connectivity check. A successful download is written to the cache
 * before it is returned. Failures are reported as null, not as exceptions.
 */
using Android.Util;
using Java.IO;
using System;
using System.IO;
using System.Threading.Tasks;
using System.Net;
using Xamarin.Forms;

namespace CalleRel.Droid.Classes
{
    public class FileDownloader
    {
        /// <summary>
        /// Tag for the GetLocalFile log lines; the static constructor logs under its own literal
        /// tag instead.
        /// </summary>
        private const string APP_TEMPLATE_LOG_TAG = "FILE_DOWNLOADER";
        private const string CONTENTS_FILES_DIR = "files";

        /// <summary>
        /// Absolute path of the app's internal files directory, set once in the static constructor
        /// and used as the root of every cache path built here.
        /// </summary>
        private static string _basePath;

        /// <summary>
        /// Runs once, before any member is first used, so the root cache folder is attempted before
        /// any download checks for it.
        /// </summary>
        static FileDownloader()
        {
            _basePath = Android.App.Application.Context.FilesDir.AbsolutePath;

            Java.IO.File f = new Java.IO.File(_basePath + CONTENTS_FILES_DIR);
            bool res = false;
            if (!f.Exists())
            {
                res = f.Mkdirs();
            }
            // res stays false when the folder already existed, so "folder not created" is also
            // logged in that case.
            if (!res)
            {
                Android.Util.Log.Debug("FileDownloader", "folder not created");
            }
            else
            {
                Android.Util.Log.Debug("FileDownloader", "folder created");
            }
        }

        /// <summary>
        /// Same as calling the three-argument overload with offline set to false.
        /// </summary>
        public static async Task<byte[]> GetFileAsync(string fileUrl, int recordId)
        {
            return await GetFileAsync(fileUrl, recordId, false);
        }

        public static async Task<byte[]> GetFileAsync(string fileUrl, int recordId, bool offline)
        {
            // Reads the cache first; when offline is false an uncached file is downloaded.
            return await GetFileAsync(fileUrl, recordId, true, offline);
        }


        /// <summary>
        /// firstOffline reads the cache before any download; offlineOnly reads only the cache and
        /// never downloads. With both false, the file is downloaded when a connection exists, and
        /// the cache is read only when there is none.
        /// </summary>
        public static async Task<byte[]> GetFileAsync(string fileUrl, int recordId, bool firstOffline, bool offlineOnly)
        {
            Uri uri = new Uri(fileUrl);
            string[] uriPaths = uri.AbsolutePath.Split("/".ToCharArray());

            string crsTableName = uriPaths[uriPaths.Length - 2];
            string fileName = uriPaths[uriPaths.Length - 1];

            int extIndex = fileUrl.LastIndexOf(".");//file url extension

            // With recordId 7 the example caches to _basePath/files/items/7/photo.jpg, one folder
            // per table and record.
            string recordIdPath = Path.Combine(_basePath, CONTENTS_FILES_DIR, crsTableName, recordId.ToString());
            var localFilePath = Path.Combine(recordIdPath, fileName);
            byte[] dataFile = null;
            //if read offline first or read offline only
            if (firstOffline || offlineOnly)
                dataFile = GetLocalFile(recordIdPath, fileName);

            if (dataFile == null)
            {
                if (!offlineOnly && ContentProvider.IsInternetConnectionAvailable())
                {
                    WebClient wc;
                    bool folderExists = false;
                    wc = new WebClient();


                    // If this root folder is missing, the method returns null without downloading,
                    // even when a connection is available.
                    Java.IO.File fRoot = new Java.IO.File(_basePath + CONTENTS_FILES_DIR);
                    if (fRoot.Exists())
                    {
                        Java.IO.File tlFolder = new Java.IO.File(recordIdPath);
                        //create download folder
                        if (!tlFolder.Exists())
                        {
                            // Mkdirs also creates missing parent folders; if it returns false, the
                            // method returns null at the else branch below.
                            folderExists = tlFolder.Mkdirs();
                        }
                        else
                        {
                            folderExists = true;
                        }
                        if (folderExists)
                        {
                            try {
                                byte[] data = await wc.DownloadDataTaskAsync(fileUrl);
                                // The bytes are written before being assigned, so a failed disk
                                // write returns null even though the download succeeded.
                                System.IO.File.WriteAllBytes(localFilePath, data);
                                dataFile = data;
                            }
                            catch (Exception)
                            {
                                // Any download or write error gives null; no partial data is
                                // returned.
                                return null;
                            }

                        }
                        else
                        {
                            return null;
                        }
                    }
                    else
                    {
                        return null;
                    }
                }
                else
                {
                    // Reached when offlineOnly is set or there is no connection; with both flags
                    // false, the cache acts as a fallback here.
                    if (!firstOffline && !offlineOnly)
                        dataFile = GetLocalFile(recordIdPath, fileName);
                }
            }
            else
            {
                if (!firstOffline && !offlineOnly)
                    dataFile = GetLocalFile(recordIdPath, fileName);
            }
            return dataFile;
        }

        /// <summary>
        /// Same flow as the record overload, but the cache path is
        /// _basePath/assetDestinationFolder/fileName, and the root that must exist is _basePath
        /// itself.
        /// </summary>
        public static async Task<byte[]> GetFileAsync(string fileUrl, string assetDestinationFolder, string fileName, bool firstOffline, bool offlineOnly)
        {
            Uri uri = new Uri(fileUrl);
            string[] uriPaths = uri.AbsolutePath.Split("/".ToCharArray());

            int extIndex = fileUrl.LastIndexOf(".");//file url extension
            string destPath = Path.Combine(_basePath, assetDestinationFolder);
            var localFilePath = Path.Combine(destPath, fileName);
            byte[] dataFile = null;
            //if read offline first or read offline only
            if (firstOffline || offlineOnly)
                dataFile = GetLocalFile(destPath, fileName);

            if (dataFile == null)
            {
                if (!offlineOnly && ContentProvider.IsInternetConnectionAvailable())
                {
                    WebClient wc;
                    bool folderExists = false;
                    wc = new WebClient();


                    Java.IO.File fRoot = new Java.IO.File(_basePath);
                    if (fRoot.Exists())
                    {
                        Java.IO.File tlFolder = new Java.IO.File(destPath);
                        //create download folder
                        if (!tlFolder.Exists())
                        {
                            folderExists = tlFolder.Mkdirs();
                        }
                        else
                        {
                            folderExists = true;
                        }
                        if (folderExists)
                        {
                            try
                            {
                                var dataFileTemp = await wc.DownloadDataTaskAsync(fileUrl);
                                System.IO.File.WriteAllBytes(localFilePath, dataFileTemp);
                                dataFile = dataFileTemp;
                            }
                            catch (Java.Lang.Exception)
                            {
                                return null;
                            }
                            catch (Exception)
                            {
                                return null;
                            }

                        }
                        else
                        {
                            return null;
                        }
                    }
                    else
                    {
                        return null;
                    }
                }
                else
                {
                    if (!firstOffline && !offlineOnly)
                        dataFile = GetLocalFile(destPath, fileName);
                }
            }
            else
            {
                if (!firstOffline && !offlineOnly)
                    dataFile = GetLocalFile(destPath, fileName);
            }
            return dataFile;
        }

        /// <summary>
        /// Returns the whole file as bytes, or null when the file is missing or reading throws.
        /// Each outcome is logged.
        /// </summary>
        public static byte[] GetLocalFile(string filePath, string fileName)
        {
            var localFilePath = Path.Combine(filePath, fileName);
            Java.IO.File subtagLocalFolder = new Java.IO.File(localFilePath);
            if (subtagLocalFolder.Exists())
            {
                // The buffer is sized from the file length cast to int and filled by a single Read
                // call.
                byte[] filedata = new byte[(int)subtagLocalFolder.Length()];

                try
                {
                    FileInputStream imageFileInputStream = new FileInputStream(subtagLocalFolder);

                    //Convert le file image in streaming
                    imageFileInputStream.Read(filedata);
                    imageFileInputStream.Close();

                    // Success is also logged at error level.
                    Android.Util.Log.Error(APP_TEMPLATE_LOG_TAG, "GetLocalFile: read from disk " + subtagLocalFolder.ToString() + "  " + filedata.ToString());

                    return filedata;
                }
                catch (Exception exp)
                {
                    Android.Util.Log.Error(APP_TEMPLATE_LOG_TAG, "GetLocalFile: " + exp.Message);
                    return null;
                }

            }
            else
            {
                Android.Util.Log.Error(APP_TEMPLATE_LOG_TAG, "GetLocalFile: file not exists: " + localFilePath);
                return null;
            }
        }
    }
}
