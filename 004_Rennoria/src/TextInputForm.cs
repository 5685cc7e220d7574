using System.ComponentModel;
using DevExpress.XtraEditors;
using Rennoria.App.BaseForm;

internal sealed partial class TextInputForm : FBase
{
    private IContainer components;
    private SimpleButton btnOK;
    private TextEdit txtInput;
    private LabelControl lbTitle;
    private LabelControl lbLine1;
    private LabelControl lbLine2;
    private LabelControl lbLine3;
    private LabelControl lbLine4;
    private SimpleButton btnCancel;
    private LabelControl lbInfo;

    /// <summary>
    /// Starts empty rather than null, so string use needs no null check before a value is assigned.
    /// </summary>
    private string _mms = "";

    internal TextInputForm()
    {
        InitializeComponent();
    }
}
