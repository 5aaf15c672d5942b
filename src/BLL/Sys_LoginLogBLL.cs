/*
 * Records login attempts in Sys_LoginLog. AddLoginLog resolves the user by ID through the
 * factory's Sys_UserBLL. It then builds a log row from that user's stored organization and name
 * plus the caller's device, IP, MAC address, status and note.
 */
using App.Strings;
using Ping.EntityFramework.BaseSystem.Entity;
using Ping.EntityFramework.Common;
using Ping.EntityFramework.SugarData;
using System;
using System.Linq.Expressions;
using System.Reflection;

namespace Ping.EntityFramework.BaseSystem.Core.BLL
{
    public class Sys_LoginLogBLL : BaseBLL<Sys_LoginLog>
    {
        public Sys_LoginLogBLL()
        {
            this.Init(this.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name, StringTable.CachedText0());
        }

        /// <summary>
        /// 用户登录
        /// </summary>
        /// <param name="loginStatus">登录状态(1:登录成功,2:密码错误,3:确认密码错误,4:密码已冻结)</param>
        /// <param name="userId">用户ID</param>
        /// <param name="deviceType">登录设备(1:web,2:android,3:ios,...)</param>
        /// <param name="ip"></param>
        /// <param name="macAddr"></param>
        /// <param name="note">备注</param>
        /// <returns></returns>
        public bool AddLoginLog(int loginStatus,string userId, int deviceType,string ip,string macAddr, string note)
        {
            if (string.IsNullOrEmpty(userId))
            {
                return false;
            }

            // Unlike the exception and operation logs, this switch is read with a default of true,
            // so login logging runs unless Sys_LoginLog is set to false.
            if (ConfigTool.GetItemValue<bool>("Sys_LoginLog", true))
            {
                try
                {
                    Sys_UserBLL userBll = BLLFactory<Sys_UserBLL>.Instance;
                    // Both sides are compared in lower case, so an upper-case GUID text still
                    // finds the user whose UserId prints in lower case; an unknown ID returns
                    // false.
                    Sys_User userEntity = userBll.First(it => it.UserId.ToString().ToLower() == userId.ToLower());
                    if (userEntity == null)
                    {
                        return false;
                    }
                    Sys_LoginLog entity = new Sys_LoginLog();
                    entity.LogId = Guid.NewGuid();
                    // Organization and user name come from the stored user record, not from the
                    // caller, so they reflect the user data at the time of logging.
                    entity.OrgId = userEntity.OrgId;
                    entity.OrgName = userEntity.OrgName;
                    entity.LoginDevice = deviceType;
                    entity.LoginIP = ip;
                    entity.MacAddress = macAddr;
                    entity.UserId = userEntity.UserId;
                    entity.UserName = userEntity.UserName;
                    entity.CreateTime = DateTime.Now;
                    entity.Memo = note;
                    entity.Status = loginStatus;
                    // Inserts through this instance and reports success only when the insert
                    // affects at least one row.
                    return this.AddEntity(entity) > 0;
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
            return false;
        }
    }
}
