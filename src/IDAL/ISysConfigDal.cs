/*
 * Declares data access for configuration entities, adding one bulk update that takes a
 * string-to-string dictionary and returns a bool.
 */
using Ping.EntityFramework.BaseSystem.Entity;
using Ping.EntityFramework.SugarData;
using System;
using System.Collections.Generic;

namespace Ping.EntityFramework.BaseSystem.Core.IDAL
{
    interface ISysConfigDal:IBaseDAL<Sys_Config>
    {
        
        bool UpdateValuesByIds(Dictionary<String,String> dic);
    }
}
