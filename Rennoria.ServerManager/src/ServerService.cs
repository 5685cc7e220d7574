/*
 * A Windows service that keeps two AppDomains and two threads, a call-channel cache, and watchdog
 * and lock counters. Its helpers unload each domain with AppDomain.Unload, which throws if that
 * domain field is still null.
 */
using System;
using System.ServiceProcess;
using System.Threading;

internal sealed class ServerService : ServiceBase
{
    private AppDomain managerDomain;
    private AppDomain workerDomain;

    private Thread thread1;
    private Thread thread2;

    private CallChannelCache channelCache;
    private bool initialized;
    private bool monitoring;
    private DateTime? userLockedDateTime;
    private DateTime? userLastWatchDog;
    private int? lockedCount;
    private int? watchDogCount;

    private bool running = true;

    public ServerService()
    {
    }

    private void UnloadManagerDomain()
    {
        AppDomain.Unload(managerDomain);
    }

    private void UnloadWorkerDomain()
    {
        AppDomain.Unload(workerDomain);
    }
}
