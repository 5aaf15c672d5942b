/*
 * Tests that saving permissions or user roles replaces the set stored for one owner and scope, and
 * leaves the rows of every other owner and scope alone.
 */
using Ping.EntityFramework.BaseSystem.Core.Service;
using Ping.EntityFramework.BaseSystem.Entity;
using Ping.EntityFramework.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace Ping.EntityFramework.BaseSystem.Core.Tests
{
    public class PermissionTests : DbTest
    {
        [Fact]
        public void InsertPermissions_ReplacesOnlyTheObjectsScope()
        {
            Guid role = Guid.NewGuid(), otherRole = Guid.NewGuid(), module = Guid.NewGuid(), button = Guid.NewGuid();
            var service = new Sys_PermissionService();
            // Three earlier sets: a module permission for the role that the later call must
            // replace, a button permission for the same role, and a module permission for another
            // role; the last two must stay as they are.
            service.InsertPermissions(new List<Sys_Permission>() { new Sys_Permission() { ItemId = Guid.NewGuid() } }, ModuleType.Module, PermissionCatagory.Role, role);
            service.InsertPermissions(new List<Sys_Permission>() { new Sys_Permission() { ItemId = button } }, ModuleType.Button, PermissionCatagory.Role, role);
            service.InsertPermissions(new List<Sys_Permission>() { new Sys_Permission() { ItemId = button } }, ModuleType.Module, PermissionCatagory.Role, otherRole);

            Assert.True(service.InsertPermissions(new List<Sys_Permission>() { new Sys_Permission() { ItemId = module } }, ModuleType.Module, PermissionCatagory.Role, role));

            // Rows are compared as tuples sorted by their text, since the table's read order is
            // not fixed. Category and ModuleType come back as numbers: the expected rows have Role
            // as 1, Module as 1 and Button as 2.
            var stored = All<Sys_Permission>().Select(x => (x.ObjectId, x.Category, x.ModuleType, x.ItemId)).OrderBy(x => x.ToString());
            var expected = new[] { (role, 1, 1, module), (role, 1, 2, button), (otherRole, 1, 1, button) }.OrderBy(x => x.ToString());
            Assert.Equal(expected, stored);
        }

        [Fact]
        public void InsertUserRoleRelation_ReplacesOnlyThatUsersRoles()
        {
            Guid ann = Guid.NewGuid(), bob = Guid.NewGuid(), admin = Guid.NewGuid(), guest = Guid.NewGuid();
            var service = new Sys_UserRelationService();
            service.InsertUserRoleRelation(ann, new List<Sys_UserRelation>() { new Sys_UserRelation() { ObjectId = guest } });
            service.InsertUserRoleRelation(bob, new List<Sys_UserRelation>() { new Sys_UserRelation() { ObjectId = guest } });

            // Saving the first user's roles again drops their guest role and keeps the other
            // user's.
            Assert.True(service.InsertUserRoleRelation(ann, new List<Sys_UserRelation>() { new Sys_UserRelation() { ObjectId = admin } }));

            var stored = All<Sys_UserRelation>().Select(x => (x.UserId, x.ObjectId)).OrderBy(x => x.ToString());
            Assert.Equal(new[] { (ann, admin), (bob, guest) }.OrderBy(x => x.ToString()), stored);
        }
    }
}
