using Ping.EntityFramework.BaseSystem.Entity;
using Ping.EntityFramework.SugarData;

namespace Annotations
{
    interface ISysButtonDal:IBaseDAL<Sys_Button>
    {
    }
}
