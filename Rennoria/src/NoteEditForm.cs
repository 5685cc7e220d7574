/*
 * Edits one note inside the frmBaseMMgar editor frame. frmBaseMMgar.OnLoad calls DoBindingFilling,
 * which loads the category list and the note into the editors. Its save button calls CommitEdit,
 * which copies the editors back into a Note and adds or saves it through the note service. The
 * categories must be set through SetCategories before the form loads, because DoBindingFilling
 * binds the list as it is at that moment. On success, CurrentObject holds the stored note for the
 * opener to read.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using Rennoria.App.BaseForm;
using Rennoria.Common;
using Rennoria.Entities;
using Rennoria.Interfaces;

/// <summary>
/// 在备忘录界面中所用到的类成员，方法
/// </summary>
internal sealed partial class NoteEditForm : frmBaseMMgar
{
    #region 在备忘录界面中所用到的类成员

    private System.ComponentModel.IContainer components;
    private LabelControl labelControl1;
    private TextEdit textEdit1;
    private GroupControl groupControl1;
    private GroupControl groupControl2;
    private LabelControl labelControl2;
    private LabelControl labelControl3;
    private ImageComboBoxEdit imageComboBoxEdit1;
    private ImageList imageList1;
    private LabelControl labelControl4;
    private LookUpEdit lookUpEdit1;
    private LabelControl labelControl5;
    private Rennoria.Components.RichEditControl richEditControl1;

    INoteService<INote> noteService = ServiceFactory.Default.GetNoteService();

    private List<NoteCategory> m_BelongCategories;

    #endregion

    #region 备忘录界面中的构造方法
    /// <summary>
    /// Initializes a new instance of the NoteEditForm class.
    /// </summary>
    internal NoteEditForm()
    {
        InitializeComponent();

        // Set after InitializeComponent so that these positions override the layout the base frame
        // gave the buttons.
        MoreButton.Location = new Point(390, 5);
        CloseButton.Location = new Point(505, 5);
    }
    #endregion

    #region 属性读写方法
    /// <summary>
    /// 获取备忘录所属分类
    /// </summary>
    /// <returns>备忘录所属分类</returns>
    internal List<NoteCategory> GetCategories()
    {
        return m_BelongCategories;
    }

    /// <summary>
    /// 设置备忘录所属分类
    /// </summary>
    /// <param name="value">备忘录所属分类</param>
    internal void SetCategories(List<NoteCategory> value)
    {
        m_BelongCategories = value;
    }
    #endregion

    #region 备忘录界面中控件的响应事件

    void TextBox_Validated(object sender, EventArgs e)
    {
        if (((IEditor)this).IsAdding)
        {
            return;
        }
    }

    void NoteEditForm_Leave(object sender, EventArgs e)
    {           
    }

    void FrmEditor_FormClosing(object sender, FormClosingEventArgs e)
    {            
    }

    # endregion

    /// <summary>
    /// A direct cast, so any INoteCategory that is not a NoteCategory throws InvalidCastException.
    /// </summary>
    private static NoteCategory ToNoteCategory(INoteCategory category)
    {
        return (NoteCategory)category;
    }

    /// <summary>
    /// The category list offers the categories the notes form gave; the editors show the note.
    /// </summary>
    protected override void DoBindingFilling()
    {
        // The lookup shows each category's Name and stores its ID, which CommitEdit reads back as
        // a Guid.
        lookUpEdit1.Properties.DisplayMember = "Name";
        lookUpEdit1.Properties.ValueMember = "ID";
        lookUpEdit1.Properties.DataSource = m_BelongCategories;
        INote note = ((IEditor)this).CurrentObject as INote;
        // When there is no INote, as when adding without a CreateObject factory, the editors keep
        // whatever they already held.
        if (note != null)
        {
            textEdit1.Text = note.Title;
            imageComboBoxEdit1.EditValue = note.Weather;
            lookUpEdit1.EditValue = note.CategoryID;
            richEditControl1.HTML = note.Content;
        }
    }

    /// <summary>
    /// Adds or saves the note; a note needs a title.
    /// </summary>
    protected override bool CommitEdit()
    {
        // Ends any pending edit on bdsMaster; the base result of false is ignored.
        base.CommitEdit();
        if (textEdit1.Text.Trim().Length == 0)
        {
            ShowMsg(Rennoria.Components.MsgType.Exclamation, "标题不能为空。");
            return false;
        }
        IEditor editor = this;
        // An existing Note is updated in place; anything else, including null, gets a new Note.
        Note note = editor.CurrentObject as Note ?? new Note();
        note.Title = textEdit1.Text.Trim();
        note.Weather = imageComboBoxEdit1.EditValue as string;
        // A lookup value that is not a Guid becomes null, which leaves the note without a
        // category.
        note.CategoryID = lookUpEdit1.EditValue as Guid?;
        note.Content = richEditControl1.HTML;
        // IsAdding chooses Add or Save. A failed result shows its exception and returns false,
        // which keeps the editor open, since MoreButton_Click closes only on true.
        IVoidResult result = editor.IsAdding ? noteService.Add(note) : noteService.Save(note);
        if (!result.Success)
        {
            ShowException(result.LastException);
            return false;
        }
        editor.CurrentObject = note;
        return true;
    }
}
