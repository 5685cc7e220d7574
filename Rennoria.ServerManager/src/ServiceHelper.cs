using System;
using System.ComponentModel;
using System.ServiceProcess;

/// <summary>
/// 系统服务的启动、停止和状态查询
/// </summary>
internal static class ServiceHelper
{
    /// <summary>
    /// 服务等待启动或停止的时间
    /// </summary>
    private static readonly TimeSpan Timeout = TimeSpan.FromSeconds(30);

    /// <summary>
    /// 取服务状态；本机没有该服务时返回 null
    /// </summary>
    public static ServiceControllerStatus? GetStatus(string serviceName)
    {
        try
        {
            using (ServiceController controller = new ServiceController(serviceName))
            {
                // The constructor does not check the name. Reading Status throws
                // InvalidOperationException for an unknown service, which becomes null here.
                return controller.Status;
            }
        }
        catch (InvalidOperationException)
        {
            return null;
        }
        catch (NotImplementedException)
        {
            // Mono outside Windows has no service control manager.
            return null;
        }
    }

    /// <summary>
    /// 服务状态的说明文字
    /// </summary>
    public static string GetStatusText(string serviceName)
    {
        ServiceControllerStatus? status = GetStatus(serviceName);
        if (status == null)
        {
            return "本机没有 " + serviceName + " 服务";
        }
        switch (status.Value)
        {
            case ServiceControllerStatus.Running:
                return serviceName + " 服务正在运行";
            case ServiceControllerStatus.Stopped:
                return serviceName + " 服务已停止";
            default:
                // Pending and paused states show their enum name.
                return serviceName + " 服务状态：" + status.Value;
        }
    }

    /// <summary>
    /// 启动服务；服务不存在或无法启动时返回 false
    /// </summary>
    public static bool StartService(string serviceName)
    {
        return Change(serviceName, ServiceControllerStatus.Running);
    }

    /// <summary>
    /// 停止服务；服务不存在或无法停止时返回 false
    /// </summary>
    public static bool StopService(string serviceName)
    {
        return Change(serviceName, ServiceControllerStatus.Stopped);
    }

    private static bool Change(string serviceName, ServiceControllerStatus wanted)
    {
        ServiceControllerStatus? status = GetStatus(serviceName);
        if (status == null)
        {
            return false;
        }
        try
        {
            using (ServiceController controller = new ServiceController(serviceName))
            {
                // A service already in the wanted state counts as success, with no Start or Stop
                // call.
                if (status != wanted)
                {
                    if (wanted == ServiceControllerStatus.Running)
                    {
                        controller.Start();
                    }
                    else
                    {
                        controller.Stop();
                    }
                    // Waits at most Timeout, 30 seconds. On timeout the result is false, but the
                    // Start or Stop already sent is not undone.
                    controller.WaitForStatus(wanted, Timeout);
                }
                return true;
            }
        }
        catch (InvalidOperationException)
        {
            return false;
        }
        catch (Win32Exception)
        {
            return false;
        }
        catch (System.ServiceProcess.TimeoutException)
        {
            return false;
        }
    }
}
