/*
 * Tests the login, exception and operation logs, each switched by a config row. The login log is
 * written unless Sys_LoginLog is false, while the exception and operation logs are written only
 * when their config is true and a user is logged in. A written row takes the user's name and
 * organization from the stored user, and the IP and MAC given at login.
 */
using Ping.EntityFramework.BaseSystem.Core.BLL;
using Ping.EntityFramework.BaseSystem.Core.Service;
using Ping.EntityFramework.BaseSystem.Entity;
using SqlSugar;
using System;
using Xunit;

namespace Ping.EntityFramework.BaseSystem.Core.Tests
{
    public class LogTests : DbTest
    {
        [Fact]
        public void AddLoginLog_WritesTheStoredUsersOrganizationAndName()
        {
            Sys_User user = AddUser("ann", "pw");

            // The arguments are status 1 and device 2, as the row read back shows; the id is
            // upper-cased to show that finding the user does not depend on the id's letter case.
            Assert.True(new Sys_LoginLogService().AddLoginLog(1, user.UserId.ToString().ToUpper(), 2, "10.0.0.5", "mac", "note"));

            Sys_LoginLog log = Assert.Single(All<Sys_LoginLog>());
            Assert.Equal((user.UserId, user.OrgId, user.OrgName, user.UserName, 2, 1), (log.UserId, log.OrgId, log.OrgName, log.UserName, log.LoginDevice, log.Status));
        }

        [Fact]
        public void AddLoginLog_IsFalseForAnEmptyOrUnknownUser_AndWhenSwitchedOff()
        {
            Sys_User user = AddUser("ann", "pw");
            var service = new Sys_LoginLogService();

            // An empty id and the id of no stored user both give false before any config exists.
            // The stored user then gives false once the switch is false, and no call leaves a row.
            Assert.False(service.AddLoginLog(1, "", 1, null, null, null));
            Assert.False(service.AddLoginLog(1, Guid.NewGuid().ToString(), 1, null, null, null));
            SetConfig("Sys_LoginLog", "false");
            Assert.False(service.AddLoginLog(1, user.UserId.ToString(), 1, null, null, null));
            Assert.Empty(All<Sys_LoginLog>());
        }

        [Fact]
        public void OnExceptionLog_WritesOnlyWhenSwitchedOnAndAUserIsLoggedIn()
        {
            // With no config row the exception log counts as off; with it on but nobody logged in,
            // the call is still false.
            Assert.False(Sys_ExceptionBLL.OnExceptionLog("source", "error"));
            SetConfig("Sys_Exception", "true");
            Assert.False(Sys_ExceptionBLL.OnExceptionLog("source", "error"));
            Sys_User user = LogIn();

            Assert.True(Sys_ExceptionBLL.OnExceptionLog("source", "error", "memo"));

            Sys_Exception log = Assert.Single(All<Sys_Exception>());
            Assert.Equal((user.UserId, user.UserName, user.OrgId, "127.0.0.1", "error"), (log.CreateUserId, log.CreateUserName, log.OrgId, log.LoginIP, log.ErrorText));
        }

        [Fact]
        public void OnOperationLog_WritesOnlyWhenSwitchedOnAndAUserIsLoggedIn()
        {
            Assert.False(Sys_OperateLogBLL.OnOperationLog("Sys_Role", DiffType.delete, "content"));
            SetConfig("Sys_OperateLog", "true");
            Assert.False(Sys_OperateLogBLL.OnOperationLog("Sys_Role", DiffType.delete, "content"));
            Sys_User user = LogIn();

            Assert.True(Sys_OperateLogBLL.OnOperationLog("Sys_Role", DiffType.delete, "content"));

            Sys_OperateLog log = Assert.Single(All<Sys_OperateLog>());
            Assert.Equal((user.UserId, user.OrgName, "Sys_Role", (int)DiffType.delete, "00-11-22-33-44-55"), (log.CreateUserId, log.OrgName, log.TableName, log.OperationType, log.MacAddress));
        }
    }
}
