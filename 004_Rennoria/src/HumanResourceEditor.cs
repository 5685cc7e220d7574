using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;

using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraEditors.Controls;

using Rennoria.App.BaseForm;
using Rennoria.Entities;
using Rennoria.Interfaces;
using Rennoria.Lib;
using Rennoria.Common;
using Rennoria.App.SettingForm;
using Rennoria.Components;


internal sealed partial class HumanResourceEditor : FBaseMEditor, IEditor
{
    #region 声明变量
    /// <summary>
    /// Change flag for the editor; the shown code never sets or reads it.
    /// </summary>
    private bool _isChanged;
    #endregion

    #region 声明服务类实体变量
    private IHumanResourceService<IHumanResource> _humanResourceService;//声明人力资源service类

    private IHumanResourceCategoryService<IHumanResourceCategory> _humanResourceCategoryService;//声明人力资源类别service类 

    private IContactService<IContact> _contactService;//声明人力资源和联系人关系service类

    private IAddressService<IAddress> _addressService;//声明地址service类

    private ICustomerService<ICustomer> _customerService;//添加限制，只能选客户联系人

    private IPictureService<IPicture> _pictureService;//声明图像service类          
    #endregion

    #region 声明Props
    internal IContact Props_Contact1;

    internal IAddress SelectedAddress;
    #endregion

    #region 声明DataSet内部变量
    private DataSet _dataSet;
    #endregion

    private DateTime _currentDate;
    /// <summary>
    /// Loading flag; the shown code never sets it, so it stays false.
    /// </summary>
    private bool _isLoading;

