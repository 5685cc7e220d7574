using System;

namespace Rennoria.Common
{
    /// <summary>
    /// The signed-in account and its folders; the client sets them when the user logs in.
    /// </summary>
    public struct SysLoginInfo
    {
        public Guid? LoginUserID;
        public Guid? LoginEmployeeID;
        public string UserDataPath;
        public string PassWordBoxPath;
        public string CachePath;
    }
}
