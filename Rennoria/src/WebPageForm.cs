/*
 * Shows a web page in an embedded WebBrowser. The address is given when the form is created and
 * loaded when the form first loads. The tab pages, check boxes and button come from
 * InitializeComponent.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Rennoria.Common;
using Rennoria.App.BaseForm;
using Rennoria.Lib;

/// <summary>
/// WEB窗口
/// </summary>
internal partial class WebPageForm : XtraForm
{
    private System.ComponentModel.IContainer components;
    private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
    private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
    private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
    private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
    private CheckEdit checkEdit1;
    private CheckEdit checkEdit2;
    private SimpleButton simpleButton1;
    private WebBrowser webBrowser1;

    /// <summary>
    /// WEB地址
    /// </summary>
    private string webURL;

    internal WebPageForm(string webURL)
    {
        InitializeComponent();
        // Only stored here. The page is not requested until the Load event, by which point the
        // browser control exists and the form is about to appear.
        this.webURL = webURL;
    }

    /// <summary>
    /// Under Mono the browser control may show nothing.
    /// </summary>
    private void WebPageForm_Load(object sender, EventArgs e)
    {
        webBrowser1.Navigate(webURL);
    }
}
