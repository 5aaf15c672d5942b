using SqlSugar;
using System;

namespace Ping.EntityFramework.BaseSystem.Entity
{
    /// <summary>
    /// Links a user to a role (ObjectId).
    /// </summary>
    public class Sys_UserRelation
    {
        [SugarColumn(IsPrimaryKey = true)]
        public Guid RelationId { get; set; }
        public Guid UserId { get; set; }
        public Guid ObjectId { get; set; }
    }
}
