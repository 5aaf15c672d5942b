/*
 * Service contract for dictionary item details, extending the base service with a method that
 * returns a list of details for one dictionary code string.
 */
using Ping.EntityFramework.BaseSystem.Entity;
using Ping.EntityFramework.SugarData.Facade;
using System.Collections.Generic;

namespace Ping.EntityFramework.BaseSystem.Core.IService
{
    public interface ISys_DicItemDetailService:IBaseService<Sys_DicItemDetail>
    {
        List<Sys_DicItemDetail> GetDicDetailByDicCode(string dicCode);
    }
}
