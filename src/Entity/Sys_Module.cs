/*
 * A module row in the Sys_Module table, keyed by ModuleId.
 */
using SqlSugar;
using System;

namespace Ping.EntityFramework.BaseSystem.Entity
{
    public class Sys_Module
    {
        [SugarColumn(IsPrimaryKey = true)]
        public Guid ModuleId { get; set; }
        public string ModuleName { get; set; }
    }
}
