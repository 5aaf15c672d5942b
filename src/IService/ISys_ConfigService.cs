/*
 * Service contract for configuration entities, extending the base service with one bulk update
 * taking a string-to-string dictionary and returning a bool.
 */
using Ping.EntityFramework.BaseSystem.Entity;
using Ping.EntityFramework.SugarData.Facade;
using System;
using System.Collections.Generic;

namespace Ping.EntityFramework.BaseSystem.Core.IService
{
    public interface ISys_ConfigService:IBaseService<Sys_Config>
    {
        
        bool UpdateValuesByIds(Dictionary<String,String> dic);
    }
}
