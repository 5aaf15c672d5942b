using App.Strings;
using Ping.EntityFramework.BaseSystem.Entity;
using Ping.EntityFramework.Common;
using Ping.EntityFramework.SugarData;
using System.Reflection;

namespace Ping.EntityFramework.BaseSystem.Core.BLL
{
    /// <summary>
    /// Business layer for users and their login.
    /// </summary>
    public class Sys_UserBLL : BaseBLL<Sys_User>
    {
        public Sys_UserBLL()
        {
            this.Init(this.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name, StringTable.CachedText0());
        }

        /// <summary>
        /// Checks the user with this code. Every attempt on a known user is written to the login log (1 success,
        /// 2 wrong password, 4 frozen); on success the user becomes GlobaData.LoginUserInfo and is returned,
        /// otherwise null is returned and msg tells why.
        /// </summary>
        public Sys_User CheckUser(string userCode, string userPassword, LoginDeviceType loginDeviceType, string ip, string macAddr, out string msg)
        {
            Sys_User user = this.First(it => it.UserCode == userCode);
            if (user == null)
            {
                msg = "The user does not exist.";
                return null;
            }
            int loginStatus;
            if (user.EnabledMark != 1)
            {
                loginStatus = 4;
                msg = "The account is frozen.";
            }
            else if (user.UserPassword != userPassword)
            {
                loginStatus = 2;
                msg = "The password is wrong.";
            }
            else
            {
                loginStatus = 1;
                msg = "Login succeeded.";
            }
            BLLFactory<Sys_LoginLogBLL>.Instance.AddLoginLog(loginStatus, user.UserId.ToString(), (int)loginDeviceType, ip, macAddr, msg);
            if (loginStatus != 1)
            {
                return null;
            }
            GlobaData.LoginUserInfo = new LoginUserInfo()
            {
                UserId = user.UserId,
                UserName = user.UserName,
                OrgId = user.OrgId,
                OrgName = user.OrgName,
                LoginIP = ip,
                MacAddress = macAddr
            };
            return user;
        }
    }
}
