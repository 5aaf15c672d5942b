using App.Strings;
using Ping.EntityFramework.BaseSystem.Entity;
using Ping.EntityFramework.SugarData;
using System.Reflection;


namespace Ping.EntityFramework.BaseSystem.Core.BLL
{
    /// <summary>
    /// Business layer for roles with only the base operations.
    /// </summary>
    public class Sys_RoleBLL : BaseBLL<Sys_Role>
    {
        public Sys_RoleBLL()
        {
            this.Init(this.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name, StringTable.CachedText0());
        }
    }
}
