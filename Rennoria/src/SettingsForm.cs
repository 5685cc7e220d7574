/*
 * An EntityEditForm2 editor whose fields are the controls built by InitializeComponent.
 * ctlPasswordBox returns this type from GetEntityType and tags the forms it edits with itself.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;

internal sealed partial class SettingsForm : EntityEditForm2
{
    private bool isLoaded;
    private IContainer components;
    private CheckEdit checkEdit1;
    private ImageComboBoxEdit imageComboBoxEdit1;
    private MemoEdit memoEdit1;
    private TextEdit textEdit1;
    private TextEdit textEdit2;
    private TextEdit textEdit3;
    private TextEdit textEdit4;
    private TextEdit textEdit5;
    private LabelControl labelControl1;
    private LabelControl labelControl2;
    private LabelControl labelControl3;
    private LabelControl labelControl4;
    private LabelControl labelControl5;
    private LabelControl labelControl6;
    private LabelControl labelControl7;
    private ImageList imageList1;
    private PanelControl panelControl1;

    internal SettingsForm()
    {
        InitializeComponent();
    }

    private void EditValueChanged(object sender, EventArgs e)
    {
    }
}
