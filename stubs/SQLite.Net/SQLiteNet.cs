// Stand-in for SQLite.Net-PCL (SQLite.Net, .Attributes, .Async, .Interop): a thin adapter over the
// served sqlite-net-pcl package, with only the members the project calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;

namespace SQLite.Net.Attributes
{
    public class PrimaryKeyAttribute : global::SQLite.PrimaryKeyAttribute { }

    public class AutoIncrementAttribute : global::SQLite.AutoIncrementAttribute { }

    public class IgnoreAttribute : global::SQLite.IgnoreAttribute { }

    /// <summary>Kept for the models' declarations; the tables take no column defaults.</summary>
    public class DefaultAttribute : System.Attribute
    {
        public DefaultAttribute(bool usePropertyValue = false, object value = null) { }
    }
}

namespace SQLite.Net.Interop
{
    public interface ISQLitePlatform { }
}

namespace SQLite.Net.Async
{
    /// <summary>
    /// The async connection the repositories use; the overloads taking a token run to the end, as
    /// the token is not checked.
    /// </summary>
    public class SQLiteAsyncConnection : global::SQLite.SQLiteAsyncConnection
    {
        public SQLiteAsyncConnection(string databasePath) : base(databasePath) { }

        public new AsyncTableQuery<T> Table<T>() where T : new()
        {
            return new AsyncTableQuery<T>(base.Table<T>());
        }

        public Task<int> UpdateAsync(object obj, CancellationToken cancellationToken)
        {
            return UpdateAsync(obj);
        }

        public Task<int> InsertAllAsync(IEnumerable objects, CancellationToken cancellationToken)
        {
            return InsertAllAsync(objects);
        }

        public Task InsertOrReplaceAllAsync(IEnumerable objects)
        {
            return RunInTransactionAsync(connection =>
            {
                foreach (var obj in objects)
                {
                    connection.InsertOrReplace(obj);
                }
            });
        }
    }
}

namespace SQLite.Net.Async
{
    /// <summary>A query on one table, run when a list, first row or count is asked for.</summary>
    public class AsyncTableQuery<T> where T : new()
    {
        private readonly global::SQLite.AsyncTableQuery<T> _query;

        public AsyncTableQuery(global::SQLite.AsyncTableQuery<T> query)
        {
            _query = query;
        }

        public AsyncTableQuery<T> Where(Expression<Func<T, bool>> predicate) => new AsyncTableQuery<T>(_query.Where(predicate));

        public AsyncTableQuery<T> OrderBy<TValue>(Expression<Func<T, TValue>> orderBy) => new AsyncTableQuery<T>(_query.OrderBy(orderBy));

        public AsyncTableQuery<T> OrderByDescending<TValue>(Expression<Func<T, TValue>> orderBy) => new AsyncTableQuery<T>(_query.OrderByDescending(orderBy));

        public AsyncTableQuery<T> Skip(int n) => new AsyncTableQuery<T>(_query.Skip(n));

        public AsyncTableQuery<T> Take(int n) => new AsyncTableQuery<T>(_query.Take(n));

        public Task<List<T>> ToListAsync() => _query.ToListAsync();

        public Task<T> FirstOrDefaultAsync() => _query.FirstOrDefaultAsync();

        public Task<int> CountAsync() => _query.CountAsync();
    }
}
