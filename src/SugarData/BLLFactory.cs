namespace Ping.EntityFramework.SugarData
{
    /// <summary>
    /// One shared instance of each BLL type.
    /// </summary>
    public static class BLLFactory<T> where T : new()
    {
        public static T Instance { get; } = new T();
    }
}
