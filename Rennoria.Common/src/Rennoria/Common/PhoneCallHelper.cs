/*
 * Static holder of private fields; only EnvSet is public, a plain read-write wrapper over _EnvSet
 * with no checks, shared process-wide.
 */
using Rennoria.Interfaces;

namespace Rennoria.Common
{
    public static class PhoneCallHelper
    {
        /// <summary>
        /// TSP文件标识串.
        /// </summary>
        static private string TSPFileStr = null;
        static private int TSPLineCount = 0;
        static private string TSPName = null;
        static private bool _EnvSet;
        static public bool EnvSet
        {
            get
            {
                return _EnvSet;
            }
            set
            {
                _EnvSet = value;
            }
        }
    }
}
