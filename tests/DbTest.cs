/*
 * Base class for the database tests. Once, before the first test, it points DbContext at a new
 * SQLite file under the temp folder and builds the tables from schema.sql beside the test
 * binaries. Before each test it empties every entity table and clears the logged-in user. Its
 * helpers add config rows and users through the business layer, log a user in, and read whole
 * tables back.
 */
using Ping.EntityFramework.BaseSystem.Core.BLL;
using Ping.EntityFramework.BaseSystem.Core.Service;
using Ping.EntityFramework.BaseSystem.Entity;
using Ping.EntityFramework.Common;
using Ping.EntityFramework.SugarData;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xunit;

// The tests share DbContext.Db, the one client, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Ping.EntityFramework.BaseSystem.Core.Tests
{
    /// <summary>
    /// Points DbContext at a fresh SQLite file with the shipped schema, and empties its tables before each test.
    /// </summary>
    public abstract class DbTest
    {
        static DbTest()
        {
            DbContext.ConnectionString = "Data Source=" + Path.Combine(Path.GetTempPath(), "basesystem-" + Guid.NewGuid() + ".db");
            // ExecuteCommand runs the whole file as one script of several statements.
            DbContext.Db.Ado.ExecuteCommand(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "schema.sql")));
        }

        protected DbTest()
        {
            // Every type in the namespace of Sys_User, whatever its access, is taken as a table of
            // the same name, so a type there without a table would make the delete throw.
            foreach (Type table in typeof(Sys_User).Assembly.GetTypes().Where(t => t.Namespace == typeof(Sys_User).Namespace))
            {
                DbContext.Db.Ado.ExecuteCommand("delete from " + table.Name);
            }
            GlobaData.LoginUserInfo = null;
        }

        protected static List<T> All<T>() where T : new()
        {
            // Columns fill the properties of T whose names match them in any letter case; a column
            // with no such property is skipped.
            return DbContext.Db.Ado.SqlQuery<T>("select * from " + typeof(T).Name);
        }

        protected static Guid SetConfig(string itemCode, string itemValue)
        {
            Guid id = Guid.NewGuid();
            BLLFactory<Sys_ConfigBLL>.Instance.AddEntity(new Sys_Config() { ConfigId = id, ItemCode = itemCode, ItemValue = itemValue });
            return id;
        }

        protected static Sys_User AddUser(string userCode, string userPassword, int enabledMark = 1)
        {
            Sys_User user = new Sys_User() { UserId = Guid.NewGuid(), UserCode = userCode, UserPassword = userPassword, UserName = userCode + " name", OrgId = Guid.NewGuid(), OrgName = "Head office", EnabledMark = enabledMark };
            BLLFactory<Sys_UserBLL>.Instance.AddEntity(user);
            return user;
        }

        protected static Sys_User LogIn()
        {
            Sys_User user = AddUser("admin", "secret");
            // CheckUser fills GlobaData.LoginUserInfo, which the logging tests need, and also
            // writes a login-log row; the message it gives back is dropped.
            new Sys_UserService().CheckUser("admin", "secret", LoginDeviceType.Web, "127.0.0.1", "00-11-22-33-44-55", out _);
            return user;
        }
    }
}
