/*
 * A login attempt row keyed by LogId. Sys_UserBLL.CheckUser logs each attempt on a known user with
 * status 1, 2 or 4 and with the device as its int value (1 Web, 2 Android, 3 Ios).
 */
using SqlSugar;
using System;

namespace Ping.EntityFramework.BaseSystem.Entity
{
    public class Sys_LoginLog
    {
        [SugarColumn(IsPrimaryKey = true)]
        public Guid LogId { get; set; }
        public Guid OrgId { get; set; }
        public string OrgName { get; set; }
        public int LoginDevice { get; set; }
        public string LoginIP { get; set; }
        public string MacAddress { get; set; }
        public Guid UserId { get; set; }
        public string UserName { get; set; }
        public DateTime CreateTime { get; set; }
        public string Memo { get; set; }
        public int Status { get; set; }
    }
}
