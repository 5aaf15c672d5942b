using SqlSugar;

namespace Ping.EntityFramework.SugarData
{
    /// <summary>
    /// The unit of work the services and DALs open on DbContext.Db.
    /// </summary>
    public class PingUnitOfWorkContext : SugarUnitOfWork
    {
    }
}
