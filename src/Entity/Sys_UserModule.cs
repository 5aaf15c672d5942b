using SqlSugar;
using System;

namespace Ping.EntityFramework.BaseSystem.Entity
{
    /// <summary>
    /// A module linked to a user.
    /// </summary>
    public class Sys_UserModule
    {
        [SugarColumn(IsPrimaryKey = true)]
        public Guid UserModuleId { get; set; }
        public Guid UserId { get; set; }
        public Guid ModuleId { get; set; }
    }
}
