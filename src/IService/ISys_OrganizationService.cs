/*
 * Service contract for organization entities, extending the base service with a delete that takes
 * a list of Guid keys and returns a bool.
 */
using Ping.EntityFramework.BaseSystem.Entity;
using Ping.EntityFramework.SugarData.Facade;
using System;
using System.Collections.Generic;

namespace Ping.EntityFramework.BaseSystem.Core.IService
{
    public interface ISys_OrganizationService:IBaseService<Sys_Organization>
    {
        bool DeleteOrgByKey(List<Guid> key);
    }
}
