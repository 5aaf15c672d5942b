/*
 * Internal data-access contract for Sys_Role that adds nothing to IBaseDAL.
 */
using Ping.EntityFramework.BaseSystem.Entity;
using Ping.EntityFramework.SugarData;

namespace Ping.EntityFramework.BaseSystem.Core.IDAL
{
    interface IRoleDAL:IBaseDAL<Sys_Role>
    {
    }
}
