/*
 * Business-logic class for Sys_DicItemDetail that exposes a lookup of detail rows by dictionary
 * code and delegates it to IDicItemDetailDal.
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
    public class Sys_DicItemDetailBLL : BaseBLL<Sys_DicItemDetail>
    {
        IDicItemDetailDal dal;

        public Sys_DicItemDetailBLL()
        {
            this.Init(this.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name, StringTable.CachedText0());
            // Must come after Init, which the constructor calls first; the hard cast throws if
            // baseDal does not implement IDicItemDetailDal.
            dal = (IDicItemDetailDal)this.baseDal;
        }

        /// <summary>
        /// 根据字典编码查询
        /// </summary>
        /// <param name="dicCode"></param>
        /// <returns></returns>
        public List<Sys_DicItemDetail> GetDicDetailByDicCode(string dicCode)
        {
            // No validation happens here, so a null or empty code reaches the data layer
            // unchanged.
            return dal.GetDicDetailByDicCode(dicCode);
        }
    }
}
