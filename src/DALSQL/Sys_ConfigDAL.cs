/*
 * SQL data access for Sys_Config. It supplies BaseDAL with this entity's key-to-alias map and
 * implements the ISysConfigDal batch update. That update writes several ItemValue fields while one
 * unit-of-work context is open and commits them together.
 */
using Ping.EntityFramework.BaseSystem.Core.IDAL;
using App.Strings;
using Ping.EntityFramework.BaseSystem.Entity;
using Ping.EntityFramework.Common;
using Ping.EntityFramework.SugarData;
using SqlSugar;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace Ping.EntityFramework.BaseSystem.Core.DALSQL
{
    public class Sys_ConfigDAL : BaseDAL<Sys_Config>, ISysConfigDal, IBaseDAL<Sys_Config>
    {
        /// <summary>
        /// Builds a new dictionary on every call from StringTable texts; Dictionary.Add throws
        /// ArgumentException on a repeated key, so every key text in this list must be distinct,
        /// while values may repeat.
        /// </summary>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            Dictionary<string, string> alias = new Dictionary<string, string>();
            alias.Add(StringTable.CachedText40(), StringTable.CachedText41());
            alias.Add(StringTable.CachedText42(), StringTable.CachedText43());
            alias.Add(StringTable.CachedText44(), StringTable.CachedText45());
            alias.Add(StringTable.CachedText46(), StringTable.CachedText47());
            alias.Add(StringTable.CachedText48(), StringTable.CachedText49());
            alias.Add(StringTable.CachedText50(), StringTable.CachedText51());
            alias.Add(StringTable.CachedText25(), StringTable.CachedText26());
            alias.Add(StringTable.CachedText23(), StringTable.CachedText24());
            alias.Add(StringTable.CachedText33(), StringTable.CachedText34());
            // This key shares its alias value with the previous entry, as several later pairs do.
            alias.Add(StringTable.CachedText35(), StringTable.CachedText34());
            alias.Add(StringTable.CachedText36(), StringTable.CachedText37());
            alias.Add(StringTable.CachedText52(), StringTable.CachedText53());
            alias.Add(StringTable.CachedText54(), StringTable.CachedText53());
            alias.Add(StringTable.CachedText55(), StringTable.CachedText56());
            alias.Add(StringTable.CachedText57(), StringTable.CachedText58());
            alias.Add(StringTable.CachedText59(), StringTable.CachedText58());
            alias.Add(StringTable.CachedText60(), StringTable.CachedText61());
            alias.Add(StringTable.CachedText62(), StringTable.CachedText63());
            alias.Add(StringTable.CachedText64(), StringTable.CachedText65());
            alias.Add(StringTable.CachedText29(), StringTable.CachedText30());
            alias.Add(StringTable.CachedText38(), StringTable.CachedText39());
            return alias;
        }

        /// <summary>
        /// Keys are ConfigId values as GUID text and values are the new ItemValue; for example, one
        /// entry with a row's GUID text as key and "30" as value sets that row's ItemValue to "30".
        /// </summary>
        public bool UpdateValuesByIds(Dictionary<string,string> dic)
        {
            bool result = false;
            // Every update below runs while this context is open, and Commit applies them as one
            // batch; the context is disposed when the block ends.
            using (PingUnitOfWorkContext context = DbContext.Db.CreateContext<PingUnitOfWorkContext>())
            {
                try
                {
                    foreach (var item in dic)
                    {
                        // Each entry changes only ItemValue on rows whose ConfigId equals the key;
                        // a key that matches no row changes nothing and is not reported.
                        base.Update(it => new Sys_Config() { ItemValue = item.Value }, it => it.ConfigId == SqlFunc.ToGuid(item.Key), false, null);
                    }
                    // Reached only if every update ran without throwing; an empty dictionary
                    // commits nothing and still returns true.
                    context.Commit();
                    result = true;
                }
                catch (Exception ex)
                {
                    result = false;
                    throw ex;
                }
            }
            return result;
        }
    }
}
