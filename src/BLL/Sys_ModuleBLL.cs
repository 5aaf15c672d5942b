/*
 * Business-logic class for Sys_Module that initializes BaseBLL and keeps a reference to its data
 * layer typed as IModuleDAL.
 */
using Ping.EntityFramework.BaseSystem.Core.IDAL;
using App.Strings;
using Ping.EntityFramework.BaseSystem.Entity;
using Ping.EntityFramework.SugarData;
using System.Reflection;

namespace Ping.EntityFramework.BaseSystem.Core.BLL
{
    public class Sys_ModuleBLL : BaseBLL<Sys_Module>
    {

        IModuleDAL dal = null;
        public Sys_ModuleBLL()
        {
            this.Init(this.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name, StringTable.CachedText0());
            // Uses as instead of a cast, so dal becomes null rather than throwing if baseDal is
            // not an IModuleDAL.
            dal = this.baseDal as IModuleDAL;
        }

    }
}
