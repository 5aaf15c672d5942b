/*
 * Holds the identity, organization and client address copied in at a successful login.
 */
using System;

namespace Ping.EntityFramework.Common
{
    public class LoginUserInfo
    {
        public Guid UserId { get; set; }
        public string UserName { get; set; }
        public Guid OrgId { get; set; }
        public string OrgName { get; set; }
        public string LoginIP { get; set; }
        public string MacAddress { get; set; }
    }
}
