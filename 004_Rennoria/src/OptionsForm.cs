using System;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using System.Windows.Forms;
using Rennoria.App.BaseForm;
using Rennoria.Common;

/// <summary>
/// 选项设置
/// </summary>
internal sealed partial class OptionsForm : EntityEditForm2 {

    private bool _hasClickedToShow;
    private IContainer components;
    private PanelControl panelControl1;
    private LabelControl labelControl1;
    private CheckEdit checkEdit1;
    private CheckEdit checkEdit2;
    private CheckEdit checkEdit3;
    private CheckEdit checkEdit4;
    private LabelControl labelControl2;
    private LabelControl labelControl3;
    private LabelControl labelControl4;
    private XtraTabPage xtraTabPage1;
    private RadioGroup radioGroup1;
    private LabelControl labelControl5;
    private CheckEdit checkEdit5;
    private PanelControl panelControl2;
    private LabelControl labelControl6;
    private LabelControl labelControl7;
    private LabelControl labelControl8;
    private LabelControl labelControl9;
    private LabelControl labelControl10;
    protected internal SimpleButton saveButton;
    private LabelControl labelControl11;
    protected internal SimpleButton cancelButton;
    protected internal SimpleButton applyButton;
    private LabelControl labelControl12;
    private LabelControl labelControl13;
    private LabelControl labelControl14;

    internal OptionsForm() {
        InitializeComponent();
    }

    private void btnUpdateNow_Click(object sender, EventArgs e) {
        // Opens the import form through MainForm.
        MainForm.ShowForm(new FileImportForm());
    }

    private void btnNotnow_Click(object sender, EventArgs e) {
        MainForm.ShowForm(new AccountLockDialog());
    }
}
