/*
 * Service contract for permission entities, extending the base service with one insert that takes
 * a list of permissions together with a module type, a permission category and a Guid object id,
 * and returns a bool.
 */
using Ping.EntityFramework.BaseSystem.Entity;
using Ping.EntityFramework.Common;
using Ping.EntityFramework.SugarData.Facade;
using System;
using System.Collections.Generic;

namespace Ping.EntityFramework.BaseSystem.Core.IService
{
    public interface ISys_PermissionService:IBaseService<Sys_Permission>
    {
        bool InsertPermissions(List<Sys_Permission> list, ModuleType type, PermissionCatagory category, Guid objectId);

    }
}
