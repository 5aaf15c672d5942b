/*
 * SQL data access for Sys_UserModule, an empty subclass whose behavior comes entirely from
 * BaseDAL.
 */
using Ping.EntityFramework.BaseSystem.Core.IDAL;
using Ping.EntityFramework.BaseSystem.Entity;
using Ping.EntityFramework.SugarData;


namespace Ping.EntityFramework.BaseSystem.Core.DALSQL
{
    public class Sys_UserModuleDAL : BaseDAL<Sys_UserModule>, IUserModuleDAL, IBaseDAL<Sys_UserModule> { }
}
