/*
 * SQL data access for Sys_OperateLog; its only addition to BaseDAL is this entity's key-to-alias
 * map.
 */
using Ping.EntityFramework.BaseSystem.Core.IDAL;
using App.Strings;
using Ping.EntityFramework.BaseSystem.Entity;
using Ping.EntityFramework.SugarData;
using System.Collections.Generic;

namespace Ping.EntityFramework.BaseSystem.Core.DALSQL
{
    public class Sys_OperateLogDAL : BaseDAL<Sys_OperateLog>, IOperateLogDAL, IBaseDAL<Sys_OperateLog>
    {
        /// <summary>
        /// A new map on each call; Dictionary.Add throws on a duplicate key, so the keys must stay
        /// distinct.
        /// </summary>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            Dictionary<string, string> alias = new Dictionary<string, string>();
            alias.Add(StringTable.CachedText86(), StringTable.CachedText87());
            alias.Add(StringTable.CachedText88(), StringTable.CachedText89());
            alias.Add(StringTable.CachedText90(), StringTable.CachedText91());
            alias.Add(StringTable.CachedText128(), StringTable.CachedText129());
            alias.Add(StringTable.CachedText130(), StringTable.CachedText131());
            alias.Add(StringTable.CachedText132(), StringTable.CachedText95());
            alias.Add(StringTable.CachedText96(), StringTable.CachedText97());
            // CachedText33 and CachedText35 both map to CachedText133 here, not to the
            // CachedText34 that most other entity maps use.
            alias.Add(StringTable.CachedText33(), StringTable.CachedText133());
            alias.Add(StringTable.CachedText35(), StringTable.CachedText133());
            alias.Add(StringTable.CachedText36(), StringTable.CachedText134());
            // CachedText38 ends this map with CachedText135 instead of the CachedText39 that the
            // other maps use.
            alias.Add(StringTable.CachedText38(), StringTable.CachedText135());
            return alias;
        }
    }
}
