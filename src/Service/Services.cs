/*
 * Exposes each system entity through a thin service class that sits on the shared BaseService<T>
 * and forwards work to a business-logic object. Each constructor fetches that object from
 * BLLFactory<T>.Instance, hands it to the base class, then reads it back from baseBLL as its
 * concrete type so the entity-specific methods can be called. Most methods forward their arguments
 * and return value unchanged. The two delete methods instead open a unit-of-work context, mark
 * rows as deleted by setting DeleteMark, and commit.
 */
using Ping.EntityFramework.Common;
using Ping.EntityFramework.BaseSystem.Entity;
using Ping.EntityFramework.BaseSystem.Core.IService;
using Ping.EntityFramework.SugarData;
using Ping.EntityFramework.SugarData.Facade;
using Ping.EntityFramework.Utils.Extension;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ping.EntityFramework.BaseSystem.Core.Service
{
    /// <summary>
    /// Adds nothing to BaseService beyond holding the typed BLL reference; the classes below follow
    /// the same constructor pattern.
    /// </summary>
    public class Sys_ButtonService : BaseService<Sys_Button>, ISys_ButtonService
    {
        Core.BLL.Sys_ButtonBLL sys_ButtonBLL;

        public Sys_ButtonService() : base(BLLFactory<Core.BLL.Sys_ButtonBLL>.Instance)
        {
            this.sys_ButtonBLL = this.baseBLL as Core.BLL.Sys_ButtonBLL;
        }

    }
    public class Sys_ConfigService : BaseService<Sys_Config>, ISys_ConfigService
    {
        Core.BLL.Sys_ConfigBLL sys_ConfigBLL;

        public Sys_ConfigService() : base(BLLFactory<Core.BLL.Sys_ConfigBLL>.Instance)
        {
            // The as cast yields null rather than throwing when baseBLL is not a Sys_ConfigBLL, so
            // a mismatched factory type would only surface later as a NullReferenceException in
            // UpdateValuesByIds.
            this.sys_ConfigBLL = this.baseBLL as Core.BLL.Sys_ConfigBLL;
        }

        /// <summary>
        /// Hands the whole dictionary to the BLL in one call; how its keys and values are applied
        /// is decided there.
        /// </summary>
        public bool UpdateValuesByIds(Dictionary<string, string> dic)
        {
            return sys_ConfigBLL.UpdateValuesByIds(dic);
        }
    }
    public class Sys_DicItemDetailService : BaseService<Sys_DicItemDetail>, ISys_DicItemDetailService
    {
        Core.BLL.Sys_DicItemDetailBLL sys_DicItemDetailBLL;

        public Sys_DicItemDetailService() : base(BLLFactory<Core.BLL.Sys_DicItemDetailBLL>.Instance)
        {
            this.sys_DicItemDetailBLL = this.baseBLL as Core.BLL.Sys_DicItemDetailBLL;
        }

        public List<Sys_DicItemDetail> GetDicDetailByDicCode(string dicCode)
        {
            return sys_DicItemDetailBLL.GetDicDetailByDicCode(dicCode);
        }
    }
    public class Sys_DicItemService : BaseService<Sys_DicItem>, ISys_DicItemService
    {
        private readonly Core.BLL.Sys_DicItemBLL sys_DicItemBLL;

        public Sys_DicItemService() : base(BLLFactory<Core.BLL.Sys_DicItemBLL>.Instance)
        {
            this.sys_DicItemBLL = this.baseBLL as Core.BLL.Sys_DicItemBLL;
        }

        /// <summary>
        /// Soft-deletes dictionary items and their detail rows: rows whose DataItemId is in keys
        /// get DeleteMark set to DeleteMark.Yes as an int rather than being removed. It returns
        /// true once Commit succeeds and rethrows any exception, so it never returns false. An
        /// empty keys list matches no rows, yet the context still commits and the result is true.
        /// </summary>
        public bool DeleteDataItemByKey(List<Guid> keys)
        {
            var res = false;
            // Both updates below run inside this context before its single Commit; leaving the
            // using block disposes the context whether or not Commit was reached.
            using (var ctx = SugarData.DbContext.Db.CreateContext<PingUnitOfWorkContext>(true))
            {
                try
                {
                    // The detail BLL is fetched from the factory here because this class only
                    // keeps the item BLL in a field.
                    var sys_DicItemDetailBLL = SugarData.BLLFactory<Core.BLL.Sys_DicItemDetailBLL>.Instance;
                    // Details are marked before their parent items; with keys = [A], every detail
                    // whose DataItemId is A and the item A itself end up with the Yes mark.
                    sys_DicItemDetailBLL.Update(x => new Sys_DicItemDetail() { DeleteMark = DeleteMark.Yes.ToInt() }, x => keys.Contains(x.DataItemId), true);
                    sys_DicItemBLL.Update(x => new Sys_DicItem() { DeleteMark = DeleteMark.Yes.ToInt() }, x => keys.Contains(x.DataItemId), true);
                    // res becomes true only after Commit returns, so an exception from Commit
                    // skips that assignment and propagates.
                    ctx.Commit();
                    res = true;
                }
                catch (Exception e)
                {
                    throw e;
                }
            }
            return res;
        }
    }
    public class Sys_ExceptionService : BaseService<Sys_Exception>, ISys_ExceptionService
    {
        Core.BLL.Sys_ExceptionBLL sys_ExceptionBLL;

        public Sys_ExceptionService() : base(BLLFactory<Core.BLL.Sys_ExceptionBLL>.Instance)
        {
            this.sys_ExceptionBLL = this.baseBLL as Core.BLL.Sys_ExceptionBLL;
        }
    }
    public class Sys_LoginLogService : BaseService<Sys_LoginLog>, ISys_LoginLogService
    {
        Core.BLL.Sys_LoginLogBLL sys_LoginLogBLL;

        public Sys_LoginLogService() : base(BLLFactory<Core.BLL.Sys_LoginLogBLL>.Instance)
        {
            this.sys_LoginLogBLL = this.baseBLL as Core.BLL.Sys_LoginLogBLL;
        }

        /// <summary>
        /// Forwards the login status, user, device type, address and note unchanged to the BLL and
        /// returns its bool result.
        /// </summary>
        public bool AddLoginLog(int loginStatus, string userId, int deviceType, string ip, string macAddr, string note)
        {
            return sys_LoginLogBLL.AddLoginLog(loginStatus, userId, deviceType, ip, macAddr, note);
        }
    }
    public class Sys_ModuleService : BaseService<Sys_Module>, ISys_ModuleService
    {
        Core.BLL.Sys_ModuleBLL sys_ModuleBLL;

        public Sys_ModuleService() : base(BLLFactory<Core.BLL.Sys_ModuleBLL>.Instance)
        {
            this.sys_ModuleBLL = this.baseBLL as Core.BLL.Sys_ModuleBLL;
        }
    }

    public class Sys_OperateLogService : BaseService<Sys_OperateLog>, ISys_OperateLogService
    {
        Core.BLL.Sys_OperateLogBLL sys_OperateLogBLL;

        public Sys_OperateLogService() : base(BLLFactory<Core.BLL.Sys_OperateLogBLL>.Instance)
        {
            this.sys_OperateLogBLL = this.baseBLL as Core.BLL.Sys_OperateLogBLL;
        }
    }


    public class Sys_OrganizationService : BaseService<Sys_Organization>, ISys_OrganizationService
    {
        private readonly Core.BLL.Sys_OrganizationBLL sys_OrganizationBLL;

        public Sys_OrganizationService() : base(BLLFactory<Core.BLL.Sys_OrganizationBLL>.Instance)
        {
            this.sys_OrganizationBLL = this.baseBLL as Core.BLL.Sys_OrganizationBLL;
        }
        /// <summary>
        /// Works like DeleteDataItemByKey but marks only Sys_Organization rows whose OrgId is in
        /// keys, touching no related rows; it likewise returns true or throws.
        /// </summary>
        public bool DeleteOrgByKey(List<Guid> keys)
        {
            var res = false;
            using (var ctx = SugarData.DbContext.Db.CreateContext<PingUnitOfWorkContext>(true))
            {
                try
                {
                    sys_OrganizationBLL.Update(x => new Sys_Organization() { DeleteMark = DeleteMark.Yes.ToInt() }, x => keys.Contains(x.OrgId), true);
                    ctx.Commit();
                    res = true;
                }
                catch (Exception e)
                {
                    throw e;
                }
            }
            return res;
        }
    }
    public class Sys_PermissionService : BaseService<Sys_Permission>, ISys_PermissionService
    {
        Core.BLL.Sys_PermissionBLL sys_PermissionBLL;

        public Sys_PermissionService() : base(BLLFactory<Core.BLL.Sys_PermissionBLL>.Instance)
        {
            this.sys_PermissionBLL = this.baseBLL as Core.BLL.Sys_PermissionBLL;
        }

        /// <summary>
        /// Passes the list together with the module type, category and objectId to the BLL, which
        /// holds the insert logic.
        /// </summary>
        public bool InsertPermissions(List<Sys_Permission> list, ModuleType type, PermissionCatagory category, Guid objectId)
        {
            return sys_PermissionBLL.InsertPermissions(list, type, category,objectId);
        }
    }
    public class Sys_RoleService : BaseService<Sys_Role>, ISys_RoleService
    {
        Core.BLL.Sys_RoleBLL sys_RoleBLL;

        public Sys_RoleService() : base(BLLFactory<Core.BLL.Sys_RoleBLL>.Instance)
        {
            this.sys_RoleBLL = this.baseBLL as Core.BLL.Sys_RoleBLL;
        }
    }


    public class Sys_UserModuleService : BaseService<Sys_UserModule>, ISys_UserModuleService
    {
        Core.BLL.Sys_UserModuleBLL sys_UserModuleBLL;

        public Sys_UserModuleService() : base(BLLFactory<Core.BLL.Sys_UserModuleBLL>.Instance)
        {
            this.sys_UserModuleBLL = this.baseBLL as Core.BLL.Sys_UserModuleBLL;
        }
    }
    public class Sys_UserRelationService : BaseService<Sys_UserRelation>, ISys_UserRelationService
    {
        Core.BLL.Sys_UserRelationBLL sys_UserRelationBLL;

        public Sys_UserRelationService() : base(BLLFactory<Core.BLL.Sys_UserRelationBLL>.Instance)
        {
            this.sys_UserRelationBLL = this.baseBLL as Core.BLL.Sys_UserRelationBLL;
        }

        /// <summary>
        /// Forwards the user id and the relation list to the BLL unchanged.
        /// </summary>
        public bool InsertUserRoleRelation(Guid uid, List<Sys_UserRelation> sys_UserRelations)
        {
            return sys_UserRelationBLL.InsertUserRoleRelation(uid, sys_UserRelations);
        }
    }
    public class Sys_UserService : BaseService<Sys_User>, ISys_UserService
    {
        Core.BLL.Sys_UserBLL sys_UserBLL;

        public Sys_UserService() : base(BLLFactory<Core.BLL.Sys_UserBLL>.Instance)
        {
            this.sys_UserBLL = this.baseBLL as Core.BLL.Sys_UserBLL;
        }
        /// <summary>
        /// The out parameter msg is filled by the BLL call and passed straight back, alongside the
        /// returned Sys_User.
        /// </summary>
        public Sys_User CheckUser(string userCode, string userPassword, LoginDeviceType loginDeviceType, string ip, string macAddr, out string msg)
        {
            return sys_UserBLL.CheckUser(userCode, userPassword, loginDeviceType, ip, macAddr, out msg);
        }
    }
}
