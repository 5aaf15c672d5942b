/*
 * An organization row keyed by OrgId. Users and log rows also carry OrgId and OrgName fields.
 */
using SqlSugar;
using System;

namespace Ping.EntityFramework.BaseSystem.Entity
{
    public class Sys_Organization
    {
        [SugarColumn(IsPrimaryKey = true)]
        public Guid OrgId { get; set; }
        public string OrgName { get; set; }
        public int DeleteMark { get; set; }
    }
}
