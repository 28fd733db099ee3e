using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using SQLite;

namespace BriroRex.Xamarin.Dal.Context
{
    /// <summary>BaseDbContext.</summary>
    public class BaseDbContext : IDbContext
    {
        /// <summary>The _disposed.</summary>
        private bool _disposed = false;

        /// <summary>Gets or sets the connection.</summary>
        /// <value>The connection.</value>
        public SQLiteAsyncConnection _connection { get; private set; }

        /// <summary>Initializes a new instance of the <see cref="BaseDbContext" /> class.</summary>
        /// <param name="dbPath">The database path.</param>
        public BaseDbContext(string dbPath) => _connection = new SQLiteAsyncConnection(dbPath, true);

        #region Add/Update/Delete

        /// <summary>Adds the asynchronous.</summary>
        /// <typeparam name="TEntity">The type of the t entity.</typeparam>
        /// <param name="entity">The entity.</param>
        public async Task AddAsync<TEntity>(TEntity entity)
            => await _connection.InsertAsync(entity);

        /// <summary>Adds the or update.</summary>
        /// <typeparam name="TEntity">The type of the t entity.</typeparam>
        /// <param name="entity">The entity.</param>
        public async Task AddOrUpdate<TEntity>(TEntity entity)
            => await _connection.InsertOrReplaceAsync(entity);

        /// <summary>Adds the or update all asynchronous.</summary>
        /// <typeparam name="TEntity">The type of the t entity.</typeparam>
        /// <param name="entities">The entities.</param>
        public async Task AddOrUpdateAllAsync<TEntity>(IEnumerable<TEntity> entities)
        {
            // A null or empty sequence writes nothing. The sequence is enumerated twice, once by
            // Any and once by the loop.
            if (entities != null && entities.Any())
            {
                // Each entity is its own awaited insert-or-replace, in sequence order, with no
                // shared transaction here. A failure partway leaves the earlier rows written.
                foreach (var entity in entities)
                    await _connection.InsertOrReplaceAsync(entity);
            }
        }
        
        /// <summary>Updates the asynchronous.</summary>
        /// <typeparam name="TEntity">The type of the t entity.</typeparam>
        /// <param name="entity">The entity.</param>
        public async Task UpdateAsync<TEntity>(TEntity entity)
            => await _connection.UpdateAsync(entity);

        /// <summary>Updates all asynchronous.</summary>
        /// <typeparam name="TEntity">The type of the t entity.</typeparam>
        /// <param name="entities">The entities.</param>
        public async Task UpdateAllAsync<TEntity>(IEnumerable<TEntity> entities)
            => await _connection.UpdateAllAsync(entities);

        /// <summary>Removes the asynchronous.</summary>
        /// <typeparam name="TEntity">The type of the t entity.</typeparam>
        /// <param name="entity">The entity.</param>
        public async Task RemoveAsync<TEntity>(TEntity entity)
            => await _connection.DeleteAsync(entity);

        #endregion

        /// <summary>Runs the in transaction asynchronous.</summary>
        /// <param name="action">The action.</param>
        public async Task RunInTransactionAsync(Action<SQLiteConnection> action)
            => await _connection.RunInTransactionAsync(action);

        #region Db Methods

        /// <summary>Gets the connection.</summary>
        /// <returns>SQLiteConnection.</returns>
        public SQLiteConnection GetConnection()
        {
            // Returns the synchronous connection under _connection, the same one Dispose closes.
            return _connection.GetConnection();
        }

        #endregion

        #region Dispose

        /// <summary>Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.</summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>Releases unmanaged and - optionally - managed resources.</summary>
        /// <param name="disposing">
        ///   <c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged
        /// resources.</param>
        private void Dispose(bool disposing)
        {
            // Guards repeated calls: a second Dispose returns here, so the nulled _connection
            // below is never dereferenced again.
            if (_disposed)
                return;

            if (disposing)
            {
                // The synchronous connection behind the async wrapper is closed first, then
                // disposed.
                _connection.GetConnection().Close();
                _connection.GetConnection().Dispose();
                // From here on, every member that goes through _connection throws, so the context
                // must not be used after Dispose.
                _connection = null;
            }

            // Set whether or not disposing was true, so later calls are no-ops.
            _disposed = true;
        }

        #endregion
    }
}
