using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace Ping.EntityFramework.SugarData
{
    /// <summary>
    /// The data operations every DAL offers over its entity's table.
    /// </summary>
    public interface IBaseDAL<T> where T : class, new()
    {
        int AddEntity(T entity);

        T First(Expression<Func<T, bool>> where);

        int Update(Expression<Func<T, T>> columns, Expression<Func<T, bool>> where, bool isDiffLog, object businessData);

        int Delete(Expression<Func<T, bool>> where);

        List<TResult> SqlQueryList<TResult>(string sql, object param) where TResult : class, new();
    }
}
