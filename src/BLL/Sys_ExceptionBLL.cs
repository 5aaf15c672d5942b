/*
 * Writes exception records for the current logged-in user through a static helper that a
 * configuration switch gates. OnExceptionLog reads the session user from GlobaData.LoginUserInfo.
 * It copies that user's organization, IP, MAC address and identity into a new Sys_Exception entity
 * with the caller's source, text and memo. It then inserts the entity through the factory-provided
 * Sys_ExceptionBLL instance.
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
    public class Sys_ExceptionBLL : BaseBLL<Sys_Exception>
    {
        public Sys_ExceptionBLL()
        {
            this.Init(this.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name, StringTable.CachedText0());
        }

        /// <summary>
        /// 异常记录
        /// </summary>
        /// <param name="souce"></param>
        /// <param name="logContent"></param>
        /// <param name="memo"></param>
        /// <returns></returns>
        public static bool OnExceptionLog(string souce, string logContent,string memo=null)
        {
            // Logging is off unless the config item Sys_Exception is true; the default passed here
            // is false, so nothing is written unless it is switched on.
            if (ConfigTool.GetItemValue<bool>("Sys_Exception", false) == false)
            {
                return false;
            }

            LoginUserInfo userInfo = GlobaData.LoginUserInfo;
            // Calls without a session user are dropped: a null user or one whose UserId is
            // Guid.Empty returns false without touching the database.
            if (userInfo !=null && userInfo.UserId != Guid.Empty)
            {
                try
                {
                    if (userInfo == null)
                    {
                        return false;
                    }
                    Sys_Exception entity = new Sys_Exception();
                    entity.LogId = Guid.NewGuid();
                    entity.OrgId = userInfo.OrgId;
                    entity.OrgName = userInfo.OrgName;
                    entity.Source = souce;
                    entity.LoginIP = userInfo.LoginIP;
                    entity.MacAddress = userInfo.MacAddress;
                    entity.ErrorText = logContent;
                    entity.CreateUserId = userInfo.UserId;
                    entity.CreateUserName = userInfo.UserName;
                    entity.Memo = memo;
                    entity.CreateTime = DateTime.Now;
                    // The method is static, so it reaches the data layer through the shared
                    // factory instance; it returns true only when at least one row is inserted.
                    return BLLFactory<Sys_ExceptionBLL>.Instance.baseDal.AddEntity(entity) > 0;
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
