/*
 * Supplies the column-to-alias map for the button table's data access class, which otherwise takes
 * all of its behaviour from the generic BaseDAL over Sys_Button.
 */
using Ping.EntityFramework.BaseSystem.Core.IDAL;
using App.Strings;
using Ping.EntityFramework.Common;
using Ping.EntityFramework.SugarData;
using System.Collections.Generic;
using Ping.EntityFramework.BaseSystem.Entity;

namespace Ping.EntityFramework.BaseSystem.Core.DALSQL
{
    public class Sys_ButtonDAL : BaseDAL<Sys_Button>, ISysButtonDal
    {
        /// <summary>
        /// Builds a fresh dictionary on each call, so a caller that edits the result changes
        /// nothing for later callers. Keys and values both come from StringTable, and two keys
        /// share the alias from CachedText34, so the map is not one-to-one and cannot be inverted
        /// without losing an entry.
        /// </summary>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            // The collection initializer calls Add for each pair, so if two key calls ever
            // returned equal strings, this would throw ArgumentException instead of returning a
            // map.
            return new Dictionary<string, string>()
            {
                {StringTable.CachedText9(), StringTable.CachedText10() },
                {StringTable.CachedText11(), StringTable.CachedText12() },
                {StringTable.CachedText13(), StringTable.CachedText14() },
                {StringTable.CachedText15(), StringTable.CachedText16() },
                {StringTable.CachedText17(), StringTable.CachedText18() },
                {StringTable.CachedText19(), StringTable.CachedText20() },
                {StringTable.CachedText21(), StringTable.CachedText22() },
                {StringTable.CachedText23(), StringTable.CachedText24() },
                {StringTable.CachedText25(), StringTable.CachedText26() },
                {StringTable.CachedText27(), StringTable.CachedText28() },
                {StringTable.CachedText29(), StringTable.CachedText30() },
                {StringTable.CachedText31(), StringTable.CachedText32() },
                {StringTable.CachedText33(), StringTable.CachedText34() },
                {StringTable.CachedText35(), StringTable.CachedText34() },
                {StringTable.CachedText36(), StringTable.CachedText37() },
                {StringTable.CachedText38(), StringTable.CachedText39() }
            };

        }
    }
}
