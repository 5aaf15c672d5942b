/*
 * Checks that the layers of the library fit together: each service and each data-access class can
 * be built, and each data-access class gives a column alias map. The button, module, role and
 * user-module business classes must each add, read and update a row through BaseBLL.
 */
using Ping.EntityFramework.BaseSystem.Core.BLL;
using Ping.EntityFramework.BaseSystem.Core.DALSQL;
using Ping.EntityFramework.BaseSystem.Core.Service;
using Ping.EntityFramework.BaseSystem.Entity;
using Ping.EntityFramework.SugarData;
using System;
using System.Linq;
using System.Linq.Expressions;
using Xunit;

namespace Ping.EntityFramework.BaseSystem.Core.Tests
{
    public class WiringTests : DbTest
    {
        /// <summary>
        /// Services and data-access classes are both looked for in the assembly of Sys_UserService.
        /// </summary>
        private static readonly Type[] Types = typeof(Sys_UserService).Assembly.GetTypes();

        [Fact]
        public void EveryServiceFindsItsBusinessLayerAndDataAccess()
        {
            // IsPublic is false for nested types, so only top-level public classes count. Fourteen
            // are expected, and CreateInstance throws for any class without a public parameterless
            // constructor.
            var services = Types.Where(t => t.Namespace == typeof(Sys_UserService).Namespace && t.IsPublic).ToList();

            Assert.Equal(14, services.Count);
            Assert.All(services, t => Assert.NotNull(Activator.CreateInstance(t)));
        }

        /// <summary>
        /// Adds the entity, reads it back by key, and updates only the columns set in the
        /// member-init expression. It then compiles that expression and applies it to the entity to
        /// get the expected new value: for the button, Save becomes Store.
        /// </summary>
        private static void AddFindUpdate<T>(BaseBLL<T> bll, T entity, Expression<Func<T, bool>> byKey, Expression<Func<T, T>> columns, Func<T, object> read) where T : class, new()
        {
            Assert.Equal(1, bll.AddEntity(entity));
            Assert.Equal(read(entity), read(bll.First(byKey)));
            Assert.Equal(1, bll.Update(columns, byKey, false));
            Assert.Equal(read(columns.Compile()(entity)), read(bll.First(byKey)));
        }

        [Fact]
        public void ButtonModuleRoleAndUserModuleRecordsAreAddedFoundAndUpdated()
        {
            Guid id = Guid.NewGuid(), module = Guid.NewGuid();
            AddFindUpdate(BLLFactory<Sys_ButtonBLL>.Instance, new Sys_Button() { ButtonId = id, ButtonName = "Save" }, x => x.ButtonId == id, x => new Sys_Button() { ButtonName = "Store" }, x => x.ButtonName);
            AddFindUpdate(BLLFactory<Sys_ModuleBLL>.Instance, new Sys_Module() { ModuleId = id, ModuleName = "Users" }, x => x.ModuleId == id, x => new Sys_Module() { ModuleName = "Accounts" }, x => x.ModuleName);
            AddFindUpdate(BLLFactory<Sys_RoleBLL>.Instance, new Sys_Role() { RoleId = id, RoleName = "Admin" }, x => x.RoleId == id, x => new Sys_Role() { RoleName = "Owner" }, x => x.RoleName);
            AddFindUpdate(BLLFactory<Sys_UserModuleBLL>.Instance, new Sys_UserModule() { UserModuleId = id, UserId = id, ModuleId = id }, x => x.UserModuleId == id, x => new Sys_UserModule() { ModuleId = module }, x => x.ModuleId);
        }

        [Fact]
        public void EveryDataAccessBuildsItsColumnAliasMap()
        {
            var dals = Types.Where(t => t.Namespace == typeof(Sys_UserDAL).Namespace && t.IsPublic).ToList();

            Assert.Equal(14, dals.Count);
            Assert.All(dals, t => Assert.NotNull(t.GetMethod("GetColumnNameAlias").Invoke(Activator.CreateInstance(t), null)));
        }
    }
}
