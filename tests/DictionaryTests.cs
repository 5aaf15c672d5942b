/*
 * Tests the dictionary and organization services: reading the details of one dictionary code in
 * order, and deleting items and organizations by key. A delete leaves the rows in place with
 * DeleteMark 1, and with operation logging on it records who made the change.
 */
using Ping.EntityFramework.BaseSystem.Core.BLL;
using Ping.EntityFramework.BaseSystem.Core.Service;
using Ping.EntityFramework.BaseSystem.Entity;
using Ping.EntityFramework.SugarData;
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace Ping.EntityFramework.BaseSystem.Core.Tests
{
    public class DictionaryTests : DbTest
    {
        /// <summary>
        /// Adds one dictionary item and one detail per sort number, each detail named code plus
        /// number, so AddItem("Gender", 3) gives a detail named Gender3.
        /// </summary>
        private static Guid AddItem(string code, params int[] sortNos)
        {
            Guid id = Guid.NewGuid();
            BLLFactory<Sys_DicItemBLL>.Instance.AddEntity(new Sys_DicItem() { DataItemId = id, ItemName = code });
            foreach (int sortNo in sortNos)
            {
                BLLFactory<Sys_DicItemDetailBLL>.Instance.AddEntity(new Sys_DicItemDetail() { ItemDetailId = Guid.NewGuid(), DataItemId = id, DicItemCode = code, ItemName = code + sortNo, SortNo = sortNo });
            }
            return id;
        }

        [Fact]
        public void GetDicDetailByDicCode_GivesTheCodesDetailsInSortNoOrder()
        {
            // The sort numbers go in as 3, 1, 2, so only ordering by SortNo yields Gender1,
            // Gender2, Gender3; the Country item shows that details of other codes are left out.
            AddItem("Gender", 3, 1, 2);
            AddItem("Country", 0);
            var service = new Sys_DicItemDetailService();

            Assert.Equal(new[] { "Gender1", "Gender2", "Gender3" }, service.GetDicDetailByDicCode("Gender").Select(x => x.ItemName));
            // An unknown code must give an empty sequence, not null.
            Assert.Empty(service.GetDicDetailByDicCode("Unknown"));
        }

        [Fact]
        public void DeleteDataItemByKey_MarksTheItemsAndTheirDetails_AndLogsTheOperation()
        {
            Guid gender = AddItem("Gender", 1, 2);
            Guid country = AddItem("Country", 1);
            // Operation logging is switched on and a user is logged in, since both are needed
            // before a log row is written.
            SetConfig("Sys_OperateLog", "true");
            Sys_User user = LogIn();

            Assert.True(new Sys_DicItemService().DeleteDataItemByKey(new List<Guid>() { gender }));

            Assert.All(All<Sys_DicItem>(), x => Assert.Equal(x.DataItemId == gender ? 1 : 0, x.DeleteMark));
            Assert.All(All<Sys_DicItemDetail>(), x => Assert.Equal(x.DataItemId == gender ? 1 : 0, x.DeleteMark));
            // Exactly one log row for the item table is expected; its Memo names the deleted id
            // and not the untouched one.
            Sys_OperateLog log = Assert.Single(All<Sys_OperateLog>(), x => x.TableName == "Sys_DicItem");
            Assert.Equal(user.UserId, log.CreateUserId);
            Assert.Contains(gender.ToString(), log.Memo);
            Assert.DoesNotContain(country.ToString(), log.Memo);
        }

        [Fact]
        public void DeleteOrgByKey_MarksTheListedOrganizations()
        {
            Guid sales = Guid.NewGuid();
            BLLFactory<Sys_OrganizationBLL>.Instance.AddEntity(new Sys_Organization() { OrgId = sales, OrgName = "Sales" });
            BLLFactory<Sys_OrganizationBLL>.Instance.AddEntity(new Sys_Organization() { OrgId = Guid.NewGuid(), OrgName = "Support" });

            Assert.True(new Sys_OrganizationService().DeleteOrgByKey(new List<Guid>() { sales }));

            Assert.All(All<Sys_Organization>(), x => Assert.Equal(x.OrgId == sales ? 1 : 0, x.DeleteMark));
        }
    }
}
