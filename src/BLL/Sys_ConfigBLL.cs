/*
 * Business-logic class for Sys_Config that keeps the inherited data-access object typed as
 * ISysConfigDal, so it can expose the batch update of configuration values.
 */
using Ping.EntityFramework.BaseSystem.Core.IDAL;
using App.Strings;
using Ping.EntityFramework.BaseSystem.Entity;
using Ping.EntityFramework.SugarData;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Reflection;

namespace Ping.EntityFramework.BaseSystem.Core.BLL
{
    public class Sys_ConfigBLL : BaseBLL<Sys_Config>
    {
        ISysConfigDal dal;
        public Sys_ConfigBLL()
        {
            this.Init(this.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name, StringTable.CachedText0());
            // Hard cast that runs after Init: it throws InvalidCastException if baseDal does not
            // implement ISysConfigDal.
            dal = (ISysConfigDal)this.baseDal;
        }

        public bool UpdateValuesByIds(Dictionary<string, string> dic)
        {
            return dal.UpdateValuesByIds(dic);
        }
    }
}
