using App.Strings;
using Ping.EntityFramework.BaseSystem.Entity;
using Ping.EntityFramework.SugarData;
using System.Reflection;


namespace Ping.EntityFramework.BaseSystem.Core.BLL
{
    /// <summary>
    /// Business layer for organizations with only the base operations.
    /// </summary>
    public class Sys_OrganizationBLL : BaseBLL<Sys_Organization>
    {
        public Sys_OrganizationBLL()
        {
            this.Init(this.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name, StringTable.CachedText0());
        }
    }
}
