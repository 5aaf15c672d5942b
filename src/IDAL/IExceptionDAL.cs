/*
 * Internal data-access contract for Sys_Exception that adds nothing to IBaseDAL.
 */
using Ping.EntityFramework.BaseSystem.Entity;
using Ping.EntityFramework.SugarData;

namespace Ping.EntityFramework.BaseSystem.Core.IDAL
{
    interface IExceptionDAL:IBaseDAL<Sys_Exception>
    {
    }
}
