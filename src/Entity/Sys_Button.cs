/*
 * A button row in the Sys_Button table, keyed by ButtonId.
 */
using SqlSugar;
using System;

namespace Ping.EntityFramework.BaseSystem.Entity
{
    public class Sys_Button
    {
        [SugarColumn(IsPrimaryKey = true)]
        public Guid ButtonId { get; set; }
        public string ButtonName { get; set; }
    }
}
