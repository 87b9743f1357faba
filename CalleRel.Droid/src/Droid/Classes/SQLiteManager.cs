/*
 * Provides SQLite storage for the shared data layer. Database paths resolve under the app's
 * personal folder. One connection is opened lazily and then reused. A bundled database can be
 * copied out of the APK assets. DatabaseExists, CopyPrecompiledDatabase and GetConnection all go
 * through the same cached path.
 */
using Android.OS;
using Java.IO;
using GartaTo.Commons.Data;
using System;
using System.IO;
using Path = System.IO.Path;

[assembly: Xamarin.Forms.Dependency(typeof(CalleRel.Droid.Classes.SQLiteManager))]
namespace CalleRel.Droid.Classes
{
    public class SQLiteManager : ISQLite
    {
        private string _databasePath;
        private Android.Content.Context _context;
        public SQLiteManager()
        {
            _context = Android.App.Application.Context;
        }

        private SQLite.SQLiteConnection _sqliteConnection;

        public string GetDatabasePath(string dbName)
        {
            // The path is built from the first dbName passed and then cached, so later calls with
            // a different name still return the first path.
            if (string.IsNullOrEmpty(_databasePath))
            {
                var docFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
                _databasePath = Path.Combine(docFolder, dbName);
            }
            return _databasePath;
        }

        public SQLite.SQLiteConnection GetConnection(string dbName)
        {
            // The connection opens once, and later calls return it whatever dbName they pass.
            if (_sqliteConnection == null)
            {
                // In sqlite-net, passing true stores DateTime values as ticks.
                _sqliteConnection = new SQLite.SQLiteConnection(GetDatabasePath(dbName), true);
            }
            return _sqliteConnection;
        }

        public bool DatabaseExists(string dbName)
        {
            return System.IO.File.Exists(GetDatabasePath(dbName));
        }

        public bool CopyPrecompiledDatabase(string dbName)
        {
            bool result = false;
            try
            {
                // Reads assets/databases/<dbName> and writes it to the resolved database path.
                Stream input = _context.Assets.Open("databases/" + dbName);
                OutputStream output = new FileOutputStream(GetDatabasePath(dbName));
                byte[] buffer = new byte[1024];
                int length;
                // Copies in 1024-byte chunks until Read returns 0 at end of stream.
                while ((length = input.Read(buffer, 0, buffer.Length)) > 0)
                {
                    output.Write(buffer, 0, length);
                }
                output.Flush();
                output.Close();
                input.Close();
                result = true;
            }
            catch (System.Exception e)
            {
                // Any exception is logged, and the method then returns false.
                Android.Util.Log.Error("SQLiteStorageOpenHelper", "copyDataBaseFromAssets error:" + e.Message);
            }
            return result;
        }
    }
}
