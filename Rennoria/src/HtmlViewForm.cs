/*
 * Hosts a WebBrowser that callers fill through the internal htmlBrowser field; once first shown,
 * the form stops being topmost so other windows can cover it.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;

internal sealed partial class HtmlViewForm : XtraForm
{
    private IContainer components;
    internal WebBrowser htmlBrowser;

    internal HtmlViewForm()
    {
        InitializeComponent();
    }

    private void HtmlViewForm_Shown(object sender, EventArgs e)
    {
        TopMost = false;
    }
}
