using Ping.EntityFramework.BaseSystem.Entity;
using Ping.EntityFramework.SugarData;

namespace Annotations
{
    interface IRoleDAL:IBaseDAL<Sys_Role>
    {
    }
}
