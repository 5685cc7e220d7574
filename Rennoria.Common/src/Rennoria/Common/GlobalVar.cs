/*
 * Shares static fields across the program; the static constructor runs InitializeStaticFields
 * once, before any of them is first read or written.
 */
using System.Collections;
using System.Collections.Generic;

using NBear.Data;
using Rennoria.Interfaces;

namespace Rennoria.Common
{
    public partial class GlobalVar
    {
        public static SysLoginInfo LoginInfo;
        public static ApplicationInfo AppInfo;
        public static Hashtable FormList;
        public static Hashtable ProcResult;
        public static IEnumerable<string> Rights;

        static GlobalVar()
        {
            InitializeStaticFields();
        }
    }
}
