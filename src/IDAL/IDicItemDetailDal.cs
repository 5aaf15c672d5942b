/*
 * Declares data access for dictionary item detail entities, adding one lookup of details by a
 * dictionary code string.
 */
using Ping.EntityFramework.BaseSystem.Entity;
using Ping.EntityFramework.SugarData;
using System.Collections.Generic;

namespace Ping.EntityFramework.BaseSystem.Core.IDAL
{
    interface IDicItemDetailDal:IBaseDAL<Sys_DicItemDetail>
    {
        List<Sys_DicItemDetail> GetDicDetailByDicCode(string dicCode);
    }
}
