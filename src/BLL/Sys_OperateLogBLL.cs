/*
 * Writes operation records for the current logged-in user through the static OnOperationLog, which
 * a configuration switch gates. The user's organization, IP, MAC address and identity are copied
 * from GlobaData.LoginUserInfo. The caller supplies the table or view name, the operation type and
 * the detail text.
 */
using Ping.EntityFramework.BaseSystem.Core.IDAL;
using App.Strings;
using Ping.EntityFramework.BaseSystem.Entity;
using Ping.EntityFramework.Common;
using Ping.EntityFramework.SugarData;
using SqlSugar;
using System;
using System.Linq.Expressions;
using System.Reflection;

namespace Ping.EntityFramework.BaseSystem.Core.BLL
{
    public class Sys_OperateLogBLL : BaseBLL<Sys_OperateLog>
    {
        IOperateLogDAL dal = null;
        public Sys_OperateLogBLL()
        {
            this.Init(this.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name, StringTable.CachedText0());
            dal = this.baseDal as IOperateLogDAL;
        }

        /// <summary>
        /// 操作记录
        /// </summary>
        /// <param name="tableName">试图名称或业务表名称</param>
        /// <param name="operationType">操作类型</param>
        /// <param name="logContent">记录操作详情内容</param>
        /// <returns></returns>
        public static bool OnOperationLog(string tableName,DiffType operationType, string logContent)
        {
            // Off unless Sys_OperateLog is configured true; the default passed here is false.
            if (ConfigTool.GetItemValue<bool>("Sys_OperateLog", false) == false)
            {
                return false;
            }

            LoginUserInfo userInfo = GlobaData.LoginUserInfo;
            // Nothing is recorded without a logged-in user whose UserId is non-empty, and false is
            // returned.
            if (userInfo != null && userInfo.UserId != Guid.Empty)
            {
                try
                {
                    if (userInfo == null)
                    {
                        return false;
                    }
                    Sys_OperateLog entity = new Sys_OperateLog();
                    entity.LogId = Guid.NewGuid();
                    entity.OrgId = userInfo.OrgId;
                    entity.OrgName = userInfo.OrgName;
                    entity.TableName = tableName;
                    // The enum is stored as its integer value, so renumbering DiffType members
                    // would change the meaning of rows already saved.
                    entity.OperationType =(int)operationType;
                    entity.IPAddress = userInfo.LoginIP;
                    entity.MacAddress = userInfo.MacAddress;
                    entity.Memo = logContent;
                    entity.CreateUserId = userInfo.UserId;
                    entity.CreateUserName = userInfo.UserName;
                    entity.CreateTime = DateTime.Now;
                    // Goes through the factory instance because the method is static; it returns
                    // true only when the insert affects at least one row.
                    return BLLFactory<Sys_OperateLogBLL>.Instance.AddEntity(entity) > 0;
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
