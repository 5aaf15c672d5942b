using Ping.EntityFramework.BaseSystem.Entity;
using Ping.EntityFramework.SugarData;

namespace Annotations
{
    interface IOrganizationDAL:IBaseDAL<Sys_Organization>
    {
    }
}
