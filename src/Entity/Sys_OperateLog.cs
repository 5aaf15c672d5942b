/*
 * An operation log row keyed by LogId. When an update runs with its diff log on, DbContext passes
 * the business or table name, the diff type and the change text to
 * Sys_OperateLogBLL.OnOperationLog.
 */
using SqlSugar;
using System;

namespace Ping.EntityFramework.BaseSystem.Entity
{
    public class Sys_OperateLog
    {
        [SugarColumn(IsPrimaryKey = true)]
        public Guid LogId { get; set; }
        public Guid OrgId { get; set; }
        public string OrgName { get; set; }
        public string TableName { get; set; }
        public int OperationType { get; set; }
        public string IPAddress { get; set; }
        public string MacAddress { get; set; }
        public string Memo { get; set; }
        public Guid CreateUserId { get; set; }
        public string CreateUserName { get; set; }
        public DateTime CreateTime { get; set; }
    }
}
