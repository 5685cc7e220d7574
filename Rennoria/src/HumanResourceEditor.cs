/*
 * Edits a person record and its linked office, personal and home contacts and address in one form.
 * The constructor creates the services and an empty DataSet, and then the controls. OnLoad makes
 * sure a record exists, binds the category and customer lookups, builds the province and city
 * tree, and copies every mapped property into its editor by reflection. SaveHumanResource does the
 * reverse: it reads fresh linked objects, writes the editor values onto them by reflection, and
 * then stores the contacts, the address and the person in that order, stopping at the first
 * failure. The record, the category list and the isAdding flag are shared by load and save, so
 * callers set them before the form is shown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;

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
    /// <summary>
    /// The constructor assigns all six service fields before InitializeComponent runs; none of them
    /// has a field initializer.
    /// </summary>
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
    /// <summary>
    /// Holds only the Region table that FillAddressTree builds; it is cleared and refilled on each
    /// call.
    /// </summary>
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
    /// <summary>
    /// Bound in OnLoad to the category list: it shows Name and its EditValue is the category ID.
    /// </summary>
    private DevExpress.XtraEditors.LookUpEdit lookUpEdit1;
    /// <summary>
    /// Bound in OnLoad to the customer list, shown by Name with the ID as value;
    /// SelectCustomerClick also sets it by customer ID.
    /// </summary>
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
    /// <summary>
    /// Holds the region as text: a province alone or "province city". GetRegion fills it and
    /// SaveHumanResource splits it back.
    /// </summary>
    private DevExpress.XtraEditors.PopupContainerEdit popupContainerEdit1;
    private DevExpress.XtraEditors.PopupContainerControl popupContainerControl1;
    /// <summary>
    /// Bound by FillAddressTree to the Region table; double-clicking a node copies that row's ID
    /// into popupContainerEdit1.
    /// </summary>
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

    /// <summary>
    /// Despite the interface comment below, OnLoad calls this delegate when no record has been
    /// assigned, and casts its result to HumanResource.
    /// </summary>
    private Func<IEntity> _createObject;

    /// <summary>
    /// Either the list that a caller passes to SetCategories or, when none was passed, the list
    /// OnLoad loads from the category service.
    /// </summary>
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
        // Each editor gets its own service instances from the factory's default instance; nothing
        // here shares them with other forms.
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
    /// EndEdit on bdsMaster pushes any pending edit into the current record, which is then stored
    /// with its contacts and address; an empty name is refused.
    /// </summary>
    private void btnSave_Click(object sender, EventArgs e)
    {
        // The save path that follows sets DialogResult only when every store succeeds. On failure
        // the form stays open with the exception shown.
        this.bdsMaster.EndEdit();
        this.SaveHumanResource();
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
        // OnLoad reads the backing field for the window title and the menu items, and
        // SaveHumanResource reads it to choose Add or Save. It must therefore be set before the
        // form loads.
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

    #region 加载与保存
    private HumanResource _humanResource;

    /// <summary>
    /// A caller sets this before showing the form so that OnLoad edits that record instead of
    /// creating one. A non-HumanResource value throws InvalidCastException, and null lets OnLoad
    /// create a new record.
    /// </summary>
    IEntity IEditor.CurrentObject
    {
        get { return _humanResource; }
        set { _humanResource = (HumanResource)value; }
    }

    /// <summary>
    /// Each editor and the property it edits; "X.Y" is property Y of the related contact or
    /// address X, "Address.Region" the province and city chosen in the address tree.
    /// </summary>
    private Dictionary<Control, string> GetFieldMap()
    {
        // A new dictionary is built on each call from controls that InitializeComponent creates,
        // so it is only valid after construction. OnLoad and SaveHumanResource both walk it, so
        // adding an entry here makes the field load and save. Each key must be a CheckBox or a
        // DevExpress BaseEdit, and each path may have one part or two, since the reflection code
        // handles no other forms. A control listed twice would throw ArgumentException when the
        // dictionary is built.
        return new Dictionary<Control, string>
        {
            { textEdit1, "Name" },
            { comboBoxEdit1, "Gender" },
            { textEdit2, "Nickname" },
            { lookUpEdit1, "CategoryID" },
            { lookUpEdit2, "CustomerID" },
            { textEdit3, "Company" },
            { textEdit4, "Deptment" },
            { textEdit5, "Position" },
            { textEdit6, "CompanyPosition" },
            { textEdit7, "ProfessionalTitle" },
            { dateEdit1, "Birthday" },
            { comboBoxEdit2, "IsLunar" },
            { textEdit8, "BirtLunisolarCalendar" },
            { textEdit9, "Age" },
            { textEdit10, "QQ" },
            { textEdit11, "NetworkUrl" },
            { textEdit12, "Label" },
            { dateEdit2, "FirstDate" },
            { textEdit13, "NumOfTime" },
            { comboBoxEdit3, "CustomerType" },
            { comboBoxEdit4, "CustomerStatus" },
            { comboBoxEdit5, "CustomerSource" },
            { comboBoxEdit6, "CustomerPotential" },
            { comboBoxEdit7, "Grade" },
            { textEdit17, "OfficeContact.Phone" },
            { textEdit18, "OfficeContact.Fax" },
            { textEdit19, "OfficeContact.Email" },
            { textEdit20, "PersonalContact.Mobile" },
            { textEdit21, "PersonalContact.Email" },
            { textEdit22, "HomeContact.Phone" },
            { comboBoxEdit10, "Address.Country" },
            { popupContainerEdit1, "Address.Region" },
            { textEdit23, "Address.AddressDetail" },
            { checkEdit1, "HumanRemind" },
            { checkEdit2, "Remind" },
            { textEdit14, "RemindTime" },
            { textEdit15, "RemindText" },
            { textEdit16, "AheadMinutes" },
            { memoEdit1, "Memo" },
            { textEdit24, "Nationality" },
            { textEdit25, "NativePlace" },
            { comboBoxEdit8, "BloodType" },
            { comboBoxEdit9, "Constellation" },
            { comboBoxEdit11, "SymbolicAnimal" },
            { textEdit26, "Health" },
            { textEdit27, "HistoryResidence" },
            { comboBoxEdit12, "MaritalStatus" },
            { dateEdit3, "MarriageDay" },
            { checkBox1, "DisplayMarriageDay" },
            { textEdit28, "SpouseName" },
            { textEdit29, "SpouseDegree" },
            { textEdit30, "SpouseFancy" },
            { textEdit31, "ChildrenName" },
            { textEdit32, "ChildrenAges" },
            { textEdit33, "ChildrenEdicatopm" },
            { textEdit34, "ChildrenFancy" },
            { textEdit35, "ParentsJob" },
            { textEdit36, "ParentsStatus" },
            { textEdit37, "Military" },
            { textEdit38, "MilitaryRank" },
            { textEdit39, "BankAccount" },
            { textEdit40, "CreateAccount" },
            { comboBoxEdit13, "HighestDegree" },
            { textEdit41, "GraduateSchool" },
            { dateEdit4, "GraduationTime" },
            { textEdit42, "MiddleSchool" },
            { textEdit43, "OtherEducation" },
            { textEdit44, "InSchoolFun" },
            { textEdit45, "JoiningClubs" },
            { textEdit46, "ExcelledSports" },
            { textEdit47, "PreviousPost" },
            { textEdit48, "Specialty" },
            { textEdit49, "TheSpeciality" },
            { textEdit50, "CompanyReputation" },
            { textEdit51, "Features" },
            { textEdit52, "ForwardDay" },
            { textEdit53, "ForwardPeriod" },
            { memoEdit2, "WorkExperience" },
            { memoEdit3, "RelationSurround" },
            { memoEdit4, "SpecialBackground" },
            { textEdit55, "Interest" },
            { textEdit56, "InterestBook" },
            { textEdit57, "InterestFood" },
            { textEdit58, "InterestGoods" },
            { textEdit59, "InterestInebriant" },
            { textEdit60, "InterestSmoke" },
            { textEdit61, "InterestSports" },
            { textEdit62, "InterestTopic" },
            { textEdit63, "TabooTopic" },
            { textEdit64, "OftenTalking" },
            { comboBoxEdit14, "SmokeHabit" },
            { comboBoxEdit15, "DrinkHabool" },
            { textEdit65, "FoodHabool" },
            { textEdit66, "RestHabool" },
            { textEdit67, "DegreeAttitude" },
            { textEdit68, "Complacent" },
            { textEdit69, "OtherKnown" },
            { textEdit70, "CustomerAttitudeMyCompany" },
            { memoEdit5, "CustomerAttitudeSelfCompany" },
            { memoEdit6, "CoreRequirement" },
            { memoEdit7, "CrucialQuestion" },
            { memoEdit8, "WorryQuestion" },
            { memoEdit9, "WhatImportment" },
            { memoEdit10, "NearDesire" },
            { memoEdit11, "LongDesire" },
        };
    }

    /// <summary>
    /// Runs once when the form first loads. Every value it copies into the editors comes from
    /// _humanResource and from the linked objects fetched at that moment.
    /// </summary>
    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);
        // A record assigned through IEditor.CurrentObject wins. Otherwise the caller's factory is
        // used, and failing that a plain new HumanResource.
        if (_humanResource == null)
        {
            _humanResource = _createObject != null ? (HumanResource)_createObject() : new HumanResource();
        }
        // Categories are fetched only when the caller did not supply them. A failed List call
        // leaves an empty list, so the lookup shows no choices instead of throwing.
        if (_categories == null)
        {
            IEntityArrayResult<IHumanResourceCategory> categories = _humanResourceCategoryService.List();
            _categories = categories.Success ? categories.Results.Cast<HumanResourceCategory>().ToList() : new List<HumanResourceCategory>();
        }
        // DisplayMember and ValueMember are set before DataSource, so the lookup binds with both
        // names known. Its EditValue is the category ID that CategoryID holds.
        lookUpEdit1.Properties.DisplayMember = "Name";
        lookUpEdit1.Properties.ValueMember = "ID";
        lookUpEdit1.Properties.DataSource = _categories;
        // Customers are fetched on every load, with no cache; a failed call binds an empty list.
        IEntityArrayResult<ICustomer> customers = _customerService.List();
        lookUpEdit2.Properties.DisplayMember = "Name";
        lookUpEdit2.Properties.ValueMember = "ID";
        lookUpEdit2.Properties.DataSource = customers.Success ? customers.Results.Cast<Customer>().ToList() : new List<Customer>();
        FillAddressTree();
        // SaveHumanResource's Validate call checks only this rule. Without it, an empty name would
        // reach the services.
        dxValidationProvider1.SetValidationRule(textEdit1, notEmptyValidationRule);

        // Keys are "OfficeContact", "PersonalContact", "HomeContact" and "Address". GetValue
        // resolves two-part paths against them.
        Dictionary<string, object> related = GetRelated();
        foreach (KeyValuePair<Control, string> field in GetFieldMap())
        {
            // "Address.Region" is no property: it combines Province and City through GetRegion.
            // All other paths are read by reflection.
            object value = field.Value == "Address.Region" ? GetRegion(related["Address"] as Address) : GetValue(field.Value, related);
            // CheckBox is a WinForms control and not a BaseEdit, so it is handled first; the final
            // cast would throw on it. A value that is not a true bool, including null, leaves the
            // box unchecked.
            if (field.Key is CheckBox)
            {
                ((CheckBox)field.Key).Checked = value as bool? == true;
            }
            else if (field.Key is CheckEdit)
            {
                ((CheckEdit)field.Key).Checked = value as bool? == true;
            }
            else if (field.Key is DateEdit || field.Key is LookUpEdit)
            {
                ((BaseEdit)field.Key).EditValue = value;
            }
            else
            {
                ((BaseEdit)field.Key).EditValue = value == null ? "" : Convert.ToString(value);
            }
        }
        // The title shows the trimmed name stored on the record, not the text currently in the
        // editor.
        Text = isAdding ? "新建联系人" : "修改联系人 - " + _humanResource.Name;
        // Both menu items open dialogs that work on the stored ID; they stay disabled while a
        // record is being added.
        barButtonItem4.Enabled = barButtonItem5.Enabled = !isAdding;
    }

    /// <summary>
    /// The stored contacts and address of the person, or new ones where it has none yet.
    /// </summary>
    private Dictionary<string, object> GetRelated()
    {
        // Called by OnLoad and again by SaveHumanResource, so each save writes onto freshly
        // fetched copies, not onto the objects used at load.
        Dictionary<string, object> related = new Dictionary<string, object>();
        foreach (string name in new[] { "OfficeContact", "PersonalContact", "HomeContact" })
        {
            // Depends on HumanResource having properties named OfficeContactID, PersonalContactID
            // and HomeContactID of a Guid or Guid? type. A missing property makes GetProperty
            // return null, and the next call throws.
            Guid? id = (Guid?)typeof(HumanResource).GetProperty(name + "ID").GetValue(_humanResource, null);
            // Only a stored ID leads to a service lookup; a null ID skips the call.
            IContact contact = id == null ? null : _contactService.GetEntity(id.Value).Result;
            // When nothing is stored, a new Contact takes a fresh Guid. When an ID is stored but
            // the service returns no contact, the new one reuses that ID, so the later save calls
            // Save for it, not Add.
            related[name] = contact ?? new Contact { ID = id ?? Guid.NewGuid() };
        }
        // The address follows the same rule as the contacts: fetch by the stored ID, otherwise
        // build a new Address with the stored or a fresh ID.
        IAddress address = _humanResource.AddressID == null ? null : _addressService.GetEntity(_humanResource.AddressID.Value).Result;
        related["Address"] = address ?? new Address { ID = _humanResource.AddressID ?? Guid.NewGuid() };
        return related;
    }

    /// <summary>
    /// Reads the value that a field-map path names, by reflection.
    /// </summary>
    private object GetValue(string path, Dictionary<string, object> related)
    {
        // "OfficeContact.Phone" splits into two parts and is read from related["OfficeContact"];
        // "Name" has one part and is read from _humanResource.
        string[] parts = path.Split('.');
        object owner = parts.Length == 2 ? related[parts[0]] : _humanResource;
        // Uses the runtime type of the owner, so the property must exist on the concrete Contact,
        // Address or HumanResource class; otherwise GetProperty returns null and this throws.
        return owner.GetType().GetProperty(parts[parts.Length - 1]).GetValue(owner, null);
    }

    private static string GetRegion(Address address)
    {
        // Province "North" with City "Lake" gives "North Lake"; Province "North" with a null City
        // gives "North"; both null gives "". This matches the ID text that the address tree uses.
        return address == null ? "" : ((address.Province ?? "") + " " + (address.City ?? "")).Trim();
    }

    /// <summary>
    /// The address tree lists the provinces and their cities of the stored addresses.
    /// </summary>
    private void FillAddressTree()
    {
        // Each row has an ID, the ID of its parent row, and the text shown. Province rows have no
        // parent, and city rows point to their province, which gives the tree its two levels.
        DataTable table = new DataTable("Region");
        table.Columns.Add("ID", typeof(string));
        table.Columns.Add("ParentID", typeof(string));
        table.Columns.Add("Name", typeof(string));
        IEntityArrayResult<IAddress> addresses = _addressService.List();
        // A failed List call yields no addresses, so the tree is left empty.
        foreach (Address address in addresses.Success ? addresses.Results.Cast<Address>() : new Address[0])
        {
            // Addresses without a province add nothing, not even a city row.
            if (string.IsNullOrEmpty(address.Province))
            {
                continue;
            }
            // DataTable.Select takes a filter expression, so single quotes in the name are
            // doubled: a province O'Hare is searched as 'O''Hare'. Each province is added once
            // however many addresses share it.
            if (table.Select("ID = '" + address.Province.Replace("'", "''") + "'").Length == 0)
            {
                table.Rows.Add(address.Province, null, address.Province);
            }
            // A city row's ID is "province city", for example "North Lake", which is the same text
            // GetRegion builds and SaveHumanResource splits.
            string city = address.Province + " " + address.City;
            // Rows for cities are added only when the city is not empty, and only once for each
            // province and city pair.
            if (!string.IsNullOrEmpty(address.City) && table.Select("ID = '" + city.Replace("'", "''") + "'").Length == 0)
            {
                table.Rows.Add(city, address.Province, address.City);
            }
        }
        // A DataSet rejects two tables with the same name, so the old Region table is removed
        // before the new one is added when the tree is rebuilt.
        _dataSet.Tables.Clear();
        _dataSet.Tables.Add(table);
        treeList1.DataSource = table;
    }

    private void AddressButtonClick(object sender, EventArgs e)
    {
        // Each click toggles the tree popup, and BringToFront keeps it above the other controls
        // while it is shown.
        popupContainerControl1.Visible = !popupContainerControl1.Visible;
        popupContainerControl1.BringToFront();
    }

    /// <summary>
    /// Choosing a province or a city in the tree puts it in the address editor.
    /// </summary>
    private void AddressTreeDoubleClick(object sender, EventArgs e)
    {
        // With the tree bound to a DataTable, the record of a node is a DataRowView. When no node
        // is focused the result is null and nothing changes.
        DataRowView row = treeList1.GetDataRecordByNode(treeList1.FocusedNode) as DataRowView;
        if (row != null)
        {
            // The ID, not the Name, is copied, so a city node yields "North Lake" rather than
            // "Lake", and the province can be recovered on save.
            popupContainerEdit1.Text = Convert.ToString(row["ID"]);
            popupContainerControl1.Visible = false;
        }
    }

    /// <summary>
    /// 选择客户: picks the person's customer on the customer cards.
    /// </summary>
    private void SelectCustomerClick(object sender, LinkLabelLinkClickedEventArgs e)
    {
        // The card form is disposed when the using block ends, whatever the user chose.
        using (CustomerCardForm card = new CustomerCardForm())
        {
            // Only an OK result with a chosen customer changes the lookup; cancelling leaves the
            // current customer in place.
            if (card.ShowDialog(this) == DialogResult.OK && card.GetSelectedCustomer() != null)
            {
                // Setting the lookup's EditValue to the ID works because lookUpEdit2 was bound
                // with ID as its ValueMember in OnLoad.
                lookUpEdit2.EditValue = card.GetSelectedCustomer().ID;
            }
        }
    }

    private void PhotoItemClick(object sender, ItemClickEventArgs e)
    {
        // View index 0 opens the personal photo, and the record's ID is passed as the contact ID
        // whose pictures are listed and stored.
        using (ContactPhotoEditor editor = new ContactPhotoEditor(0, _humanResource.ID))
        {
            editor.ShowDialog(this);
        }
    }

    private void RelationItemClick(object sender, ItemClickEventArgs e)
    {
        // The relation editor uses the record's ID as the source ID of every relation it replaces.
        using (HumanResourceRelationEditor editor = new HumanResourceRelationEditor(_humanResource))
        {
            editor.ShowDialog(this);
        }
    }

    private void MoreClick(object sender, EventArgs e)
    {
        // The point (0, Height) is the button's bottom-left corner, turned into screen
        // coordinates, so the menu drops down directly under the button.
        popupMenu1.ShowPopup(dropDownButton.PointToScreen(new System.Drawing.Point(0, dropDownButton.Height)));
    }

    /// <summary>
    /// Writes every editor back into the record and its linked objects, and then stores them in
    /// dependency order: contacts, address, person.
    /// </summary>
    private void SaveHumanResource()
    {
        // Stops before any property is changed, so a refused save leaves the record as it was
        // loaded.
        if (!dxValidationProvider1.Validate())
        {
            ShowMsg(MsgType.Exclamation, labelControl1.Text + notEmptyValidationRule.ErrorText);
            return;
        }
        // Linked objects are fetched again, so contact and address properties without an editor
        // keep their stored values.
        Dictionary<string, object> related = GetRelated();
        foreach (KeyValuePair<Control, string> field in GetFieldMap())
        {
            string[] parts = field.Value.Split('.');
            if (field.Value == "Address.Region")
            {
                // The trimmed text is split into at most two parts. "North Lake" gives Province
                // North and City Lake, "North" gives City null, and an empty text clears both.
                string[] region = popupContainerEdit1.Text.Trim().Split(new[] { ' ' }, 2, StringSplitOptions.RemoveEmptyEntries);
                ((Address)related["Address"]).Province = region.Length > 0 ? region[0] : null;
                ((Address)related["Address"]).City = region.Length > 1 ? region[1] : null;
                continue;
            }
            // Same path resolution as GetValue: two parts target a linked object, and one part
            // targets the person.
            object owner = parts.Length == 2 ? related[parts[0]] : _humanResource;
            System.Reflection.PropertyInfo property = owner.GetType().GetProperty(parts[parts.Length - 1]);
            // Values are read in the same order of control-type checks as in OnLoad. A CheckBox or
            // CheckEdit gives a bool; any other editor gives its raw EditValue.
            object value = field.Key is CheckBox ? ((CheckBox)field.Key).Checked : field.Key is CheckEdit ? ((CheckEdit)field.Key).Checked : ((BaseEdit)field.Key).EditValue;
            // Nullable properties are unwrapped, so int? is treated like int and string? like
            // string.
            Type type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
            if (type == typeof(string))
            {
                // Non-string values bound to string properties become text. A null value stays
                // null.
                value = value == null ? null : Convert.ToString(value);
            }
            else if (type == typeof(int))
            {
                int number;
                // Text that is not a whole number becomes null: "42" gives 42, while "" or "4.5"
                // gives null.
                value = int.TryParse(Convert.ToString(value), out number) ? (object)number : null;
            }
            // Other types, such as DateTime, Guid or bool, are set unconverted, so the editor
            // value must already have the property's type.
            property.SetValue(owner, value, null);
        }
        // The name is trimmed after the map has written it, so "  Li  " is stored as "Li", and the
        // contacts below get the trimmed name.
        _humanResource.Name = _humanResource.Name.Trim();
        // The chain starts as a success. Each later store runs only while every earlier one has
        // succeeded, so the first failure stops the rest and is the one shown.
        IVoidResult result = new VoidResult { Success = true };
        foreach (string name in new[] { "OfficeContact", "PersonalContact", "HomeContact" })
        {
            Contact contact = (Contact)related[name];
            // Every linked contact carries the person's name, so renaming the person renames all
            // three contacts.
            contact.Name = _humanResource.Name;
            System.Reflection.PropertyInfo idProperty = typeof(HumanResource).GetProperty(name + "ID");
            if (result.Success)
            {
                // A contact the person did not link before is added; a linked one is saved. Its ID
                // is then written onto the person so that the final person store keeps the link.
                result = idProperty.GetValue(_humanResource, null) == null ? (IVoidResult)_contactService.Add(contact) : _contactService.Save(contact);
                idProperty.SetValue(_humanResource, contact.ID, null);
            }
        }
        Address address = (Address)related["Address"];
        if (result.Success)
        {
            // The address follows the same rule: add when the person had no address ID, otherwise
            // save, then link its ID.
            result = _humanResource.AddressID == null ? (IVoidResult)_addressService.Add(address) : _addressService.Save(address);
            _humanResource.AddressID = address.ID;
        }
        if (result.Success)
        {
            // isAdding decides whether the person is inserted or updated; the linked objects above
            // were chosen by their stored IDs instead.
            result = isAdding ? (IVoidResult)_humanResourceService.Add(_humanResource) : _humanResourceService.Save(_humanResource);
        }
        if (!result.Success)
        {
            ShowException(result.LastException);
            return;
        }
        // On a modal form this closes the dialog and returns OK to the caller; it is reached only
        // when every store succeeded.
        DialogResult = DialogResult.OK;
    }
    #endregion
}
