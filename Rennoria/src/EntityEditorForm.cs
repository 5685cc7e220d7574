/*
 * An editor form that implements IEditor through explicit properties backed by private fields:
 * whether it is adding, the current entity and a factory delegate for new ones. Its controls cover
 * title, author, type, notes, create date and an attachment path with a browse button, a file
 * dialog, and save and cancel buttons.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Rennoria.App.BaseForm;
using Rennoria.Interfaces;


#region EntityEditorForm
internal sealed partial class EntityEditorForm : FBaseMEditor, IEditor
{
    private string _fileName;

    private IContainer components;
    private PanelControl pnEditorBody;
    private LabelControl label1;
    private MemoEdit txtNotes;
    private TextEdit txtAuthor;
    private TextEdit txtTitle;
    private LabelControl label4;
    private LabelControl label2;
    private LabelControl label3;
    private LabelControl lblTotalUpdate;
    private ButtonEdit txtAttachment;
    private TextEdit txtCreateDate;
    private LabelControl label5;
    private PanelControl pnEditorFooter;
    private SimpleButton btnSaveChanges;
    private SimpleButton btnCancelChanges;
    private OpenFileDialog openFileDialog1;
    private TextEdit txtType;
    private SimpleButton btnBrowseAttachment;
    private LabelControl label6;
    private LabelControl label7;

    /// <summary>
    /// The explicit implementations below make these fields reachable only through an IEditor
    /// reference, not through the form's own type.
    /// </summary>
    private bool _isAdding;
    private IEntity _currentObject;
    /// <summary>
    /// Factory handed in through IEditor.CreateObject; this file only stores it and does not call
    /// it.
    /// </summary>
    private Func<IEntity> _creator;

    internal EntityEditorForm()
    {
        InitializeComponent();
    }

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
        get { return _creator; }
        set { _creator = value; }
    }

    /// <summary>
    /// Prefixes a star, so "Report" gives "*Report"; null data gives "*", since concatenation
    /// treats null as empty.
    /// </summary>
    private static string __appendStar(string data)
    {
        return "*" + data;
    }
}
#endregion
