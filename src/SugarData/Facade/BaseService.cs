namespace Ping.EntityFramework.SugarData.Facade
{
    /// <summary>
    /// Service over the BLL it is given.
    /// </summary>
    public class BaseService<T> : IBaseService<T> where T : class, new()
    {
        protected BaseBLL<T> baseBLL;

        public BaseService(BaseBLL<T> baseBLL)
        {
            this.baseBLL = baseBLL;
        }
    }
}
