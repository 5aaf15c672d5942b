using Ping.EntityFramework.BaseSystem.Entity;
using Ping.EntityFramework.SugarData;

namespace Annotations
{
    interface IModuleDAL:IBaseDAL<Sys_Module>
    {
    }
}
