/*
 * SQL data access for Sys_LoginLog; its only addition to BaseDAL is a key-to-alias map for this
 * entity.
 */
using Ping.EntityFramework.BaseSystem.Core.IDAL;
using App.Strings;
using Ping.EntityFramework.BaseSystem.Entity;
using Ping.EntityFramework.SugarData;
using System.Collections.Generic;

namespace Ping.EntityFramework.BaseSystem.Core.DALSQL
{
    public class Sys_LoginLogDAL : BaseDAL<Sys_LoginLog>, ILoginLogDAL, IBaseDAL<Sys_LoginLog>
    {
        /// <summary>
        /// Builds a new map on each call from StringTable texts; keys must differ because
        /// Dictionary.Add throws ArgumentException on a duplicate.
        /// </summary>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            Dictionary<string, string> alias = new Dictionary<string, string>();
            alias.Add(StringTable.CachedText86(), StringTable.CachedText87());
            alias.Add(StringTable.CachedText88(), StringTable.CachedText89());
            alias.Add(StringTable.CachedText90(), StringTable.CachedText91());
            alias.Add(StringTable.CachedText92(), StringTable.CachedText93());
            alias.Add(StringTable.CachedText94(), StringTable.CachedText95());
            alias.Add(StringTable.CachedText96(), StringTable.CachedText97());
            alias.Add(StringTable.CachedText98(), StringTable.CachedText99());
            // Shares its value with the CachedText98 entry above, since values may repeat but keys
            // may not.
            alias.Add(StringTable.CachedText100(), StringTable.CachedText99());
            // CachedText36 gets CachedText101 here, while most other entity maps pair it with
            // CachedText37.
            alias.Add(StringTable.CachedText36(), StringTable.CachedText101());
            alias.Add(StringTable.CachedText102(), StringTable.CachedText103());
            alias.Add(StringTable.CachedText38(), StringTable.CachedText39());
            return alias;
        }
    }
}
