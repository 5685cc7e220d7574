using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Rennoria.App.BaseForm;
using Rennoria.Common;
using Rennoria.Interfaces;

internal sealed partial class ContactEditorForm : FBaseMEditor, IEditor
{
    /// <summary>
    /// Lets the form tell loading values into editors apart from the user changing them.
    /// </summary>
    private bool isLoaded;
    private IContainer components;
    private LabelControl labelControl1;
    private ComboBoxEdit comboBoxEdit1;
    private ComboBoxEdit comboBoxEdit2;
    private TextEdit textEdit1;
    private TextEdit textEdit2;
    private LabelControl labelControl2;
    private LabelControl labelControl3;
    private TextEdit textEdit3;
    private TextEdit textEdit4;
    private MemoEdit memoEdit1;
    private PanelControl panelControl1;
    private DateEdit dateEdit1;
    private PanelControl panelControl2;
    private LabelControl labelControl4;
    private LabelControl labelControl5;
    private LabelControl labelControl6;
    private LabelControl labelControl7;
    private LabelControl labelControl8;
    private TextEdit textEdit5;
    private ComboBoxEdit comboBoxEdit3;
    private TextEdit textEdit6;
    private SimpleButton simpleButton1;
    private SimpleButton simpleButton2;
    private LookUpEdit lookUpEdit1;
    private LookUpEdit lookUpEdit2;
    private LookUpEdit lookUpEdit3;
    private LookUpEdit lookUpEdit4;
    private LabelControl labelControl9;
    protected DropDownButton MoreDropDown;
    private BarManager barManager1;
    private BarDockControl barDockControlTop;
    private BarDockControl barDockControlBottom;
    private BarDockControl barDockControlLeft;
    private BarDockControl barDockControlRight;
    private PopupMenu popupMenu1;
    private BarButtonItem barButtonItem1;
    private BarButtonItem barButtonItem2;
    private LabelControl labelControl10;
    private LabelControl labelControl11;
    private LabelControl labelControl12;
    private LabelControl labelControl13;
    private LabelControl labelControl14;
    private ComboBoxEdit comboBoxEdit4;
    private LabelControl labelControl15;
    /// <summary>
    /// Entity being edited; IEditor gets and sets it directly and the form adds no checks.
    /// </summary>
    private IEntity currentObject;
    /// <summary>
    /// Set by the caller through IEditor to tell a new record apart from editing an existing one.
    /// </summary>
    private bool isAdding;
    /// <summary>
    /// Factory supplied by the caller for building a new entity; it stays null until it is set.
    /// </summary>
    private Func<IEntity> createObject;
    private ICustomerService<ICustomer> customerService = ServiceFactory.Default.GetCustomerService();

    internal ContactEditorForm()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Every editor wired to this handler refreshes the form state on each value change.
    /// </summary>
    private void OnEditValueChanged(object sender, EventArgs e)
    {
        RefreshState();
    }

    /// <summary>
    /// Left empty on purpose, so child controls added to this editor get no extra handling here.
    /// </summary>
    protected override void OnChildControlAdded(Control control)
    {
    }

    IEntity IEditor.CurrentObject
    {
        get { return currentObject; }
        set { currentObject = value; }
    }

    bool IEditor.IsAdding
    {
        get { return isAdding; }
        set { isAdding = value; }
    }

    Func<IEntity> IEditor.CreateObject
    {
        get { return createObject; }
        set { createObject = value; }
    }
}
