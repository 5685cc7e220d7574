/*
 * Releases the current process's working-set memory through the psapi EmptyWorkingSet call on the
 * process handle. The call is wrapped in a ThreadStart delegate so that it can run on its own
 * thread, and any exception it raises is swallowed.
 */
using System;
using System.Diagnostics;
using System.Threading;

internal static class MemoryTrimmer
{
    #region 私有成员

    /// <summary>
    /// 默认用户异常处理
    /// </summary>
    static UnhandledExceptionEventHandler UnhandledExceptionHandler =
        delegate(object sender, UnhandledExceptionEventArgs e)
        {
        };

    /// <summary>
    /// 执行真正的内为回收.
    /// </summary>
    static ThreadStart DoEmptyingWorkingSet =
       delegate
       {
           // A failed trim is ignored, so this delegate never throws on its thread.
           try
           {
               MemoryTrimmer.EmptyWorkingSet(Process.GetCurrentProcess().Handle);
           }
           catch
           {
           }
       };

    /// <summary>
    /// 清空工作缓存.
    /// </summary>
    /// <returns>清空工作缓存</returns>
    [System.Runtime.InteropServices.DllImport ("kernel32.dll")]
    private static extern bool SetProcessWorkingSetSize (IntPtr proc, int min, int max);

    /// <summary>
    /// 清空内存需要使用的 DLL
    /// </summary>
    [System.Runtime.InteropServices.DllImport("psapi.dll")]
    private static extern int EmptyWorkingSet(IntPtr hwProc);

    #endregion

    internal static class StartupHelper
    {
    }
}
