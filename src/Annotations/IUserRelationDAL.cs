using Ping.EntityFramework.BaseSystem.Entity;
using Ping.EntityFramework.SugarData;

namespace Annotations
{
    interface IUserRelationDAL:IBaseDAL<Sys_UserRelation>
    {
    }
}
