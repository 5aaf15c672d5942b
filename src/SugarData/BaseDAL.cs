using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace Ping.EntityFramework.SugarData
{
    /// <summary>
    /// Runs the data operations on the shared client, DbContext.Db.
    /// </summary>
    public class BaseDAL<T> : IBaseDAL<T> where T : class, new()
    {
        /// <summary>
        /// Column display labels by column key; a DAL that has none gives an empty map.
        /// </summary>
        public virtual Dictionary<string, string> GetColumnNameAlias()
        {
            return new Dictionary<string, string>();
        }

        /// <summary>
        /// Returns the number of rows added.
        /// </summary>
        public int AddEntity(T entity)
        {
            return DbContext.Db.Insertable(entity).ExecuteCommand();
        }

        /// <summary>
        /// The first matching row, or null.
        /// </summary>
        public T First(Expression<Func<T, bool>> where)
        {
            return DbContext.Db.Queryable<T>().First(where);
        }

        /// <summary>
        /// Sets the columns of the matching rows. With isDiffLog the change goes to the client's diff log,
        /// carrying businessData.
        /// </summary>
        public int Update(Expression<Func<T, T>> columns, Expression<Func<T, bool>> where, bool isDiffLog, object businessData)
        {
            var update = DbContext.Db.Updateable<T>().SetColumns(columns).Where(where);
            if (isDiffLog)
            {
                update = update.EnableDiffLogEvent(businessData);
            }
            return update.ExecuteCommand();
        }

        public int Delete(Expression<Func<T, bool>> where)
        {
            return DbContext.Db.Deleteable<T>().Where(where).ExecuteCommand();
        }

        public List<TResult> SqlQueryList<TResult>(string sql, object param) where TResult : class, new()
        {
            return DbContext.Db.Ado.SqlQuery<TResult>(sql, param);
        }
    }
}
