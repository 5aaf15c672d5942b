/*
 * SQL data access for Sys_Organization; it adds to BaseDAL only this entity's key-to-alias map, by
 * overriding GetColumnNameAlias.
 */
using Ping.EntityFramework.BaseSystem.Core.IDAL;
using App.Strings;
using Ping.EntityFramework.BaseSystem.Entity;
using Ping.EntityFramework.SugarData;
using System.Collections.Generic;

namespace Ping.EntityFramework.BaseSystem.Core.DALSQL
{
    public class Sys_OrganizationDAL : BaseDAL<Sys_Organization>, IOrganizationDAL, IBaseDAL<Sys_Organization>
    {
        /// <summary>
        /// Creates a fresh dictionary on each call and fills it from StringTable texts in the
        /// written order; Dictionary.Add throws ArgumentException for a repeated key, so a new
        /// entry needs a key text not already in the list, though its value may repeat.
        /// </summary>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            Dictionary<string, string> alias = new Dictionary<string, string>();
            // Starts with the same CachedText88 to CachedText89 pair that the login log, operation
            // log, role and user maps use.
            alias.Add(StringTable.CachedText88(), StringTable.CachedText89());
            alias.Add(StringTable.CachedText136(), StringTable.CachedText137());
            alias.Add(StringTable.CachedText138(), StringTable.CachedText139());
            alias.Add(StringTable.CachedText90(), StringTable.CachedText91());
            alias.Add(StringTable.CachedText140(), StringTable.CachedText141());
            alias.Add(StringTable.CachedText21(), StringTable.CachedText22());
            alias.Add(StringTable.CachedText29(), StringTable.CachedText30());
            // CachedText142 and CachedText144 are also keys in Sys_UserDAL, where they map to
            // CachedText177 and CachedText178 instead.
            alias.Add(StringTable.CachedText142(), StringTable.CachedText143());
            alias.Add(StringTable.CachedText144(), StringTable.CachedText145());
            alias.Add(StringTable.CachedText146(), StringTable.CachedText147());
            alias.Add(StringTable.CachedText148(), StringTable.CachedText149());
            alias.Add(StringTable.CachedText150(), StringTable.CachedText151());
            alias.Add(StringTable.CachedText152(), StringTable.CachedText153());
            alias.Add(StringTable.CachedText154(), StringTable.CachedText155());
            alias.Add(StringTable.CachedText156(), StringTable.CachedText157());
            alias.Add(StringTable.CachedText158(), StringTable.CachedText159());
            alias.Add(StringTable.CachedText160(), StringTable.CachedText161());
            alias.Add(StringTable.CachedText162(), StringTable.CachedText163());
            alias.Add(StringTable.CachedText33(), StringTable.CachedText34());
            // Repeats the value of the line above; two keys sharing one alias is allowed.
            alias.Add(StringTable.CachedText35(), StringTable.CachedText34());
            alias.Add(StringTable.CachedText36(), StringTable.CachedText37());
            alias.Add(StringTable.CachedText52(), StringTable.CachedText53());
            alias.Add(StringTable.CachedText54(), StringTable.CachedText53());
            alias.Add(StringTable.CachedText55(), StringTable.CachedText56());
            alias.Add(StringTable.CachedText57(), StringTable.CachedText58());
            alias.Add(StringTable.CachedText59(), StringTable.CachedText58());
            alias.Add(StringTable.CachedText60(), StringTable.CachedText61());
            // CachedText25 and CachedText23 get aliases specific to this entity, CachedText164 and
            // CachedText165, instead of the pairs used in the other maps.
            alias.Add(StringTable.CachedText25(), StringTable.CachedText164());
            alias.Add(StringTable.CachedText23(), StringTable.CachedText165());
            alias.Add(StringTable.CachedText62(), StringTable.CachedText63());
            alias.Add(StringTable.CachedText64(), StringTable.CachedText65());
            alias.Add(StringTable.CachedText38(), StringTable.CachedText39());
            // The caller receives a new instance each time, so changing it does not affect later
            // calls.
            return alias;
        }
    }
}
