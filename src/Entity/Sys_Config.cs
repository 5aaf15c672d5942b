/*
 * A setting found by ItemCode. ConfigTool converts its ItemValue text to the type asked for.
 */
using SqlSugar;
using System;

namespace Ping.EntityFramework.BaseSystem.Entity
{
    public class Sys_Config
    {
        [SugarColumn(IsPrimaryKey = true)]
        public Guid ConfigId { get; set; }
        public string ItemCode { get; set; }
        public string ItemValue { get; set; }
    }
}
