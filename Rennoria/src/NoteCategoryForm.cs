/*
 * Edits a note category's name. The form shows the current category's name. On commit it checks
 * that the name is present, then adds or saves the category through the note category service.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Rennoria.App.BaseForm;
using Rennoria.Components;
using Rennoria.Common;
using Rennoria.Entities;
using Rennoria.Interfaces;

/// <summary>
/// 笔记分类
/// </summary>
internal sealed partial class NoteCategoryForm : frmBaseMMgar {

    private IContainer components;
    private LabelControl labelControl1;
    private TextEdit textEdit1;
    private LabelControl labelControl2;
    private INoteCategoryService<INoteCategory> _Service = ServiceFactory.Default.GetNoteCategoryService();

    internal NoteCategoryForm() {
        InitializeComponent();
        this.MoreButton.Location = new System.Drawing.Point(80, 5);
        this.CloseButton.Location = new System.Drawing.Point(200, 5);
    }

    protected override void DoBindingFilling()
    {
        NoteCategory category = ((IEditor)this).CurrentObject as NoteCategory;
        // If there is no current object, or it is not a NoteCategory, the name box is left empty.
        textEdit1.Text = category == null ? null : category.Name;
    }

    /// <summary>
    /// Adds the category, or renames the one being edited; a category needs a name.
    /// </summary>
    protected override bool CommitEdit()
    {
        // The base commit runs first, but its result is ignored, so only the checks below decide
        // success.
        base.CommitEdit();
        // The name is trimmed first, so a name made only of spaces counts as empty.
        if (textEdit1.Text.Trim().Length == 0)
        {
            ShowMsg(MsgType.Exclamation, "分类名称不能为空。");
            return false;
        }
        IEditor editor = this;
        // A fresh category is built when adding or when there is no current object; otherwise the
        // current one is renamed in place.
        NoteCategory category = editor.IsAdding || editor.CurrentObject == null ? new NoteCategory() : (NoteCategory)editor.CurrentObject;
        category.Name = textEdit1.Text.Trim();
        IVoidResult result = editor.IsAdding ? _Service.Add(category) : _Service.Save(category);
        if (!result.Success)
        {
            ShowException(result.LastException);
            return false;
        }
        // The stored category becomes the current object, so the caller sees the instance that was
        // added or saved.
        editor.CurrentObject = category;
        return true;
    }
}
