/*
 * Implements IEditor by storing whatever a caller assigns: the adding flag, the entity to edit and
 * a factory for new entities. The three explicit properties are plain getters and setters over
 * private fields. The form therefore holds only the values set before it is shown, and never loads
 * or checks them itself.
 */
using System;
using System.ComponentModel;
using DevExpress.XtraEditors;
using Rennoria.App.BaseForm;
using Rennoria.Interfaces;

internal sealed partial class PersonEditorForm : FBaseMEditor, IEditor
{
    private IContainer components;
    private TextEdit textEdit1;
    private TextEdit textEdit2;
    private DateEdit dateEdit1;
    private LabelControl labelControl1;
    private LabelControl labelControl2;
    private LabelControl labelControl3;
    private LabelControl labelControl4;
    private LabelControl labelControl5;
    private LabelControl labelControl6;
    private LabelControl labelControl7;
    private LabelControl labelControl8;
    private MemoEdit memoEdit1;
    private TextEdit textEdit3;
    private DateEdit dateEdit2;
    private PanelControl panelControl1;
    private SimpleButton simpleButton1;
    private SimpleButton simpleButton2;
    private PanelControl panelControl2;
    private CheckEdit checkEdit1;
    private TimeEdit timeEdit1;
    private MemoEdit memoEdit2;
    private TextEdit textEdit4;
    private LabelControl labelControl9;
    private LabelControl labelControl10;
    /// <summary>
    /// False until a caller sets IsAdding. Callers such as HumanResourceCustomerForm set it before
    /// ShowDialog.
    /// </summary>
    private bool isAdding;
    private IEntity currentObject;
    /// <summary>
    /// A factory kept for the caller; nothing in this class invokes it.
    /// </summary>
    private Func<IEntity> createObject;

    internal PersonEditorForm()
    {
        InitializeComponent();
    }

    private void CheckEditChanged(object sender, EventArgs e)
    {
    }

    bool IEditor.IsAdding
    {
        get { return isAdding; }
        set { isAdding = value; }
    }

    IEntity IEditor.CurrentObject
    {
        get { return currentObject; }
        set { currentObject = value; }
    }

    Func<IEntity> IEditor.CreateObject
    {
        get { return createObject; }
        set { createObject = value; }
    }
}
