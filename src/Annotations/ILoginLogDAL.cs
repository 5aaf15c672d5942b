using Ping.EntityFramework.BaseSystem.Entity;
using Ping.EntityFramework.SugarData;

namespace Annotations
{
    interface ILoginLogDAL:IBaseDAL<Sys_LoginLog>
    {
    }
}
