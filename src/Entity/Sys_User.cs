/*
 * A user row keyed by UserId. CheckUser finds it by UserCode, refuses it unless EnabledMark is 1,
 * then compares UserPassword by plain string equality.
 */
using SqlSugar;
using System;

namespace Ping.EntityFramework.BaseSystem.Entity
{
    public class Sys_User
    {
        [SugarColumn(IsPrimaryKey = true)]
        public Guid UserId { get; set; }
        public string UserCode { get; set; }
        public string UserPassword { get; set; }
        public string UserName { get; set; }
        public Guid OrgId { get; set; }
        public string OrgName { get; set; }
        public int EnabledMark { get; set; }
    }
}
