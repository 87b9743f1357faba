/*
 * Keeps process-wide shared objects for the Android side in static fields. The static constructor
 * creates the cloud listener and the connection listener once. GetSqlite and GetDataProvider build
 * their objects on the first call and cache them. The nested listener answers connectivity checks
 * by delegating to ContentProvider and is registered as a Xamarin.Forms dependency.
 */
using Android.Content;
using GartaTo.Commons.Logic;
using GartaTo.Models;
using CalleRel.DependencyServices;
using GartaTo.Commons.Data;
using Xamarin.Forms;
using DataProvider = GartaTo.Commons.Logic.DataProvider;

[assembly: Xamarin.Forms.Dependency(typeof(CalleRel.Droid.Classes.CommonData.CommonDataConnectionListener))]
namespace CalleRel.Droid.Classes
{
    public class CommonData
    {

        private static CloudServiceListener _cloudListener;
        private static SQLiteManager _sqlite;
        private static CommonDataConnectionListener _commonDataConnectionListener;
        private static DataProvider _dataProvider;
        public static CloudServiceListener CloudListener => _cloudListener;
        /// <summary>
        /// The first call creates the manager and every later call returns that same cached
        /// instance.
        /// </summary>
        public static SQLiteManager GetSqlite(Context context)
        {
            if (_sqlite == null)
            {
                _sqlite = new SQLiteManager();
            }
            return _sqlite;
        }

        public static CommonDataConnectionListener CommonDataConnectionListenerProp => _commonDataConnectionListener;

        public class CommonDataConnectionListener : IConnectionListener
        {
            public bool IsInternetConnectionAvailable()
            {
                // Delegates the connectivity answer to ContentProvider.
                return ContentProvider.IsInternetConnectionAvailable();
            }
        }


        /// <summary>
        /// A static constructor runs before any static member is first used, so CloudListener and
        /// CommonDataConnectionListenerProp are set by the time GetDataProvider reads them.
        /// </summary>
        static CommonData()
        {
            _cloudListener = new CloudServiceListener();
            _commonDataConnectionListener = new CommonDataConnectionListener();
        }

        public static DataProvider GetDataProvider(Context context)
        {
            if (_dataProvider == null)
            {
                // The provider is wired to the static cloud and connection listeners and is
                // created only once.
                _dataProvider = new DataProvider(new SQLiteManager(), CloudListener, CommonDataConnectionListenerProp);
            }
            return _dataProvider;
        }
    }
}
