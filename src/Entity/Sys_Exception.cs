/*
 * An error log row keyed by LogId. Its OrgId, OrgName, LoginIP and MacAddress fields share their
 * names with LoginUserInfo's fields, and CreateUserId and CreateUserName sit beside them.
 */
using SqlSugar;
using System;

namespace Ping.EntityFramework.BaseSystem.Entity
{
    public class Sys_Exception
    {
        [SugarColumn(IsPrimaryKey = true)]
        public Guid LogId { get; set; }
        public Guid OrgId { get; set; }
        public string OrgName { get; set; }
        public string Source { get; set; }
        public string LoginIP { get; set; }
        public string MacAddress { get; set; }
        public string ErrorText { get; set; }
        public Guid CreateUserId { get; set; }
        public string CreateUserName { get; set; }
        public string Memo { get; set; }
        public DateTime CreateTime { get; set; }
    }
}