    #region 声明控件变量
    private IContainer components;
    private DevExpress.XtraBars.BarManager barManager1;
    private DevExpress.XtraBars.BarDockControl barDockControlTop;
    private DevExpress.XtraBars.BarDockControl barDockControlBottom;
    private DevExpress.XtraBars.BarDockControl barDockControlLeft;
    private DevExpress.XtraBars.BarDockControl barDockControlRight;
    private DevExpress.XtraBars.BarButtonItem barButtonItem1;
    private DevExpress.XtraBars.BarButtonItem barButtonItem2;
    private DevExpress.XtraBars.BarButtonItem barButtonItem3;
    private XtraTabControl xtraTabControl1;
    private XtraTabPage xtraTabPage1;
    private DevExpress.XtraEditors.LabelControl labelControl1;
    private DevExpress.XtraEditors.TextEdit textEdit1;
    private DevExpress.XtraEditors.LabelControl labelControl2;
    private DevExpress.XtraEditors.TextEdit textEdit2;
    private DevExpress.XtraEditors.LabelControl labelControl3;
    private DevExpress.XtraEditors.TextEdit textEdit3;
    private DevExpress.XtraEditors.LabelControl labelControl4;
    private DevExpress.XtraEditors.TextEdit textEdit4;
    private DevExpress.XtraEditors.LabelControl labelControl5;
    private DevExpress.XtraEditors.TextEdit textEdit5;
    private DevExpress.XtraEditors.LabelControl labelControl6;
    private DevExpress.XtraEditors.TextEdit textEdit6;
    private DevExpress.XtraEditors.LabelControl labelControl7;
    private DevExpress.XtraEditors.TextEdit textEdit7;
    private DevExpress.XtraEditors.LabelControl labelControl8;
    private DevExpress.XtraEditors.TextEdit textEdit8;
    private DevExpress.XtraEditors.LabelControl labelControl9;
    private DevExpress.XtraEditors.TextEdit textEdit9;
    private DevExpress.XtraEditors.LabelControl labelControl10;
    private DevExpress.XtraEditors.GroupControl groupControl1;
    private DevExpress.XtraEditors.GroupControl groupControl2;
    private DevExpress.XtraEditors.LabelControl labelControl11;
    private DevExpress.XtraEditors.LabelControl labelControl12;
    private DevExpress.XtraEditors.LabelControl labelControl13;
    private DevExpress.XtraEditors.TextEdit textEdit10;
    private DevExpress.XtraEditors.LabelControl labelControl14;
    private DevExpress.XtraEditors.TextEdit textEdit11;
    private DevExpress.XtraEditors.LabelControl labelControl15;
    private DevExpress.XtraEditors.TextEdit textEdit12;
    private DevExpress.XtraEditors.LabelControl labelControl16;
    private DevExpress.XtraEditors.LabelControl labelControl17;
    private DevExpress.XtraEditors.TextEdit textEdit13;
    private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
    private DevExpress.XtraEditors.CheckEdit checkEdit1;
    private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit2;
    private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit3;
    private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit4;
    private DevExpress.XtraEditors.LabelControl labelControl18;
    private DevExpress.XtraEditors.LabelControl labelControl19;
    private DevExpress.XtraEditors.LabelControl labelControl20;
    private DevExpress.XtraEditors.LabelControl labelControl21;
    private DevExpress.XtraEditors.LabelControl labelControl22;
    private DevExpress.XtraEditors.DateEdit dateEdit1;
    private DevExpress.XtraEditors.LabelControl labelControl23;
    private DevExpress.XtraEditors.LabelControl labelControl24;
    private DevExpress.XtraEditors.LabelControl labelControl25;
    private DevExpress.XtraEditors.TextEdit textEdit14;
    private DevExpress.XtraEditors.LabelControl labelControl26;
    private DevExpress.XtraEditors.TextEdit textEdit15;
    private DevExpress.XtraEditors.LabelControl labelControl27;
    private DevExpress.XtraEditors.MemoEdit memoEdit1;
    private DevExpress.XtraEditors.TextEdit textEdit16;
    private DevExpress.XtraEditors.LabelControl labelControl28;
    private DevExpress.XtraEditors.CheckEdit checkEdit2;
    private DevExpress.XtraEditors.LabelControl labelControl29;
    private DevExpress.XtraEditors.LabelControl labelControl30;
    private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit5;
    private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit6;
    private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit7;
    private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit8;
    private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit9;
    private DevExpress.XtraEditors.LabelControl labelControl31;
    private DevExpress.XtraEditors.LabelControl labelControl32;
    private DevExpress.XtraEditors.MemoEdit memoEdit2;
    private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit10;
    private DevExpress.XtraEditors.LookUpEdit lookUpEdit1;
    private DevExpress.XtraEditors.LookUpEdit lookUpEdit2;
    private OpenFileDialog openFileDialog1;
    private DevExpress.XtraEditors.LabelControl labelControl33;
    private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit11;
    private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit12;
    private DevExpress.XtraEditors.PanelControl panelControl1;
    private DevExpress.XtraEditors.SimpleButton simpleButton1;
    private DevExpress.XtraEditors.SimpleButton simpleButton2;
    private DevExpress.XtraEditors.TextEdit textEdit17;
    private DevExpress.XtraEditors.LabelControl labelControl34;
    private DevExpress.XtraEditors.TextEdit textEdit18;
    private DevExpress.XtraEditors.LabelControl labelControl35;
    private DevExpress.XtraEditors.PopupContainerEdit popupContainerEdit1;
    private DevExpress.XtraEditors.PopupContainerControl popupContainerControl1;
    private TreeList treeList1;
    private TreeListColumn treeListColumn1;
    private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit13;
    private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit14;
    private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit15;
    private DevExpress.XtraEditors.LabelControl labelControl36;
    private DevExpress.XtraEditors.LabelControl labelControl37;
    private DevExpress.XtraEditors.LabelControl labelControl38;
    private XtraTabPage xtraTabPage2;
    private XtraTabPage xtraTabPage3;
    private XtraTabPage xtraTabPage4;
    private DevExpress.XtraEditors.MemoEdit memoEdit3;
    private DevExpress.XtraEditors.MemoEdit memoEdit4;
    private DevExpress.XtraEditors.MemoEdit memoEdit5;
    private DevExpress.XtraEditors.MemoEdit memoEdit6;
    private DevExpress.XtraEditors.TextEdit textEdit19;
    private DevExpress.XtraEditors.TextEdit textEdit20;
    private DevExpress.XtraEditors.TextEdit textEdit21;
    private DevExpress.XtraEditors.TextEdit textEdit22;
    private DevExpress.XtraEditors.LabelControl labelControl39;
    private DevExpress.XtraEditors.LabelControl labelControl40;
    private DevExpress.XtraEditors.LabelControl labelControl41;
    private DevExpress.XtraEditors.LabelControl labelControl42;
    private DevExpress.XtraEditors.LabelControl labelControl43;
    private DevExpress.XtraEditors.LabelControl labelControl44;
    private DevExpress.XtraEditors.TextEdit textEdit23;
    private DevExpress.XtraEditors.TextEdit textEdit24;
    private DevExpress.XtraEditors.TextEdit textEdit25;
    private DevExpress.XtraEditors.TextEdit textEdit26;
    private DevExpress.XtraEditors.LabelControl labelControl45;
    private DevExpress.XtraEditors.LabelControl labelControl46;
    private DevExpress.XtraEditors.LabelControl labelControl47;
    private DevExpress.XtraEditors.LabelControl labelControl48;
    private DevExpress.XtraEditors.LabelControl labelControl49;
    private DevExpress.XtraEditors.LabelControl labelControl50;
    private DevExpress.XtraEditors.TextEdit textEdit27;
    private DevExpress.XtraEditors.TextEdit textEdit28;
    private DevExpress.XtraEditors.TextEdit textEdit29;
    private DevExpress.XtraEditors.LabelControl labelControl51;
    private DevExpress.XtraEditors.LabelControl labelControl52;
    private DevExpress.XtraEditors.LabelControl labelControl53;
    private DevExpress.XtraEditors.TextEdit textEdit30;
    private DevExpress.XtraEditors.TextEdit textEdit31;
    private DevExpress.XtraEditors.TextEdit textEdit32;
    private DevExpress.XtraEditors.TextEdit textEdit33;
    private DevExpress.XtraEditors.TextEdit textEdit34;
    private DevExpress.XtraEditors.TextEdit textEdit35;
    private DevExpress.XtraEditors.LabelControl labelControl54;
    private DevExpress.XtraEditors.LabelControl labelControl55;
    private DevExpress.XtraEditors.LabelControl labelControl56;
    private DevExpress.XtraEditors.LabelControl labelControl57;
    private DevExpress.XtraEditors.LabelControl labelControl58;
    private DevExpress.XtraEditors.LabelControl labelControl59;
    private DevExpress.XtraEditors.TextEdit textEdit36;
    private DevExpress.XtraEditors.LabelControl labelControl60;
    private DevExpress.XtraEditors.TextEdit textEdit37;
    private DevExpress.XtraEditors.LabelControl labelControl61;
    private DevExpress.XtraEditors.TextEdit textEdit38;
    private DevExpress.XtraEditors.LabelControl labelControl62;
    private DevExpress.XtraEditors.DateEdit dateEdit2;
    private DevExpress.XtraEditors.DateEdit dateEdit3;
    private DevExpress.XtraEditors.TextEdit textEdit39;
    private DevExpress.XtraEditors.TextEdit textEdit40;
    private DevExpress.XtraEditors.LabelControl labelControl63;
    private DevExpress.XtraEditors.LabelControl labelControl64;
    private DevExpress.XtraEditors.LabelControl labelControl65;
    private DevExpress.XtraEditors.LabelControl labelControl66;
    private DevExpress.XtraEditors.LabelControl labelControl67;
    private DevExpress.XtraEditors.LabelControl labelControl68;
    private DevExpress.XtraEditors.LabelControl labelControl69;
    private DevExpress.XtraEditors.LabelControl labelControl70;
    private DevExpress.XtraEditors.LabelControl labelControl71;
    private DevExpress.XtraEditors.TextEdit textEdit41;
    private DevExpress.XtraEditors.TextEdit textEdit42;
    private DevExpress.XtraEditors.TextEdit textEdit43;
    private DevExpress.XtraEditors.LabelControl labelControl72;
    private DevExpress.XtraEditors.LabelControl labelControl73;
    private DevExpress.XtraEditors.LabelControl labelControl74;
    private DevExpress.XtraEditors.TextEdit textEdit44;
    private DevExpress.XtraEditors.TextEdit textEdit45;
    private DevExpress.XtraEditors.TextEdit textEdit46;
    private DevExpress.XtraEditors.TextEdit textEdit47;
    private DevExpress.XtraEditors.LabelControl labelControl75;
    private DevExpress.XtraEditors.LabelControl labelControl76;
    private DevExpress.XtraEditors.LabelControl labelControl77;
    private DevExpress.XtraEditors.LabelControl labelControl78;
    private DevExpress.XtraEditors.TextEdit textEdit48;
    private DevExpress.XtraEditors.TextEdit textEdit49;
    private DevExpress.XtraEditors.TextEdit textEdit50;
    private DevExpress.XtraEditors.TextEdit textEdit51;
    private DevExpress.XtraEditors.TextEdit textEdit52;
    private DevExpress.XtraEditors.TextEdit textEdit53;
    private DevExpress.XtraEditors.TextEdit textEdit54;
    private DevExpress.XtraEditors.TextEdit textEdit55;
    private DevExpress.XtraEditors.LabelControl labelControl79;
    private DevExpress.XtraEditors.TextEdit textEdit56;
    private DevExpress.XtraEditors.LabelControl labelControl80;
    private DevExpress.XtraEditors.LabelControl labelControl81;
    private DevExpress.XtraEditors.LabelControl labelControl82;
    private DevExpress.XtraEditors.LabelControl labelControl83;
    private DevExpress.XtraEditors.LabelControl labelControl84;
    private DevExpress.XtraEditors.TextEdit textEdit57;
    private DevExpress.XtraEditors.LabelControl labelControl85;
    private DevExpress.XtraEditors.TextEdit textEdit58;
    private DevExpress.XtraEditors.LabelControl labelControl86;
    private DevExpress.XtraEditors.TextEdit textEdit59;
    private DevExpress.XtraEditors.LabelControl labelControl87;
    private DevExpress.XtraEditors.MemoEdit memoEdit7;
    private DevExpress.XtraEditors.MemoEdit memoEdit8;
    private DevExpress.XtraEditors.MemoEdit memoEdit9;
    private DevExpress.XtraEditors.MemoEdit memoEdit10;
    private DevExpress.XtraEditors.MemoEdit memoEdit11;
    private DevExpress.XtraEditors.MemoEdit memoEdit12;
    private DevExpress.XtraEditors.MemoEdit memoEdit13;
    private DevExpress.XtraEditors.MemoEdit memoEdit14;
    private DevExpress.XtraEditors.MemoEdit memoEdit15;
    private DevExpress.XtraEditors.MemoEdit memoEdit16;
    private DevExpress.XtraEditors.MemoEdit memoEdit17;
    private DevExpress.XtraEditors.MemoEdit memoEdit18;
    private DevExpress.XtraEditors.TextEdit textEdit60;
    private DevExpress.XtraEditors.TextEdit textEdit61;
    private DevExpress.XtraEditors.LabelControl labelControl88;
    private DevExpress.XtraEditors.TextEdit textEdit62;
    private DevExpress.XtraEditors.LabelControl labelControl89;
    private DevExpress.XtraEditors.LabelControl labelControl90;
    private DevExpress.XtraEditors.LabelControl labelControl91;
    private DevExpress.XtraEditors.LabelControl labelControl92;
    private DevExpress.XtraEditors.LabelControl labelControl93;
    private DevExpress.XtraEditors.LabelControl labelControl94;
    private DevExpress.XtraEditors.TextEdit textEdit63;
    private DevExpress.XtraEditors.LabelControl labelControl95;
    private DevExpress.XtraEditors.LabelControl labelControl96;
    private DevExpress.XtraEditors.LabelControl labelControl97;
    private DevExpress.XtraEditors.LabelControl labelControl98;
    private DevExpress.XtraEditors.TextEdit textEdit64;
    private DevExpress.XtraEditors.LabelControl labelControl99;
    private DevExpress.XtraEditors.TextEdit textEdit65;
    private DevExpress.XtraEditors.LabelControl labelControl100;
    private DevExpress.XtraEditors.LabelControl labelControl101;
    private DevExpress.XtraEditors.LabelControl labelControl102;
    private DevExpress.XtraEditors.LabelControl labelControl103;
    private DevExpress.XtraEditors.LabelControl labelControl104;
    private DevExpress.XtraEditors.LabelControl labelControl105;
    private DevExpress.XtraEditors.TextEdit textEdit66;
    private DevExpress.XtraEditors.LabelControl labelControl106;
    private DevExpress.XtraEditors.LookUpEdit lookUpEdit3;
    private DevExpress.XtraEditors.LookUpEdit lookUpEdit4;
    protected DevExpress.XtraEditors.DropDownButton dropDownButton;
    private DevExpress.XtraBars.PopupMenu popupMenu1;
    private DevExpress.XtraBars.BarButtonItem barButtonItem4;
    private DevExpress.XtraBars.BarButtonItem barButtonItem5;
    private DevExpress.XtraEditors.TextEdit textEdit67;
    private DevExpress.XtraEditors.TextEdit textEdit68;
    private DevExpress.XtraEditors.TextEdit textEdit69;
    private DevExpress.XtraEditors.TextEdit textEdit70;
    private DevExpress.XtraEditors.LabelControl labelControl107;
    private DevExpress.XtraEditors.DateEdit dateEdit4;
    private DevExpress.XtraEditors.GroupControl groupControl3;
    private DevExpress.XtraEditors.LabelControl labelControl108;
    private DevExpress.XtraEditors.LabelControl labelControl109;
    private Panel panel1;
    private CheckBox checkBox1;
    private LinkLabel linkLabel1;
    #endregion

