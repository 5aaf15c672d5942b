// Stand-in for the SqlSugar ORM, which NuGet does not serve here: the unit of work, over a SQLite transaction.
using Microsoft.Data.Sqlite;
using System;

namespace SqlSugar
{
    /// <summary>
    /// What runs between CreateContext and Commit is kept together; disposed uncommitted, it is rolled back.
    /// </summary>
    public class SugarUnitOfWork : IDisposable
    {
        private SqlSugarScope client;
        private SqliteTransaction transaction;

        internal void Begin(SqlSugarScope client, SqliteTransaction transaction)
        {
            this.client = client;
            this.transaction = transaction;
        }

        public void Commit()
        {
            if (transaction != null)
            {
                transaction.Commit();
                End();
            }
        }

        public void Dispose()
        {
            if (transaction != null)
            {
                transaction.Rollback();
                End();
            }
        }

        private void End()
        {
            transaction.Dispose();
            transaction = null;
            client.EndTransaction();
        }
    }
}
