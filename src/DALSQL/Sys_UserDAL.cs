/*
 * SQL data access for Sys_User that extends BaseDAL only with this entity's key-to-alias map. It
 * is the largest map in this set, with a block of user-specific pairs between the shared opening
 * and closing entries.
 */
using Ping.EntityFramework.BaseSystem.Core.IDAL;
using App.Strings;
using Ping.EntityFramework.BaseSystem.Entity;
using Ping.EntityFramework.SugarData;
using System.Collections.Generic;

namespace Ping.EntityFramework.BaseSystem.Core.DALSQL
{
    public class Sys_UserDAL : BaseDAL<Sys_User>, IUserDAL, IBaseDAL<Sys_User>
    {
        /// <summary>
        /// Builds a new dictionary on each call from StringTable texts; a key that is already
        /// present makes Dictionary.Add throw ArgumentException and the whole call fail, so check
        /// the existing keys before adding one.
        /// </summary>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            Dictionary<string, string> alias = new Dictionary<string, string>();
            // CachedText98 maps to CachedText174 here, but to CachedText99 in the login log map.
            alias.Add(StringTable.CachedText98(), StringTable.CachedText174());
            alias.Add(StringTable.CachedText175(), StringTable.CachedText176());
            alias.Add(StringTable.CachedText88(), StringTable.CachedText89());
            alias.Add(StringTable.CachedText90(), StringTable.CachedText91());
            alias.Add(StringTable.CachedText142(), StringTable.CachedText177());
            alias.Add(StringTable.CachedText144(), StringTable.CachedText178());
            alias.Add(StringTable.CachedText179(), StringTable.CachedText180());
            // CachedText100 and CachedText184 both have CachedText181 as their value, which is
            // allowed because values may repeat.
            alias.Add(StringTable.CachedText100(), StringTable.CachedText181());
            alias.Add(StringTable.CachedText21(), StringTable.CachedText22());
            alias.Add(StringTable.CachedText182(), StringTable.CachedText183());
            alias.Add(StringTable.CachedText184(), StringTable.CachedText181());

            alias.Add(StringTable.CachedText185(), StringTable.CachedText186());
            alias.Add(StringTable.CachedText187(), StringTable.CachedText188());
            alias.Add(StringTable.CachedText189(), StringTable.CachedText190());
            alias.Add(StringTable.CachedText191(), StringTable.CachedText192());
            alias.Add(StringTable.CachedText193(), StringTable.CachedText194());
            alias.Add(StringTable.CachedText195(), StringTable.CachedText196());
            // Key and value are the same text, so this entry maps the key to itself.
            alias.Add(StringTable.CachedText197(), StringTable.CachedText197());
            alias.Add(StringTable.CachedText198(), StringTable.CachedText199());
            alias.Add(StringTable.CachedText200(), StringTable.CachedText201());
            alias.Add(StringTable.CachedText202(), StringTable.CachedText203());
            alias.Add(StringTable.CachedText204(), StringTable.CachedText205());
            alias.Add(StringTable.CachedText206(), StringTable.CachedText207());
            alias.Add(StringTable.CachedText208(), StringTable.CachedText209());
            alias.Add(StringTable.CachedText210(), StringTable.CachedText211());
            alias.Add(StringTable.CachedText212(), StringTable.CachedText213());
            alias.Add(StringTable.CachedText214(), StringTable.CachedText215());
            alias.Add(StringTable.CachedText216(), StringTable.CachedText217());
            alias.Add(StringTable.CachedText218(), StringTable.CachedText219());
            alias.Add(StringTable.CachedText220(), StringTable.CachedText221());
            alias.Add(StringTable.CachedText222(), StringTable.CachedText223());

            // The closing block repeats the shared pairs found in the other entity maps, including
            // two keys mapped to CachedText34 and two mapped to CachedText53.
            alias.Add(StringTable.CachedText33(), StringTable.CachedText34());
            alias.Add(StringTable.CachedText35(), StringTable.CachedText34());
            alias.Add(StringTable.CachedText36(), StringTable.CachedText37());
            alias.Add(StringTable.CachedText52(), StringTable.CachedText53());
            alias.Add(StringTable.CachedText54(), StringTable.CachedText53());
            alias.Add(StringTable.CachedText55(), StringTable.CachedText56());
            alias.Add(StringTable.CachedText64(), StringTable.CachedText65());
            alias.Add(StringTable.CachedText38(), StringTable.CachedText39());
            // A new instance on every call, so a caller that edits it affects only its own copy.
            return alias;
        }
    }
}
