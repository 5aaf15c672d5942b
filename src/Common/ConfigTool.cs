using Ping.EntityFramework.BaseSystem.Core.BLL;
using Ping.EntityFramework.BaseSystem.Entity;
using Ping.EntityFramework.SugarData;
using System;

namespace Ping.EntityFramework.Common
{
    public static class ConfigTool
    {
        /// <summary>
        /// The ItemValue of the setting with this ItemCode converted to T, or defaultValue when there is none.
        /// </summary>
        public static T GetItemValue<T>(string itemCode, T defaultValue)
        {
            Sys_Config config = BLLFactory<Sys_ConfigBLL>.Instance.First(it => it.ItemCode == itemCode);
            if (config == null)
            {
                return defaultValue;
            }
            return (T)Convert.ChangeType(config.ItemValue, typeof(T));
        }
    }
}
