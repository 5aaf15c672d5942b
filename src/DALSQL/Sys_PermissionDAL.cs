/*
 * SQL data access for Sys_Permission, an empty subclass whose behavior comes entirely from
 * BaseDAL.
 */
using Ping.EntityFramework.BaseSystem.Core.IDAL;
using Ping.EntityFramework.BaseSystem.Entity;
using Ping.EntityFramework.SugarData;


namespace Ping.EntityFramework.BaseSystem.Core.DALSQL
{
    public class Sys_PermissionDAL : BaseDAL<Sys_Permission>, IPermissionDAL, IBaseDAL<Sys_Permission> { }
}
