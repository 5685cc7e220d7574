/*
 * Dialog that fills an attachment entity from a file on disk. A caller sets IsAdding,
 * CurrentObject and CreateObject through IEditor before showing it. The browse button copies a
 * picked path into the path box. The confirm button checks that the file exists, makes a fresh
 * entity when adding or when none was given, fills it, and closes with OK, so the caller can read
 * the entity back through IEditor.CurrentObject.
 */
using System;
using System.IO;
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
    /// <summary>
    /// Trimmed text of the path box, set on each confirm and also stored as the attachment's Url.
    /// </summary>
    private string _filePath;
    private bool _isAdding;
    private IEntity _currentObject;
    private Func<IEntity> _createObject;
    #endregion

    #region constructor
    internal AttachmentEditorForm()
    {
        InitializeComponent();
    }
    #endregion

    #region IEditor Members
    /// <summary>
    /// Explicit interface members: they are reached only through an IEditor reference, not on the
    /// form type itself.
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

    private void simpleButton1_Click(object sender, EventArgs e)
    {
        // Only an OK in the file dialog changes the path box; cancelling keeps the old text.
        if (openFileDialog1.ShowDialog(this) == DialogResult.OK)
        {
            buttonEdit1.Text = openFileDialog1.FileName;
        }
    }

    /// <summary>
    /// The chosen file fills the attachment: its name and extension, its path as the Url (until it
    /// is uploaded), and the title typed or else the file's name.
    /// </summary>
    private void simpleButton2_Click(object sender, EventArgs e)
    {
        _filePath = buttonEdit1.Text.Trim();
        if (!File.Exists(_filePath))
        {
            ShowMsg(Rennoria.Components.MsgType.Exclamation, "请选择要添加的文件。");
            return;
        }
        // A new entity comes from _createObject, so that delegate must be set before confirming
        // whenever adding or no object was passed in.
        if (_isAdding || _currentObject == null)
        {
            _currentObject = _createObject();
        }
        // The entity must implement IAttachment, or this cast throws.
        IAttachment attachment = (IAttachment)_currentObject;
        // Worked case: a path ending in plan.pdf, with both boxes blank, gives Name plan.pdf,
        // Title plan and Extension .pdf.
        attachment.Name = textEdit2.Text.Trim().Length > 0 ? textEdit2.Text.Trim() : Path.GetFileName(_filePath);
        attachment.Title = textEdit1.Text.Trim().Length > 0 ? textEdit1.Text.Trim() : Path.GetFileNameWithoutExtension(_filePath);
        attachment.Extension = Path.GetExtension(_filePath);
        attachment.Url = _filePath;
        // Stamped with the current time on every confirm, when editing as well.
        attachment.DateCreated = DateTime.Now;
        DialogResult = DialogResult.OK;
    }
}
