namespace Ping.EntityFramework.Common
{
    public static class GlobaData
    {
        /// <summary>
        /// The user of the last successful login; the error and operation logs are stamped with it.
        /// </summary>
        public static LoginUserInfo LoginUserInfo { get; set; }
    }
}
