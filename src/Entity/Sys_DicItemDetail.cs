/*
 * One entry of a dictionary item, linked to it by DataItemId. The example looks entries up by
 * DicItemCode and gives each a SortNo.
 */
using SqlSugar;
using System;

namespace Ping.EntityFramework.BaseSystem.Entity
{
    public class Sys_DicItemDetail
    {
        [SugarColumn(IsPrimaryKey = true)]
        public Guid ItemDetailId { get; set; }
        public Guid DataItemId { get; set; }
        public string DicItemCode { get; set; }
        public string ItemName { get; set; }
        public int SortNo { get; set; }
        public int DeleteMark { get; set; }
    }
}