    #region 接口变量
    /// <summary>
    /// Backing field for IEditor.IsAdding; false until a caller sets it.
    /// </summary>
    private bool isAdding;

    private Func<IEntity> _createObject;

    private List<HumanResourceCategory> _categories;
    #endregion

    /// <summary>
    /// Creates its own service instances and an empty DataSet before building the form, so they
    /// already exist when InitializeComponent runs and any designer-wired handlers fire; the
    /// country list can only be filled once the designer has created comboBoxEdit10.
    /// </summary>
    internal HumanResourceEditor()
    {
        //初始化服务类
        this._humanResourceService = ServiceFactory.Default.GetHuamnResourceService();
        this._humanResourceCategoryService = ServiceFactory.Default.GetHumanResourceCategoryService();
        this._contactService = ServiceFactory.Default.GetContactService();
        this._addressService = ServiceFactory.Default.GetAddressService();
        this._customerService = ServiceFactory.Default.GetCustomerService();
        this._pictureService = ServiceFactory.Default.GetPictureService();

        //初始化DataSet
        this._dataSet = new DataSet();

        //初始化窗体控件
        this.InitializeComponent();

        // The country combo gets its items here, after InitializeComponent, because comboBoxEdit10
        // is null until then; calling AddRange earlier would throw.
        this.comboBoxEdit10.Properties.Items.AddRange(GlobalVar.AppInfo.GetCountryGroup);
    }

