/*
 * SQL data access for Sys_Module that extends BaseDAL only with this entity's key-to-alias map; it
 * implements IModuleDAL, the interface that Sys_ModuleBLL converts baseDal to.
 */
using Ping.EntityFramework.BaseSystem.Core.IDAL;
using App.Strings;
using Ping.EntityFramework.BaseSystem.Entity;
using Ping.EntityFramework.SugarData;
using System.Collections.Generic;

namespace Ping.EntityFramework.BaseSystem.Core.DALSQL
{
    public class Sys_ModuleDAL : BaseDAL<Sys_Module>, IModuleDAL, IBaseDAL<Sys_Module>
    {
        /// <summary>
        /// Returns a new dictionary on every call, filled in a fixed order from StringTable texts;
        /// Dictionary.Add rejects duplicate keys with ArgumentException, so adding a key already in
        /// this list makes the whole call throw.
        /// </summary>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            Dictionary<string, string> alias = new Dictionary<string, string>();
            alias.Add(StringTable.CachedText13(), StringTable.CachedText14());
            alias.Add(StringTable.CachedText104(), StringTable.CachedText105());
            alias.Add(StringTable.CachedText106(), StringTable.CachedText107());
            alias.Add(StringTable.CachedText15(), StringTable.CachedText16());
            alias.Add(StringTable.CachedText21(), StringTable.CachedText22());
            alias.Add(StringTable.CachedText29(), StringTable.CachedText30());
            alias.Add(StringTable.CachedText108(), StringTable.CachedText109());
            // CachedText110 uses CachedText28 as its value, a text that no other entry in this map
            // uses.
            alias.Add(StringTable.CachedText110(), StringTable.CachedText28());
            alias.Add(StringTable.CachedText111(), StringTable.CachedText112());
            alias.Add(StringTable.CachedText113(), StringTable.CachedText114());
            alias.Add(StringTable.CachedText115(), StringTable.CachedText116());
            alias.Add(StringTable.CachedText117(), StringTable.CachedText118());
            alias.Add(StringTable.CachedText119(), StringTable.CachedText120());
            alias.Add(StringTable.CachedText121(), StringTable.CachedText122());
            alias.Add(StringTable.CachedText123(), StringTable.CachedText124());
            alias.Add(StringTable.CachedText125(), StringTable.CachedText126());
            alias.Add(StringTable.CachedText23(), StringTable.CachedText24());
            alias.Add(StringTable.CachedText25(), StringTable.CachedText26());
            alias.Add(StringTable.CachedText33(), StringTable.CachedText34());
            // Paired with the line above: both keys map to CachedText34, which is allowed because
            // only keys must be unique.
            alias.Add(StringTable.CachedText35(), StringTable.CachedText34());
            alias.Add(StringTable.CachedText36(), StringTable.CachedText37());
            alias.Add(StringTable.CachedText52(), StringTable.CachedText53());
            alias.Add(StringTable.CachedText54(), StringTable.CachedText53());
            alias.Add(StringTable.CachedText55(), StringTable.CachedText56());
            alias.Add(StringTable.CachedText57(), StringTable.CachedText58());
            alias.Add(StringTable.CachedText59(), StringTable.CachedText58());
            alias.Add(StringTable.CachedText60(), StringTable.CachedText61());
            // CachedText62 maps to CachedText127 here, whereas the config, dictionary,
            // organization and role maps pair it with CachedText63.
            alias.Add(StringTable.CachedText62(), StringTable.CachedText127());
            alias.Add(StringTable.CachedText64(), StringTable.CachedText65());
            alias.Add(StringTable.CachedText38(), StringTable.CachedText39());
            // A fresh instance each time, so a caller that edits it changes only its own copy.
            return alias;
        }
    }

}
