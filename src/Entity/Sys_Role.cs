/*
 * A role row in the Sys_Role table, keyed by RoleId.
 */
using SqlSugar;
using System;

namespace Ping.EntityFramework.BaseSystem.Entity
{
    public class Sys_Role
    {
        [SugarColumn(IsPrimaryKey = true)]
        public Guid RoleId { get; set; }
        public string RoleName { get; set; }
    }
}
