using App.Strings;
using Ping.EntityFramework.BaseSystem.Entity;
using Ping.EntityFramework.Common;
using Ping.EntityFramework.SugarData;
using Ping.EntityFramework.Utils.Extension;
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Ping.EntityFramework.BaseSystem.Core.BLL
{
    /// <summary>
    /// Business layer for the permissions of roles and users.
    /// </summary>
    public class Sys_PermissionBLL : BaseBLL<Sys_Permission>
    {
        public Sys_PermissionBLL()
        {
            this.Init(this.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name, StringTable.CachedText0());
        }

        /// <summary>
        /// Replaces the permissions of objectId for this category and module type with the list, each stamped
        /// with them, in one unit of work. Other scopes stay; a failure is rethrown and nothing is kept.
        /// </summary>
        public bool InsertPermissions(List<Sys_Permission> list, ModuleType type, PermissionCatagory category, Guid objectId)
        {
            int moduleType = type.ToInt();
            int catagory = category.ToInt();
            using (var ctx = DbContext.Db.CreateContext<PingUnitOfWorkContext>(true))
            {
                this.Delete(x => x.ObjectId == objectId && x.Category == catagory && x.ModuleType == moduleType);
                foreach (Sys_Permission permission in list)
                {
                    if (permission.PermissionId == Guid.Empty)
                    {
                        permission.PermissionId = Guid.NewGuid();
                    }
                    permission.ObjectId = objectId;
                    permission.Category = catagory;
                    permission.ModuleType = moduleType;
                    this.AddEntity(permission);
                }
                ctx.Commit();
            }
            return true;
        }
    }
}
