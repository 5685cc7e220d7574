/*
 * A service installer that install tools find through RunInstaller(true). Its installers are set
 * up by InitializeComponent, and its beforeInstall handler does nothing.
 */
using System.ComponentModel;
using System.Configuration.Install;
using System.ServiceProcess;
using Rennoria.Common;
using Rennoria.Entities;

[RunInstaller(true)]
public partial class ServiceInstallerHost : Installer
{
    private System.ComponentModel.IContainer components;
    private ServiceProcessInstaller serviceProcessInstaller1;
    private ServiceInstaller serviceInstaller1;

    public ServiceInstallerHost()
    {
        InitializeComponent();
    }

    private void beforeInstall(object sender, InstallEventArgs e)
    {
    }
}
