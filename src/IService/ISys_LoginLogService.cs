/*
 * Service contract for login log entries, extending the base service with one method that takes a
 * login status, user id, device type, ip, mac address and note and returns a bool.
 */
using Ping.EntityFramework.BaseSystem.Entity;
using Ping.EntityFramework.SugarData.Facade;

namespace Ping.EntityFramework.BaseSystem.Core.IService
{
    public interface ISys_LoginLogService:IBaseService<Sys_LoginLog>
    {
        bool AddLoginLog(int loginStatus, string userId, int deviceType, string ip, string macAddr, string note);
    }
}
