using Ping.EntityFramework.BaseSystem.Entity;
using Ping.EntityFramework.SugarData;

namespace Annotations
{
    interface IPermissionDAL:IBaseDAL<Sys_Permission>
    {
    }
}