    #region 页面按钮相关事件
    /// <summary>
    /// EndEdit on bdsMaster pushes any pending edit from the bound controls into the current
    /// record. It does not call a service, so nothing is stored by this handler alone.
    /// </summary>
    private void btnSave_Click(object sender, EventArgs e)
    {
        this.bdsMaster.EndEdit();
    }

    private void barBtnClose_ItemClick(object sender, ItemClickEventArgs e)
    {
        this.Close();
    }
    #endregion

    #region 接口
    /// <summary>
    /// Explicit interface implementation, so IsAdding is only reachable through an IEditor
    /// reference, not through HumanResourceEditor itself. The flag is stored and returned
    /// unchanged; this class never reads it.
    /// </summary>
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
    /// Factory delegate held for callers that work through IEditor; it may be null until a caller
    /// sets it, and this class never invokes it.
    /// </summary>
    Func<IEntity> IEditor.CreateObject
    {
        get
        {
            return _createObject;
        }
        set
        {
            _createObject = value;
        }
    }
    #endregion

    /// <summary>
    /// Returns the same list reference that was passed to SetCategories, not a copy, so changes a
    /// caller makes to it are seen here too; null until SetCategories is called.
    /// </summary>
    public List<HumanResourceCategory> GetCategories()
    {
        return _categories;
    }

    /// <summary>
    /// Stores the reference as given, including null, with no check or copy.
    /// </summary>
    public void SetCategories(List<HumanResourceCategory> categories)
    {
        _categories = categories;
    }
}
