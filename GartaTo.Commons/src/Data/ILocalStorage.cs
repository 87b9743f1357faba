using SQLite;

namespace GartaTo.Commons.Data
{
    /// <summary>
    /// Base of the local database: opens the connection through ISQLite, creates a new database
    /// through OnCreate and brings an older one up to the current version through OnUpdate.
    /// </summary>
    public abstract class ILocalStorage
    {
        /// <summary>
        /// Name and schema version of a database, kept as a row of its own DbInfo table.
        /// </summary>
        public class DbInfo
        {
            [PrimaryKey]
            public string Name { get; set; }

            public int Version { get; set; }

            public DbInfo() { }

            public DbInfo(string name, int version)
            {
                Name = name;
                Version = version;
            }
        }

        protected SQLiteConnection Connection { get; private set; }

        /// <summary>
        /// A database file that did not exist and could not be copied from the bundled one is
        /// created; an existing one older than dbInfo is updated, and then marked with the new
        /// version.
        /// </summary>
        protected ILocalStorage(ISQLite sqlite, DbInfo dbInfo)
        {
            bool exists = sqlite.DatabaseExists(dbInfo.Name) || sqlite.CopyPrecompiledDatabase(dbInfo.Name);
            Connection = sqlite.GetConnection(dbInfo.Name);

            if (!exists)
            {
                OnCreate(Connection);
                return;
            }

            int oldVersion = 0;
            if (Connection.GetTableInfo("DbInfo").Count > 0)
            {
                DbInfo stored = Connection.Find<DbInfo>(dbInfo.Name);
                if (stored != null)
                    oldVersion = stored.Version;
            }

            if (oldVersion < dbInfo.Version)
            {
                OnUpdate(Connection, oldVersion, dbInfo.Version);
                Connection.InsertOrReplace(new DbInfo(dbInfo.Name, dbInfo.Version));
            }
        }

        protected abstract void OnCreate(SQLiteConnection connection);

        protected abstract void OnUpdate(SQLiteConnection connection, int oldVersion, int newVersion);
    }
}
