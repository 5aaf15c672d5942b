/*
 * SQL data access for Sys_DicItem that adds no queries of its own; it only overrides the BaseDAL
 * GetColumnNameAlias with this entity's key-to-alias map.
 */
using Ping.EntityFramework.BaseSystem.Core.IDAL;
using App.Strings;
using Ping.EntityFramework.BaseSystem.Entity;
using Ping.EntityFramework.SugarData;
using System.Collections.Generic;

namespace Ping.EntityFramework.BaseSystem.Core.DALSQL
{
    public class Sys_DicItemDAL : BaseDAL<Sys_DicItem>, IDicItemDAL, IBaseDAL<Sys_DicItem>
    {
        /// <summary>
        /// Returns a fresh dictionary on each call, filled from StringTable texts; a repeated key
        /// would make Dictionary.Add throw ArgumentException, so each key must differ.
        /// </summary>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            Dictionary<string, string> alias = new Dictionary<string, string>();
            alias.Add(StringTable.CachedText66(), StringTable.CachedText67());
            alias.Add(StringTable.CachedText68(), StringTable.CachedText69());
            // CachedText42 is also a key in Sys_ConfigDAL, but here it maps to CachedText70, so
            // the same key can carry a different alias for each entity.
            alias.Add(StringTable.CachedText42(), StringTable.CachedText70());
            alias.Add(StringTable.CachedText71(), StringTable.CachedText72());
            alias.Add(StringTable.CachedText21(), StringTable.CachedText22());
            alias.Add(StringTable.CachedText29(), StringTable.CachedText30());
            alias.Add(StringTable.CachedText73(), StringTable.CachedText74());
            alias.Add(StringTable.CachedText25(), StringTable.CachedText75());
            alias.Add(StringTable.CachedText23(), StringTable.CachedText76());
            alias.Add(StringTable.CachedText33(), StringTable.CachedText34());
            // Same value as the line above: two keys may share an alias, and only the keys have to
            // be unique.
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
            // Callers get a new instance each time, so editing the returned map cannot affect
            // later calls.
            return alias;
        }
    }
}
