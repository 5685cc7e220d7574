/*
 * Implements IEditor for a picture attachment dialog with caption, category and file controls,
 * keeping what the caller sets: the adding flag, the current entity and a factory for a new one.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using Rennoria.App.BaseForm;
using Rennoria.Interfaces;

using Rennoria.Entities;

using DevExpress.XtraEditors;
using Rennoria.Common;


internal sealed partial class PictureAttachmentEditor : FBaseMEditor, IEditor
{
    private IContainer components;
    private SimpleButton btnOk;
    private PanelControl panelControl1;
    private SimpleButton btnCancel;
    private SimpleButton btnBrow;
    private ButtonEdit btnPictureCategory;
    private LabelControl label1;
    private TextEdit txtCaption;
    private LabelControl labPictureIntro;
    private LabelControl label3;
    private TextEdit textEdit1;
    private OpenFileDialog openFileDialog1;
    private LabelControl label2;

    private String PictureTempPath;

    /// <summary>
    /// Kept as a plain IEntity with no cast, so the setter accepts any entity kind.
    /// </summary>
    private IEntity currentObjectWizard;

    internal PictureAttachmentEditor()
    {
        InitializeComponent();
    }

    #region 接口
    /// <summary>
    /// Read and written only through IEditor.IsAdding, and false until the caller sets it.
    /// </summary>
    private bool isAdding;

    bool IEditor.IsAdding
    {
        get
        {
            return isAdding;
        }
        set
        {
            isAdding = value;
        }
    }
    IEntity IEditor.CurrentObject
    {
        get
        {
            return currentObjectWizard;
        }
        set
        {
            currentObjectWizard = value;
        }
    }

    Func<IEntity> _createObject1;

    Func<IEntity> IEditor.CreateObject
    {
        get
        {
            return _createObject1;
        }
        set
        {
            _createObject1 = value;
        }
    }
    #endregion
}
