/*
 * Edits one contact record (type, date and content) in a dialog that the caller drives through
 * IEditor, by setting either the record or a factory and saying whether it is new. On load the
 * factory supplies a missing record, and the record's fields are copied into the controls. On OK
 * the content must pass validation; the values are then copied back, and the record is added or
 * saved depending on the adding flag. The toolbar Save and Exit buttons do the same as OK and
 * closing.
 */
using System;
using System.ComponentModel;

using Rennoria.App.BaseForm;
using Rennoria.Interfaces;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using Rennoria.Common;
using Rennoria.Entities;
using Rennoria.Components;
using System.Windows.Forms;

internal sealed partial class ContactRecordEditor : FBaseMEditor, IEditor
{
    #region 声明服务类实体变量
    private IContactRecordService<IContactRecord> _contactRecordService = ServiceFactory.Default.GetContactRecordService();

    #endregion

    #region 声明控件变量
    internal ContactRecord contactRecord;

    private IContainer components;
    private Bar bar1;
    private BarManager barManager1;
    private BarButtonItem barBtnSave;
    private BarButtonItem barBtnExit;
    private BarDockControl barDockControlTop;
    private BarDockControl barDockControlBottom;
    private BarDockControl barDockControlLeft;
    private BarDockControl barDockControlRight;
    private BarButtonItem barButtonCreateSchedule;
    private Bar bar2;
    private Bar bar3;
    private LabelControl l1;
    private LabelControl l2;
    private LabelControl l3;
    private MemoEdit txtMemo;
    private DateEdit dteRecordedTime;
    private ComboBoxEdit comBycontactType;
    private SimpleButton btnOk;
    private SimpleButton btnClose;
    private LabelControl l4;
    private LabelControl l5;

    /// <summary>
    /// Chooses Add over Save when storing; it is set only through IEditor.IsAdding and is false by
    /// default.
    /// </summary>
    private bool isAdding;
    #endregion

    internal ContactRecordEditor()
    {
        InitializeComponent();
    }

    #region 接口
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
            return contactRecord;
        }
        set
        {
            contactRecord = (ContactRecord)value;
        }
    }

    /// <summary>
    /// The factory is used only when no record was set before load.
    /// </summary>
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


    private void btnClose_Click(object sender, EventArgs e)
    {
        this.Close();
    }

    #region 加载与保存
    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);
        // A record that was set explicitly wins over the factory; with neither, the lines below
        // throw on the null record.
        if (contactRecord == null && _createObject1 != null)
        {
            contactRecord = (ContactRecord)_createObject1();
        }
        // Only the memo is validated, so the type and the date may be left empty.
        dxValidationProvider1.SetValidationRule(txtMemo, notEmptyValidationRule);
        comBycontactType.EditValue = contactRecord.Type;
        // An unset ContactDate, which is DateTime.MinValue, shows the current date and time
        // instead.
        dteRecordedTime.EditValue = contactRecord.ContactDate == DateTime.MinValue ? DateTime.Now : contactRecord.ContactDate;
        txtMemo.Text = contactRecord.Content;
    }

    /// <summary>
    /// Stores the record; an empty content is refused.
    /// </summary>
    private void btnOk_Click(object sender, EventArgs e)
    {
        if (!dxValidationProvider1.Validate())
        {
            ShowMsg(MsgType.Exclamation, l3.Text + notEmptyValidationRule.ErrorText);
            return;
        }
        contactRecord.Type = Convert.ToString(comBycontactType.EditValue);
        // A cleared date editor stores the current time.
        contactRecord.ContactDate = dteRecordedTime.EditValue == null ? DateTime.Now : dteRecordedTime.DateTime;
        contactRecord.Content = txtMemo.Text;
        // The result of Add is cast to IVoidResult so that both branches share one type.
        IVoidResult result = isAdding ? (IVoidResult)_contactRecordService.Add(contactRecord) : _contactRecordService.Save(contactRecord);
        if (!result.Success)
        {
            ShowException(result.LastException);
            return;
        }
        this.DialogResult = DialogResult.OK;
    }

    private void barBtnSave_ItemClick(object sender, ItemClickEventArgs e)
    {
        // The toolbar Save passes its ItemClickEventArgs as the EventArgs that the button handler
        // expects.
        btnOk_Click(sender, e);
    }

    private void barBtnExit_ItemClick(object sender, ItemClickEventArgs e)
    {
        this.Close();
    }
    #endregion
}
