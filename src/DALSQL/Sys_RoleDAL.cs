/*
 * SQL data access for Sys_Role; it adds to BaseDAL only this entity's key-to-alias map, through
 * GetColumnNameAlias.
 */
using Ping.EntityFramework.BaseSystem.Core.IDAL;
using App.Strings;
using Ping.EntityFramework.BaseSystem.Entity;
using Ping.EntityFramework.SugarData;
using System.Collections.Generic;

namespace Ping.EntityFramework.BaseSystem.Core.DALSQL
{
    public class Sys_RoleDAL : BaseDAL<Sys_Role>, IRoleDAL, IBaseDAL<Sys_Role>
    {
        /// <summary>
        /// Returns a newly built dictionary on each call from StringTable texts; a duplicate key
        /// would throw ArgumentException, so each key text may appear only once.
        /// </summary>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            Dictionary<string, string> alias = new Dictionary<string, string>();
            // CachedText166 opens this map and appears in no other map here.
            alias.Add(StringTable.CachedText166(), StringTable.CachedText167());
            alias.Add(StringTable.CachedText88(), StringTable.CachedText89());
            alias.Add(StringTable.CachedText90(), StringTable.CachedText91());
            alias.Add(StringTable.CachedText168(), StringTable.CachedText169());
            alias.Add(StringTable.CachedText170(), StringTable.CachedText171());
            alias.Add(StringTable.CachedText21(), StringTable.CachedText22());
            alias.Add(StringTable.CachedText29(), StringTable.CachedText30());
            // CachedText146 and CachedText148 are also keys in the organization map, but here they
            // map to CachedText172 and CachedText173.
            alias.Add(StringTable.CachedText146(), StringTable.CachedText172());
            alias.Add(StringTable.CachedText148(), StringTable.CachedText173());
            alias.Add(StringTable.CachedText25(), StringTable.CachedText75());
            alias.Add(StringTable.CachedText23(), StringTable.CachedText76());
            alias.Add(StringTable.CachedText33(), StringTable.CachedText34());
            // Same alias value as the line above, which is allowed because only keys must be
            // unique.
            alias.Add(StringTable.CachedText35(), StringTable.CachedText34());
            alias.Add(StringTable.CachedText36(), StringTable.CachedText37());
            alias.Add(StringTable.CachedText52(), StringTable.CachedText53());
            alias.Add(StringTable.CachedText54(), StringTable.CachedText53());
            alias.Add(StringTable.CachedText55(), StringTable.CachedText56());
            alias.Add(StringTable.CachedText57(), StringTable.CachedText58());
            alias.Add(StringTable.CachedText59(), StringTable.CachedText58());
            alias.Add(StringTable.CachedText60(), StringTable.CachedText61());
            alias.Add(StringTable.CachedText64(), StringTable.CachedText65());
            alias.Add(StringTable.CachedText62(), StringTable.CachedText63());
            alias.Add(StringTable.CachedText38(), StringTable.CachedText39());
            // Callers get a new instance each time, so modifying it cannot affect later calls.
            return alias;
        }

    }
}
