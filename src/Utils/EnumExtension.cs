/*
 * Gives an enum's number, so ModuleType.Button becomes 2 and PermissionCatagory.Role becomes 1.
 */
using System;

namespace Ping.EntityFramework.Utils.Extension
{
    public static class EnumExtension
    {
        public static int ToInt(this Enum value)
        {
            return Convert.ToInt32(value);
        }
    }
}
