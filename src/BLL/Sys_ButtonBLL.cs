/*
 * Business-logic class for Sys_Button; its constructor only passes its type name, assembly name
 * and a StringTable text to BaseBLL.Init.
 */
using App.Strings;
using Ping.EntityFramework.BaseSystem.Entity;
using Ping.EntityFramework.SugarData;
using System.Reflection;


namespace Ping.EntityFramework.BaseSystem.Core.BLL
{
    public class Sys_ButtonBLL : BaseBLL<Sys_Button>
    {
        public Sys_ButtonBLL()
        {
            this.Init(this.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name, StringTable.CachedText0());
        }
    }
}
