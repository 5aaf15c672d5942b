/*
 * Generic service contract for an entity class T, with no members of its own.
 */
namespace Ping.EntityFramework.SugarData.Facade
{
    public interface IBaseService<T> where T : class, new()
    {
    }
}
