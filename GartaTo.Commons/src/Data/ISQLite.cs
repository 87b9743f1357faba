/*
 * Platform contract to locate, check, open or copy a prebuilt SQLite database by name.
 */
using SQLite;

namespace GartaTo.Commons.Data
{
    public interface ISQLite
    {
        SQLiteConnection GetConnection(string dbName);

        string GetDatabasePath(string dbName);

        bool DatabaseExists(string dbName);

        bool CopyPrecompiledDatabase(string dbName);
    }
}
