using App.Strings;
using Ping.EntityFramework.BaseSystem.Entity;
using Ping.EntityFramework.SugarData;
using System.Reflection;


namespace Ping.EntityFramework.BaseSystem.Core.BLL
{
    /// <summary>
    /// Business layer for user modules with only the base operations.
    /// </summary>
    public class Sys_UserModuleBLL : BaseBLL<Sys_UserModule>
    {
        public Sys_UserModuleBLL()
        {
            this.Init(this.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name, StringTable.CachedText0());
        }
    }
}
