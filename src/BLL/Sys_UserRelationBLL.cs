using App.Strings;
using Ping.EntityFramework.BaseSystem.Entity;
using Ping.EntityFramework.SugarData;
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Ping.EntityFramework.BaseSystem.Core.BLL
{
    /// <summary>
    /// Business layer for the links of users to roles.
    /// </summary>
    public class Sys_UserRelationBLL : BaseBLL<Sys_UserRelation>
    {
        public Sys_UserRelationBLL()
        {
            this.Init(this.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name, StringTable.CachedText0());
        }

        /// <summary>
        /// Replaces the role links of uid with the list, each stored with UserId = uid, in one unit of work.
        /// Links of other users stay; a failure is rethrown and nothing is kept.
        /// </summary>
        public bool InsertUserRoleRelation(Guid uid, List<Sys_UserRelation> sys_UserRelations)
        {
            using (var ctx = DbContext.Db.CreateContext<PingUnitOfWorkContext>(true))
            {
                this.Delete(x => x.UserId == uid);
                foreach (Sys_UserRelation relation in sys_UserRelations)
                {
                    if (relation.RelationId == Guid.Empty)
                    {
                        relation.RelationId = Guid.NewGuid();
                    }
                    relation.UserId = uid;
                    this.AddEntity(relation);
                }
                ctx.Commit();
            }
            return true;
        }
    }
}
