/*
 * Business-logic class for Sys_DicItem; its constructor only runs the shared BaseBLL
 * initialization with its type and assembly names.
 */
using App.Strings;
using Ping.EntityFramework.BaseSystem.Entity;
using Ping.EntityFramework.SugarData;
using System.Reflection;

namespace Ping.EntityFramework.BaseSystem.Core.BLL
{
    public class Sys_DicItemBLL : BaseBLL<Sys_DicItem>
    {
        public Sys_DicItemBLL()
        {
            this.Init(this.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name, StringTable.CachedText0());
        }
    }
}
