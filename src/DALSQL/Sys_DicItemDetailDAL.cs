/*
 * SQL data access for Sys_DicItemDetail. It supplies BaseDAL with a key-to-alias map and
 * implements the IDicItemDetailDal lookup of detail rows by dictionary code, which uses a raw SQL
 * query.
 */
using Ping.EntityFramework.BaseSystem.Core.IDAL;
using App.Strings;
using Ping.EntityFramework.BaseSystem.Entity;
using Ping.EntityFramework.SugarData;
using System.Collections.Generic;

namespace Ping.EntityFramework.BaseSystem.Core.DALSQL
{
    public class Sys_DicItemDetailDAL : BaseDAL<Sys_DicItemDetail>, IDicItemDetailDal, IBaseDAL<Sys_DicItemDetail>
    {
        /// <summary>
        /// Rebuilt on each call from StringTable texts; keys must stay unique because
        /// Dictionary.Add throws ArgumentException on a duplicate.
        /// </summary>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            Dictionary<string, string> alias = new Dictionary<string, string>();
            alias.Add(StringTable.CachedText77(), StringTable.CachedText78());
            alias.Add(StringTable.CachedText79(), StringTable.CachedText80());
            alias.Add(StringTable.CachedText66(), StringTable.CachedText67());
            alias.Add(StringTable.CachedText42(), StringTable.CachedText70());
            alias.Add(StringTable.CachedText71(), StringTable.CachedText72());
            alias.Add(StringTable.CachedText21(), StringTable.CachedText22());
            // CachedText46 maps to CachedText81 here but to CachedText47 in Sys_ConfigDAL, so the
            // alias depends on the entity.
            alias.Add(StringTable.CachedText46(), StringTable.CachedText81());
            alias.Add(StringTable.CachedText48(), StringTable.CachedText49());
            alias.Add(StringTable.CachedText82(), StringTable.CachedText83());
            alias.Add(StringTable.CachedText25(), StringTable.CachedText75());
            alias.Add(StringTable.CachedText23(), StringTable.CachedText76());
            alias.Add(StringTable.CachedText29(), StringTable.CachedText30());
            alias.Add(StringTable.CachedText33(), StringTable.CachedText34());
            alias.Add(StringTable.CachedText35(), StringTable.CachedText34());
            alias.Add(StringTable.CachedText36(), StringTable.CachedText37());
            alias.Add(StringTable.CachedText52(), StringTable.CachedText53());
            alias.Add(StringTable.CachedText54(), StringTable.CachedText53());
            alias.Add(StringTable.CachedText55(), StringTable.CachedText56());
            alias.Add(StringTable.CachedText64(), StringTable.CachedText65());
            alias.Add(StringTable.CachedText38(), StringTable.CachedText39());
            return alias;
        }

        /// <summary>
        /// 根据字典编码查询
        /// </summary>
        /// <param name="dicCode"></param>
        /// <returns></returns>
        public List<Sys_DicItemDetail> GetDicDetailByDicCode(string dicCode)
        {
            // Matches dicitemcode exactly and sorts by sortNo in ascending order; @dicCode is a
            // bound parameter, so the code text is never spliced into the SQL string.
            string sql = "select a.* from sys_dicitemdetail a where a.dicitemcode = @dicCode order by a.sortNo ";
            // The anonymous object's property name dicCode supplies the value for @dicCode, so
            // renaming either side breaks the binding.
            return this.SqlQueryList<Sys_DicItemDetail>(sql, new { dicCode = dicCode });
        }
    }
}
