using Ping.EntityFramework.BaseSystem.Core.BLL;
using SqlSugar;

namespace Ping.EntityFramework.SugarData
{
    public static class DbContext
    {
        private static SqlSugarScope db;

        /// <summary>
        /// The SQLite file the client opens; set it before Db is first used.
        /// </summary>
        public static string ConnectionString { get; set; } = "Data Source=BaseSystem.db";

        /// <summary>
        /// The one shared client. Changes made with their diff log on go to the operation log, under the
        /// business name when one is given, else under the table's.
        /// </summary>
        public static SqlSugarScope Db
        {
            get
            {
                if (db == null)
                {
                    db = new SqlSugarScope(new ConnectionConfig() { ConnectionString = ConnectionString, DbType = DbType.Sqlite });
                    db.Aop.OnDiffLogEvent = it => Sys_OperateLogBLL.OnOperationLog(it.BusinessData?.ToString() ?? it.TableName, it.DiffType, it.Content);
                }
                return db;
            }
        }
    }
}
