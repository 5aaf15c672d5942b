/*
 * Service contract for user entities, extending the base service with a check that takes a user
 * code, password, login device type, ip and mac address, returns a Sys_User and hands back a
 * message string through an out parameter.
 */
using Ping.EntityFramework.BaseSystem.Entity;
using Ping.EntityFramework.Common;
using Ping.EntityFramework.SugarData.Facade;

namespace Ping.EntityFramework.BaseSystem.Core.IService
{
    public interface ISys_UserService:IBaseService<Sys_User>
    {
        Sys_User CheckUser(string userCode, string userPassword, LoginDeviceType loginDeviceType, string ip, string macAddr, out string msg);
    }
}
