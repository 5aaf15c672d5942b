/*
 * Service contract for Sys_Button. It inherits no members, because IBaseService declares none.
 */
using Ping.EntityFramework.BaseSystem.Entity;
using Ping.EntityFramework.SugarData.Facade;

namespace Ping.EntityFramework.BaseSystem.Core.IService
{
    public interface ISys_ButtonService:IBaseService<Sys_Button>
    {
    }
}
