/*
 * A form whose labels, button edit, button and picture are all laid out by InitializeComponent.
 * Its one method of its own, CloseForm, closes it through the base form.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Rennoria.Common;
using Rennoria.App.BaseForm;
using Rennoria.Lib;

/// <summary>
/// 捎带软件窗口
/// </summary>
internal partial class AboutForm2 : FBase
{
    private System.ComponentModel.IContainer components;
    private LabelControl labelControl1;
    private LabelControl labelControl2;
    private ButtonEdit buttonEdit1;
    private SimpleButton simpleButton1;
    private PictureEdit pictureEdit1;
    private LabelControl labelControl3;

    private string apppath = "";
    private string pfile = "";

    internal AboutForm2()
    {
        // Creates the controls declared above, which stay null until this call has run.
        InitializeComponent();
    }

    private void CloseForm()
    {
        base.Close();
    }
}
