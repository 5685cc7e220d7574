/*
 * A DevExpress XtraForm with a caption label, a group of seven Windows Forms check boxes, a notes
 * memo and an OK button, all built by InitializeComponent.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;

internal sealed partial class OptionsDialog : XtraForm
{
    private IContainer components;
    private LabelControl lblCaption;
    private GroupControl grpOptions;
    private CheckBox chkOption1;
    private SimpleButton btnOK;
    private CheckBox chkOption2;
    private CheckBox chkOption3;
    private CheckBox chkOption4;
    private CheckBox chkOption5;
    private CheckBox chkOption6;
    private CheckBox chkOption7;
    private MemoEdit txtNotes;

    internal OptionsDialog()
    {
        InitializeComponent();
    }
}
