using System.ServiceProcess;

partial class ServiceInstallerHost
{
    private void InitializeComponent()
    {
        this.serviceProcessInstaller1 = new ServiceProcessInstaller();
        this.serviceInstaller1 = new ServiceInstaller { ServiceName = "RennoriaReminder" };
        this.serviceInstaller1.BeforeInstall += new System.Configuration.Install.InstallEventHandler(this.beforeInstall);
        this.Installers.AddRange(new System.Configuration.Install.Installer[] { this.serviceProcessInstaller1, this.serviceInstaller1 });
    }
}
