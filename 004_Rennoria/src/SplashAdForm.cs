using System;
using System.Windows.Forms;
using System.ComponentModel;

using DevExpress.XtraEditors;
using Rennoria.Common;
using Rennoria.Interfaces;


internal sealed partial class SplashAdForm : XtraForm
{
    private System.ComponentModel.IContainer components;

    private System.Windows.Forms.Panel pnlClient;

    private System.Windows.Forms.Label lblUserName;
    private System.Windows.Forms.Label lblLoginName;

    private System.Windows.Forms.Label lblPassword;
    private System.Windows.Forms.Label lblAutoLogin;
    private DevExpress.XtraEditors.TextEdit txtUserID;
    private DevExpress.XtraEditors.ComboBoxEdit cbOnLine;
    private DevExpress.XtraEditors.ComboBoxEdit cbDataBase;
    private DevExpress.XtraEditors.TextEdit txtLoginPassword;
    private DevExpress.XtraEditors.CheckEdit cbAutoLogin;

    private DevExpress.XtraEditors.PanelControl panelControl_Buttom;
    private DevExpress.XtraEditors.SimpleButton cmdOK;
    private DevExpress.XtraEditors.SimpleButton cmdClose;
    private DevExpress.XtraEditors.PanelControl panelControl_Ad;
    private System.Windows.Forms.WebBrowser wbAd;
    private DevExpress.Utils.ToolTipController toolTipController_Edit;
    private DevExpress.XtraEditors.LabelControl labelControl_Copyright;
    private DevExpress.XtraEditors.LabelControl labelControl_Copyright2;
    private DevExpress.XtraEditors.LabelControl labelControl_Copyright3;
    private DevExpress.XtraEditors.CheckEdit chkAutoStartWindows;


    private Rennoria.App.frmDownloading f;
    private int fromHeight;
    private string m_BlockName = "";

    internal SplashAdForm()
    {
        this.InitializeComponent();
        Bootstrapper.UseVistaDisplayMode(this);


        // Any failure while loading the local ad is ignored, so the window still opens, but with
        // its full height.
        try
        {
            // The ad placeholders are filled with the application base folder and the "top"
            // position before the HTML is shown.
            wbAd.DocumentText = ResourceStrings.ReadAdString().Replace("{APP}", AppDomain.CurrentDomain.BaseDirectory).Replace("{AD}", "top");
            // The form shrinks by the ad panel's height plus two 3D borders; for example, with a
            // 120-pixel panel and 2-pixel borders, a 400-pixel form becomes 276.
            this.Height = this.Height - this.panelControl_Ad.Height - SystemInformation.Border3DSize.Height * 2;
            // The reduced height is stored so that later layout code can restore it.
            fromHeight = this.Height;
        }
        catch
        { }

        // The online ad is requested only when the runtime is ready, and any service error is
        // swallowed so the built-in content stays.
        if (AppRuntime.IsReady)
            try
            {
                var t = ServiceFactory.CreateOfficial().GetAdvertisementService().GetAdvertisement(null, AdPosition.Right);
                // The remote ad replaces the content only when the call succeeded and the ad is
                // enabled.
                if (t != null && t.Success && t.Result.Enabled)
                {
                    HtmlPreview.SetDocument(this.wbAd, t.Result);
                }
            }
            catch
            {
            }

        try
        {
            // This checks the per-user Run key for the autostart entry; unlike the ad loading
            // above, any exception here is rethrown and fails the constructor.
            AppRuntime.CheckRegeditValueExist(@"HKCU\Software\Microsoft\Windows\CurrentVersion\Run", "Rennoria");
        }
        catch (System.Exception)
        {
            throw;
        }
    }

    private void QQ_Shown(object sender, System.EventArgs e)
    {
        // Clearing the active control after the form is shown leaves no editor focused at first.
        this.ActiveControl = null;
    }
}
