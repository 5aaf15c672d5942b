/*
 * Service contract for user relation entities, extending the base service with one method that
 * takes a user Guid and a list of relations and returns a bool.
 */
using Ping.EntityFramework.BaseSystem.Entity;
using Ping.EntityFramework.SugarData.Facade;
using System;
using System.Collections.Generic;

namespace Ping.EntityFramework.BaseSystem.Core.IService
{
    public interface ISys_UserRelationService:IBaseService<Sys_UserRelation>
    {
        bool InsertUserRoleRelation(Guid uid, List<Sys_UserRelation> sys_UserRelations);
    }
}
