using System;
using System.ComponentModel;

using Rennoria.App.BaseForm;
using Rennoria.Interfaces;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using Rennoria.Common;
using Rennoria.Entities;

internal sealed partial class ContactRecordEditor : FBaseMEditor, IEditor
{
    #region 声明服务类实体变量
    /// <summary>
    /// Created in the field initializer, so it exists before the constructor body and
    /// InitializeComponent run.
    /// </summary>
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

    private bool isAdding;
    #endregion

    /// <summary>
    /// Only builds the form; contactRecord stays null until a caller assigns it directly or through
    /// IEditor.CurrentObject.
    /// </summary>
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
    /// <summary>
    /// The setter casts to ContactRecord, so assigning any other IEntity type throws
    /// InvalidCastException; null passes the cast and clears the record.
    /// </summary>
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

    Func<IEntity> _createObject1;

    /// <summary>
    /// Delegate stored for IEditor callers; this class never calls it and it is null by default.
    /// </summary>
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
}
