using SqlSugar;
using System;

namespace Ping.EntityFramework.BaseSystem.Entity
{
    /// <summary>
    /// A module or button (ItemId) granted to a role or user (ObjectId); Category and ModuleType hold the enums' values.
    /// </summary>
    public class Sys_Permission
    {
        [SugarColumn(IsPrimaryKey = true)]
        public Guid PermissionId { get; set; }
        public Guid ObjectId { get; set; }
        public int Category { get; set; }
        public int ModuleType { get; set; }
        public Guid ItemId { get; set; }
    }
}
