/*
 * A dictionary item keyed by DataItemId. Each of its Sys_DicItemDetail rows stores that id.
 */
using SqlSugar;
using System;

namespace Ping.EntityFramework.BaseSystem.Entity
{
    public class Sys_DicItem
    {
        [SugarColumn(IsPrimaryKey = true)]
        public Guid DataItemId { get; set; }
        public string ItemName { get; set; }
        public int DeleteMark { get; set; }
    }
}
