using Ping.EntityFramework.BaseSystem.Entity;
using Ping.EntityFramework.SugarData;

namespace Annotations
{
    interface IDicItemDAL:IBaseDAL<Sys_DicItem>
    {
    }
}
