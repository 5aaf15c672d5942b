/*
 * Builds a fresh SQLite database from schema.sql and seeds a user, two settings and a gender
 * dictionary with two entries. It then logs in, lists the gender entries, asks for PageSize to
 * become 50, deletes the gender item and prints the Sys_OperateLog rows. DbContext.Db builds its
 * client only once, from ConnectionString, so the path has to be set before the first data call.
 */
using Ping.EntityFramework.BaseSystem.Core.BLL;
using Ping.EntityFramework.BaseSystem.Core.Service;
using Ping.EntityFramework.BaseSystem.Entity;
using Ping.EntityFramework.Common;
using Ping.EntityFramework.SugarData;
using System;
using System.Collections.Generic;
using System.IO;

// A fresh SQLite file with the library's schema.
string file = Path.Combine(Path.GetTempPath(), "basesystem-example.db");
// Removes the database left by an earlier run. File.Delete does nothing when the file is absent,
// so the first run works too.
File.Delete(file);
DbContext.ConnectionString = "Data Source=" + file;
// schema.sql is read from the program's output folder, so it has to be copied there at build time.
DbContext.Db.Ado.ExecuteCommand(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "schema.sql")));

// A user, two settings and a dictionary item with two details.
BLLFactory<Sys_UserBLL>.Instance.AddEntity(new Sys_User() { UserId = Guid.NewGuid(), UserCode = "admin", UserPassword = "secret", UserName = "Administrator", OrgId = Guid.NewGuid(), OrgName = "Head office", EnabledMark = 1 });
// The id is kept so that the update below can find this setting by key.
Guid pageSize = Guid.NewGuid();
BLLFactory<Sys_ConfigBLL>.Instance.AddEntity(new Sys_Config() { ConfigId = pageSize, ItemCode = "PageSize", ItemValue = "10" });
BLLFactory<Sys_ConfigBLL>.Instance.AddEntity(new Sys_Config() { ConfigId = Guid.NewGuid(), ItemCode = "Sys_OperateLog", ItemValue = "true" });
// The id links both details to the item and later selects the item for deletion.
Guid gender = Guid.NewGuid();
BLLFactory<Sys_DicItemBLL>.Instance.AddEntity(new Sys_DicItem() { DataItemId = gender, ItemName = "Gender" });
BLLFactory<Sys_DicItemDetailBLL>.Instance.AddEntity(new Sys_DicItemDetail() { ItemDetailId = Guid.NewGuid(), DataItemId = gender, DicItemCode = "Gender", ItemName = "Female", SortNo = 2 });
BLLFactory<Sys_DicItemDetailBLL>.Instance.AddEntity(new Sys_DicItemDetail() { ItemDetailId = Guid.NewGuid(), DataItemId = gender, DicItemCode = "Gender", ItemName = "Male", SortNo = 1 });

Sys_User user = new Sys_UserService().CheckUser("admin", "secret", LoginDeviceType.Web, "127.0.0.1", "00-11-22-33-44-55", out string msg);
// When user is null, the ?. prints an empty name.
Console.WriteLine($"Login: {user?.UserName} ({msg})");

foreach (Sys_DicItemDetail detail in new Sys_DicItemDetailService().GetDicDetailByDicCode("Gender"))
{
    Console.WriteLine($"Gender detail {detail.SortNo}: {detail.ItemName}");
}

new Sys_ConfigService().UpdateValuesByIds(new Dictionary<string, string>() { { pageSize.ToString(), "50" } });
// T is inferred as int from the default 0, so Convert.ChangeType turns the stored text "50" into
// 50. If no row had ItemCode "PageSize", the result would be 0.
Console.WriteLine("PageSize: " + ConfigTool.GetItemValue("PageSize", 0));

new Sys_DicItemService().DeleteDataItemByKey(new List<Guid>() { gender });
foreach (Sys_OperateLog log in DbContext.Db.Ado.SqlQuery<Sys_OperateLog>("select * from Sys_OperateLog order by TableName"))
{
    Console.WriteLine($"Operation log by {log.CreateUserName} on {log.TableName}: {log.Memo}");
}
