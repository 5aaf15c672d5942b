/*
 * Internal data-access contract for Sys_Button that adds nothing to IBaseDAL.
 */
using Ping.EntityFramework.BaseSystem.Entity;
using Ping.EntityFramework.SugarData;

namespace Ping.EntityFramework.BaseSystem.Core.IDAL
{
    interface ISysButtonDal:IBaseDAL<Sys_Button>
    {
    }
}
