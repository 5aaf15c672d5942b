using Ping.EntityFramework.BaseSystem.Entity;
using Ping.EntityFramework.SugarData;

namespace Annotations
{
    interface IUserModuleDAL:IBaseDAL<Sys_UserModule>
    {
    }
}
