using System;
using System.Windows.Forms;
using Rennoria.Interfaces;
using Rennoria.App.BaseForm;

internal sealed partial class AttachmentEditorForm : FBaseMEditor, IEditor
{
    #region fields
    private System.ComponentModel.IContainer components;
    private DevExpress.XtraEditors.LabelControl labelControl1;
    private DevExpress.XtraEditors.TextEdit textEdit1;
    private DevExpress.XtraEditors.SimpleButton simpleButton1;
    private DevExpress.XtraEditors.ButtonEdit buttonEdit1;
    private DevExpress.XtraEditors.LabelControl labelControl2;
    private DevExpress.XtraEditors.TextEdit textEdit2;
    private DevExpress.XtraEditors.LabelControl labelControl3;
    private DevExpress.XtraEditors.SimpleButton simpleButton2;
    private DevExpress.XtraEditors.SimpleButton simpleButton3;
    private System.Windows.Forms.OpenFileDialog openFileDialog1;
    private DevExpress.XtraEditors.LabelControl labelControl4;
    private DevExpress.XtraEditors.LabelControl labelControl5;
    private string _filePath;
    private bool _isAdding;
    /// <summary>
    /// Entity being edited; when adding it comes from the CreateObject factory the caller sets.
    /// </summary>
    private IEntity _currentObject;
    private Func<IEntity> _createObject;
    #endregion

    #region constructor
    /// <summary>
    /// IsAdding, CurrentObject and CreateObject are set by the caller through IEditor after
    /// construction.
    /// </summary>
    internal AttachmentEditorForm()
    {
        InitializeComponent();
    }
    #endregion

    #region IEditor Members
    /// <summary>
    /// Explicit implementation, so these members are only reachable through an IEditor reference.
    /// </summary>
    bool IEditor.IsAdding
    {
        get { return _isAdding; }
        set { _isAdding = value; }
    }

    IEntity IEditor.CurrentObject
    {
        get { return _currentObject; }
        set { _currentObject = value; }
    }

    Func<IEntity> IEditor.CreateObject
    {
        get { return _createObject; }
        set { _createObject = value; }
    }
    #endregion
}
