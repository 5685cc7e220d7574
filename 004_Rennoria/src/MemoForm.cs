using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml.XPath;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using Rennoria.App.BaseForm;
using Rennoria.Entities;
using Rennoria.Interfaces;


internal sealed partial class MemoForm : frmBaseMMgar
{
    /// <summary>
    /// Sub-controls below are created and laid out by InitializeComponent, so this form must not
    /// touch them before that call.
    /// </summary>
    private IContainer components;
    private LabelControl subjectLabel;
    private TextEdit subjectEdit;
    private CheckEdit reminderCheck;
    private LabelControl dateLabel;
    private DateEdit dateEdit;
    private LabelControl timeLabel;
    private TimeEdit timeEdit;
    private GroupControl reminderGroup;
    private GroupControl contentGroup;
    private XtraTabControl tabControl;
    private XtraTabPage contentPage;
    private XtraTabPage recurrencePage;
    private Rennoria.Components.RecurrenceControl recurrenceControl;
    private CheckEdit recurrenceCheck;
    private LabelControl labelControl1;
    private LabelControl labelControl2;
    private LabelControl labelControl3;
    private Rennoria.Components.RichEditControl contentEdit;
    private static Action<MemoNotification> _shareAction;

    internal MemoForm()
    {
        this.InitializeComponent();
        // The inherited More and Close buttons are moved only after InitializeComponent; if done
        // earlier, the designer layout would overwrite these positions.
        base.MoreButton.Location = new System.Drawing.Point(435, 5);
        base.CloseButton.Location = new System.Drawing.Point(580, 5);
    }

    #region ÊÂ¼þ´¦Àí
    private void NBtnSave_Click(object sender, EventArgs e)
    {
        // The form is flagged busy before ModifyUI runs, so the UI refresh sees the save as in
        // progress.
        this.OnBusyChanged(true);
        this.ModifyUI();
    }


    private void fmCalenderNotify_Load(object sender, EventArgs e)
    {
        bool b;
        // The IsAdding flag is read through the IEditor interface because that member is exposed
        // only by the explicit interface implementation.
        b = ((IEditor)this).IsAdding;
    }
    #endregion

    private void barButtonItem1_ItemClick(object sender, EventArgs e)
    {
    }
}
