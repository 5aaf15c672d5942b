using System;
using System.Linq.Expressions;
using System.Reflection;

namespace Ping.EntityFramework.SugarData
{
    /// <summary>
    /// Business layer over the DAL that Init finds for it.
    /// </summary>
    public class BaseBLL<T> where T : class, new()
    {
        protected IBaseDAL<T> baseDal;

        /// <summary>
        /// Makes the DAL named after this BLL: the BLL namespace part becomes DALSQL and the BLL suffix DAL,
        /// loaded from the named assembly. The third argument's text is hidden; nothing here reads it.
        /// </summary>
        protected void Init(string bllFullName, string dalAssemblyName, string hiddenText)
        {
            string dalFullName = bllFullName.Replace(".BLL.", ".DALSQL.");
            dalFullName = dalFullName.Substring(0, dalFullName.Length - "BLL".Length) + "DAL";
            baseDal = (IBaseDAL<T>)Activator.CreateInstance(Assembly.Load(dalAssemblyName).GetType(dalFullName, true));
        }

        public int AddEntity(T entity)
        {
            return baseDal.AddEntity(entity);
        }

        public T First(Expression<Func<T, bool>> where)
        {
            return baseDal.First(where);
        }

        /// <summary>
        /// With isDiffLog the change goes to Sys_OperateLogBLL.OnOperationLog under its table's name.
        /// </summary>
        public int Update(Expression<Func<T, T>> columns, Expression<Func<T, bool>> where, bool isDiffLog)
        {
            return baseDal.Update(columns, where, isDiffLog, null);
        }

        public int Delete(Expression<Func<T, bool>> where)
        {
            return baseDal.Delete(where);
        }
    }
}
