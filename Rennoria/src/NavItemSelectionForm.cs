/*
 * A dialog of text, combo box and memo inputs with a validation provider; its second constructor
 * keeps the captions already in use.
 */
using System;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;

internal sealed partial class NavItemSelectionForm : XtraForm
{
    /// <summary>
    /// Captions passed in by the caller; null when the parameterless constructor is used.
    /// </summary>
    private string[] existingCaptions;
    private IContainer components;
    private GroupControl groupControl1;
    private LabelControl labelControl1;
    private TextEdit textEdit1;
    private LabelControl labelControl2;
    private ComboBoxEdit comboBoxEdit1;
    private LabelControl labelControl3;
    private LabelControl labelControl4;
    private MemoEdit memoEdit1;
    private SimpleButton simpleButton1;
    private SimpleButton simpleButton2;
    private DXValidationProvider validationProvider;
    private LabelControl labelControl5;
    private TextEdit textEdit2;
    private LabelControl labelControl6;
    private PanelControl panelControl1;

    internal NavItemSelectionForm()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Chains to the parameterless constructor so the controls exist before the captions are kept.
    /// </summary>
    internal NavItemSelectionForm(string[] captions) : this()
    {
        existingCaptions = captions;
    }

    private void NavItemSelectionForm_Load(object sender, EventArgs e)
    {
    }
}
