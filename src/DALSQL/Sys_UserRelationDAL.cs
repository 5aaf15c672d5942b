/*
 * SQL data access for Sys_UserRelation, an empty subclass whose behavior comes entirely from
 * BaseDAL.
 */
using Ping.EntityFramework.BaseSystem.Core.IDAL;
using Ping.EntityFramework.BaseSystem.Entity;
using Ping.EntityFramework.SugarData;


namespace Ping.EntityFramework.BaseSystem.Core.DALSQL
{
    public class Sys_UserRelationDAL : BaseDAL<Sys_UserRelation>, IUserRelationDAL, IBaseDAL<Sys_UserRelation> { }
}
