/*
 * Narrows sqlite-net's asynchronous connection to the table creation, insert, delete, update and
 * query calls that the services use, so they can depend on an interface. The wrapper forwards each
 * call unchanged to one connection on the given file path.
 */
using System.Threading.Tasks;
using SQLite;

namespace Renbevio.Sqlite
{
    /// <summary>
    /// The local database as the services use it.
    /// </summary>
    public interface ISQLiteAsyncConnection
    {
        Task CreateTable<T>() where T : new();
        Task<int> Insert(object item);
        Task<int> Delete(object item);
        Task<int> Update(object item);
        AsyncTableQuery<T> GetTable<T>() where T : new();
    }

    /// <summary>
    /// ISQLiteAsyncConnection on a sqlite-net connection to a database file.
    /// </summary>
    public class SQLiteAsyncConnectionWrapper : ISQLiteAsyncConnection
    {
        /// <summary>
        /// Every call made through this wrapper goes to this single connection.
        /// </summary>
        private readonly SQLiteAsyncConnection _connection;

        public SQLiteAsyncConnectionWrapper(string databasePath)
        {
            _connection = new SQLiteAsyncConnection(databasePath);
        }

        public Task CreateTable<T>() where T : new()
        {
            return _connection.CreateTableAsync<T>();
        }

        /// <summary>
        /// The int results here and in Delete and Update are the counts of rows affected that
        /// sqlite-net reports.
        /// </summary>
        public Task<int> Insert(object item)
        {
            return _connection.InsertAsync(item);
        }

        public Task<int> Delete(object item)
        {
            return _connection.DeleteAsync(item);
        }

        public Task<int> Update(object item)
        {
            return _connection.UpdateAsync(item);
        }

        /// <summary>
        /// Returns a query builder at once rather than a task, so nothing is read until the query
        /// is run.
        /// </summary>
        public AsyncTableQuery<T> GetTable<T>() where T : new()
        {
            return _connection.Table<T>();
        }
    }
}
