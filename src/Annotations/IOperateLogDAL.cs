using Ping.EntityFramework.BaseSystem.Entity;
using Ping.EntityFramework.SugarData;

namespace Annotations
{
    interface IOperateLogDAL:IBaseDAL<Sys_OperateLog>
    {
    }
}
