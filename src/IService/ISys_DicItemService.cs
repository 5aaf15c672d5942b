/*
 * Service contract for dictionary items, extending the base service with a delete that takes a
 * list of Guid keys and returns a bool.
 */
using Ping.EntityFramework.BaseSystem.Entity;
using Ping.EntityFramework.SugarData.Facade;
using System;
using System.Collections.Generic;

namespace Ping.EntityFramework.BaseSystem.Core.IService
{
    public interface ISys_DicItemService:IBaseService<Sys_DicItem>
    {
        bool DeleteDataItemByKey(List<Guid> key);
    }
}
