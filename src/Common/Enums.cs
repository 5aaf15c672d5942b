namespace Ping.EntityFramework.Common
{
    public enum DeleteMark
    {
        No = 0,
        Yes = 1
    }

    public enum LoginDeviceType
    {
        Web = 1,
        Android = 2,
        Ios = 3
    }

    /// <summary>
    /// What a permission grants: a menu module or a button.
    /// </summary>
    public enum ModuleType
    {
        Module = 1,
        Button = 2
    }

    /// <summary>
    /// What a permission's object id is: a role or a user.
    /// </summary>
    public enum PermissionCatagory
    {
        Role = 1,
        User = 2
    }
}
