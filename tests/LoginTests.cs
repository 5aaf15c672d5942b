/*
 * Tests CheckUser, which looks a user up by code and password, fills GlobaData.LoginUserInfo on
 * success, and writes a login-log row whose status tells the outcome.
 */
using Ping.EntityFramework.BaseSystem.Core.Service;
using Ping.EntityFramework.BaseSystem.Entity;
using Ping.EntityFramework.Common;
using Xunit;

namespace Ping.EntityFramework.BaseSystem.Core.Tests
{
    public class LoginTests : DbTest
    {
        [Fact]
        public void CheckUser_WithTheRightPassword_ReturnsTheUserAndLogsItIn()
        {
            Sys_User user = AddUser("ann", "pw");

            Sys_User found = new Sys_UserService().CheckUser("ann", "pw", LoginDeviceType.Android, "10.0.0.5", "mac", out string msg);

            Assert.Equal(user.UserId, found.UserId);
            Assert.Equal((user.UserId, user.OrgName, "10.0.0.5"), (GlobaData.LoginUserInfo.UserId, GlobaData.LoginUserInfo.OrgName, GlobaData.LoginUserInfo.LoginIP));
            Sys_LoginLog log = Assert.Single(All<Sys_LoginLog>());
            // Status 1 for success, device 2 for the Android value passed in, and the row's Memo
            // equals the message handed back.
            Assert.Equal((1, 2, msg), (log.Status, log.LoginDevice, log.Memo));
        }

        [Theory]
        [InlineData("ann", "wrong", 1, 2)]
        [InlineData("ann", "pw", 0, 4)]
        public void CheckUser_RefusesAWrongPasswordOrAFrozenUser_AndLogsTheStatus(string userCode, string userPassword, int enabledMark, int loginStatus)
        {
            AddUser("ann", "pw", enabledMark);

            Assert.Null(new Sys_UserService().CheckUser(userCode, userPassword, LoginDeviceType.Web, null, null, out string msg));

            Assert.NotEmpty(msg);
            Assert.Null(GlobaData.LoginUserInfo);
            Assert.Equal(loginStatus, Assert.Single(All<Sys_LoginLog>()).Status);
        }

        [Fact]
        public void CheckUser_WithAnUnknownCode_GivesNullAndNoLog()
        {
            AddUser("ann", "pw");

            Assert.Null(new Sys_UserService().CheckUser("bob", "pw", LoginDeviceType.Web, null, null, out string msg));

            Assert.NotEmpty(msg);
            // A code with no stored user writes no login-log row at all.
            Assert.Empty(All<Sys_LoginLog>());
        }
    }
}
