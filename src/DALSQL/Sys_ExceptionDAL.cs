/*
 * SQL data access for Sys_Exception with no members of its own; all of its behavior comes from
 * BaseDAL.
 */
using Ping.EntityFramework.BaseSystem.Core.IDAL;
using Ping.EntityFramework.BaseSystem.Entity;
using Ping.EntityFramework.SugarData;


namespace Ping.EntityFramework.BaseSystem.Core.DALSQL
{
    public class Sys_ExceptionDAL : BaseDAL<Sys_Exception>, IExceptionDAL, IBaseDAL<Sys_Exception>
    {
    }
}
