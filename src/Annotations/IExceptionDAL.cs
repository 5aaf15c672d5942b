using Ping.EntityFramework.BaseSystem.Entity;
using Ping.EntityFramework.SugarData;

namespace Annotations
{
    interface IExceptionDAL:IBaseDAL<Sys_Exception>
    {
    }
}
