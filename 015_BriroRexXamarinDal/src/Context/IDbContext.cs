using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using SQLite;

namespace BriroRex.Xamarin.Dal.Context
{
    /// <summary>IDbContext.</summary>
    public interface IDbContext
    {
        /// <summary>Gets or sets the connection.</summary>
        /// <value>The connection.</value>
        SQLiteAsyncConnection _connection { get; }

        #region Add/Update/Delete

        /// <summary>Adds the asynchronous.</summary>
        /// <typeparam name="TEntity">The type of the t entity.</typeparam>
        /// <param name="entity">The entity.</param>
        /// <returns>Task.</returns>
        Task AddAsync<TEntity>(TEntity entity);

        /// <summary>Adds the or update.</summary>
        /// <typeparam name="TEntity">The type of the t entity.</typeparam>
        /// <param name="entity">The entity.</param>
        /// <returns>Task.</returns>
        Task AddOrUpdate<TEntity>(TEntity entity);

        /// <summary>Adds the or update all asynchronous.</summary>
        /// <typeparam name="TEntity">The type of the t entity.</typeparam>
        /// <param name="entities">The entities.</param>
        /// <returns>Task.</returns>
        Task AddOrUpdateAllAsync<TEntity>(IEnumerable<TEntity> entities);

        /// <summary>Updates the asynchronous.</summary>
        /// <typeparam name="TEntity">The type of the t entity.</typeparam>
        /// <param name="entity">The entity.</param>
        /// <returns>Task.</returns>
        Task UpdateAsync<TEntity>(TEntity entity);

        /// <summary>Updates all asynchronous.</summary>
        /// <typeparam name="TEntity">The type of the t entity.</typeparam>
        /// <param name="entities">The entities.</param>
        /// <returns>Task.</returns>
        Task UpdateAllAsync<TEntity>(IEnumerable<TEntity> entities);

        /// <summary>Removes the asynchronous.</summary>
        /// <typeparam name="TEntity">The type of the t entity.</typeparam>
        /// <param name="entity">The entity.</param>
        /// <returns>Task.</returns>
        Task RemoveAsync<TEntity>(TEntity entity);

        #endregion

        /// <summary>Runs the in transaction asynchronous.</summary>
        /// <param name="action">The action.</param>
        /// <returns>Task.</returns>
        Task RunInTransactionAsync(Action<SQLiteConnection> action);

        #region Db Methods

        /// <summary>Gets the connection.</summary>
        /// <returns>SQLiteConnection.</returns>
        SQLiteConnection GetConnection();

        #endregion

        #region Dispose

        /// <summary>Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.</summary>
        void Dispose();

        #endregion
    }
}
