/*
 * Tests the config service and ConfigTool against the shared SQLite file: a batch update of values
 * keyed by the text of their ids, and typed reads of a value by its item code that fall back to a
 * default.
 */
using Ping.EntityFramework.BaseSystem.Core.Service;
using Ping.EntityFramework.Common;
using System;
using System.Collections.Generic;
using Xunit;

namespace Ping.EntityFramework.BaseSystem.Core.Tests
{
    public class ConfigTests : DbTest
    {
        [Fact]
        public void UpdateValuesByIds_ChangesEveryValue_AndABatchWithAnInvalidIdKeepsNone()
        {
            Guid pageSize = SetConfig("PageSize", "10");
            Guid theme = SetConfig("Theme", "light");
            var service = new Sys_ConfigService();

            Assert.True(service.UpdateValuesByIds(new Dictionary<string, string>() { { pageSize.ToString(), "20" }, { theme.ToString(), "dark" } }));
            Assert.Equal(20, ConfigTool.GetItemValue("PageSize", 0));
            Assert.Equal("dark", ConfigTool.GetItemValue("Theme", ""));

            // The valid id comes first, yet its value 50 must not survive: the test expects a
            // FormatException for the non-Guid key and PageSize still at 20, so the batch is kept
            // whole or not at all.
            Assert.Throws<FormatException>(() => service.UpdateValuesByIds(new Dictionary<string, string>() { { pageSize.ToString(), "50" }, { "not-a-guid", "x" } }));
            Assert.Equal(20, ConfigTool.GetItemValue("PageSize", 0));
        }

        [Fact]
        public void GetItemValue_ConvertsAStoredValue_AndGivesTheDefaultForAMissingOne()
        {
            SetConfig("Sys_LoginLog", "false");

            Assert.False(ConfigTool.GetItemValue("Sys_LoginLog", true));
            Assert.True(ConfigTool.GetItemValue("Sys_Missing", true));
        }
    }
}
