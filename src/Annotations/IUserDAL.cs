using Ping.EntityFramework.BaseSystem.Entity;
using Ping.EntityFramework.SugarData;

namespace Annotations
{
    interface IUserDAL:IBaseDAL<Sys_User>
    {
    }
}
