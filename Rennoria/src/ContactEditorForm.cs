/*
 * Edits a customer together with its contact and address in a modal dialog. The caller sets
 * CurrentObject, IsAdding and CreateObject through IEditor before showing the form. OnLoad fills
 * the lookups, builds a customer from the factory if none was given, reads the contact and address
 * by the customer's IDs and copies every value into the editors. OkClick writes the editors back
 * and stores the contact, then the address, then the customer, stopping at the first failure. The
 * More menu opens child editors tied to the customer's ID.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Rennoria.App.BaseForm;
using Rennoria.Common;
using Rennoria.Components;
using Rennoria.Entities;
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
    protected void OnChildControlAdded(Control control)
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

    /// <summary>
    /// Field initializers run before the constructor body, so these services exist by the time
    /// OnLoad reads from them.
    /// </summary>
    private IContactService<IContact> contactService = ServiceFactory.Default.GetContactService();
    private IAddressService<IAddress> addressService = ServiceFactory.Default.GetAddressService();

    /// <summary>
    /// Fills the editors from the customer with its contact and address; the level and status
    /// combos list their numbered values, the owner combo the employees.
    /// </summary>
    protected override void OnLoad(EventArgs e)
    {
        // The base load runs first, before any lookup or editor here is filled.
        base.OnLoad(e);
        lookUpEdit1.Properties.DisplayMember = "Value";
        lookUpEdit1.Properties.ValueMember = "Key";
        // Level keys are the position plus one, so the five names get keys 1 to 5; the first name
        // maps to 1 and the last to 5.
        lookUpEdit1.Properties.DataSource = new[] { "普通", "一般", "重要", "很重要", "关键" }.Select((n, i) => new KeyValuePair<int, string>(i + 1, n)).ToList();
        lookUpEdit2.Properties.DisplayMember = "Value";
        lookUpEdit2.Properties.ValueMember = "Key";
        // Status keys start at 0, so the four names get keys 0 to 3.
        lookUpEdit2.Properties.DataSource = new[] { "潜在", "意向", "成交", "流失" }.Select((n, i) => new KeyValuePair<int, string>(i, n)).ToList();
        IEntityArrayResult<IEmployee> employees = ServiceFactory.Default.GetEmployeeService().List();
        lookUpEdit3.Properties.DisplayMember = "Name";
        lookUpEdit3.Properties.ValueMember = "ID";
        // A failed employee list leaves the owner lookup with no rows instead of stopping the
        // load.
        lookUpEdit3.Properties.DataSource = employees.Success ? employees.Results.Cast<Employee>().ToList() : new List<Employee>();
        comboBoxEdit4.Properties.Items.AddRange(GlobalVar.AppInfo.GetCountryGroup);
        // Only the name editor gets a validation rule; OkClick refuses to save while it fails.
        dxValidationProvider1.SetValidationRule(textEdit1, notEmptyValidationRule);
        // An entity that is not a Customer gives null here, as if none had been passed.
        Customer customer = currentObject as Customer;
        // The factory is used only when no customer was passed in; the new entity becomes
        // currentObject so OkClick saves that same instance.
        if (customer == null && createObject != null)
        {
            customer = (Customer)createObject();
            currentObject = customer;
        }
        if (customer != null)
        {
            // A null ContactID or AddressID skips the lookup, and the editors below then show
            // empty text or a null country.
            Contact contact = customer.ContactID == null ? null : (Contact)contactService.GetEntity(customer.ContactID.Value).Result;
            Address address = customer.AddressID == null ? null : (Address)addressService.GetEntity(customer.AddressID.Value).Result;
            textEdit1.Text = customer.Name;
            comboBoxEdit1.EditValue = customer.Type;
            comboBoxEdit2.EditValue = customer.Industry;
            comboBoxEdit3.EditValue = customer.Source;
            lookUpEdit1.EditValue = customer.Level;
            lookUpEdit2.EditValue = customer.Status;
            lookUpEdit3.EditValue = customer.EmployeeID;
            textEdit2.Text = customer.Website;
            textEdit3.Text = customer.BusinessScope;
            dateEdit1.EditValue = customer.FirstDate;
            memoEdit1.Text = customer.Memo;
            textEdit4.Text = contact == null ? "" : contact.Phone;
            textEdit5.Text = contact == null ? "" : contact.Fax;
            textEdit6.Text = contact == null ? "" : contact.Email;
            comboBoxEdit4.EditValue = address == null ? null : address.Country;
            // A new customer gets the fixed title; an existing one gets its name appended.
            Text = isAdding ? "新建客户" : "修改客户 - " + customer.Name;
        }
        // The flag is set only after all editors hold their values, so value-change events raised
        // while loading do not touch the More button.
        isLoaded = true;
        RefreshState();
    }

    /// <summary>
    /// The "More" actions need a stored customer, so they wait until it is saved once.
    /// </summary>
    private void RefreshState()
    {
        if (isLoaded)
        {
            // The More actions stay off while adding, since they need the customer's ID and the
            // dialog closes once the record is saved.
            MoreDropDown.Enabled = !isAdding;
        }
    }

    private void MoreDropDownClick(object sender, EventArgs e)
    {
        // The point (0, Height) is the button's bottom-left corner, converted to screen
        // coordinates so the menu opens just below the button.
        popupMenu1.ShowPopup(MoreDropDown.PointToScreen(new System.Drawing.Point(0, MoreDropDown.Height)));
    }

    /// <summary>
    /// Stores the customer with its contact and address; an empty name is refused.
    /// </summary>
    private void OkClick(object sender, EventArgs e)
    {
        // On failure the message joins the name label's text with the rule's error text, and
        // nothing is saved.
        if (!dxValidationProvider1.Validate())
        {
            ShowMsg(MsgType.Exclamation, labelControl1.Text + notEmptyValidationRule.ErrorText);
            return;
        }
        Customer customer = (Customer)currentObject;
        // No ContactID gives a new contact with a fresh Guid; a ContactID whose lookup returns
        // null gives a new contact under that same ID, so the customer's link still holds. The ??
        // applies only to the lookup branch.
        Contact contact = customer.ContactID == null ? new Contact { ID = Guid.NewGuid() } : (Contact)contactService.GetEntity(customer.ContactID.Value).Result ?? new Contact { ID = customer.ContactID.Value };
        contact.Name = textEdit1.Text;
        contact.Phone = textEdit4.Text;
        contact.Fax = textEdit5.Text;
        contact.Email = textEdit6.Text;
        Address address = customer.AddressID == null ? new Address { ID = Guid.NewGuid() } : (Address)addressService.GetEntity(customer.AddressID.Value).Result ?? new Address { ID = customer.AddressID.Value };
        // Convert.ToString turns a null country into an empty string.
        address.Country = Convert.ToString(comboBoxEdit4.EditValue);
        customer.Name = textEdit1.Text.Trim();
        customer.Type = Convert.ToString(comboBoxEdit1.EditValue);
        customer.Industry = Convert.ToString(comboBoxEdit2.EditValue);
        customer.Source = Convert.ToString(comboBoxEdit3.EditValue);
        // An empty level lookup is stored as 0, outside the 1 to 5 keys the lookup offers.
        customer.Level = lookUpEdit1.EditValue == null ? 0 : (int)lookUpEdit1.EditValue;
        // These casts pass null through, so an empty status, owner or date is stored as null.
        customer.Status = (int?)lookUpEdit2.EditValue;
        customer.EmployeeID = (Guid?)lookUpEdit3.EditValue;
        customer.Website = textEdit2.Text;
        customer.BusinessScope = textEdit3.Text;
        customer.FirstDate = (DateTime?)dateEdit1.EditValue;
        customer.Memo = memoEdit1.Text;
        // Whether the contact is added or saved depends on the customer's ContactID before it is
        // assigned below, so a contact created above is added exactly once.
        IVoidResult result = customer.ContactID == null ? (IVoidResult)contactService.Add(contact) : contactService.Save(contact);
        if (result.Success)
        {
            // The address is stored only if the contact step succeeded; the same null-ID rule
            // picks Add or Save.
            result = customer.AddressID == null ? (IVoidResult)addressService.Add(address) : addressService.Save(address);
        }
        if (result.Success)
        {
            // The IDs are copied onto the customer only after both the contact and the address
            // were stored.
            customer.ContactID = contact.ID;
            customer.AddressID = address.ID;
            // IsAdding alone decides between adding and saving the customer.
            result = isAdding ? (IVoidResult)customerService.Add(customer) : customerService.Save(customer);
        }
        if (!result.Success)
        {
            // The exception of the first failed step is shown and the dialog stays open, so the
            // user can retry.
            ShowException(result.LastException);
            return;
        }
        // Setting DialogResult closes the modal dialog and reports success to the caller.
        DialogResult = DialogResult.OK;
    }

    private void CancelClick(object sender, EventArgs e)
    {
        DialogResult = DialogResult.Cancel;
    }

    /// <summary>
    /// 记录联系: logs a contact record for this customer.
    /// </summary>
    private void ContactRecordItemClick(object sender, ItemClickEventArgs e)
    {
        // The new contact record starts with this customer's ID and the current time; the dialog's
        // result is not checked.
        using (ContactRecordEditor editor = new ContactRecordEditor())
        {
            ((IEditor)editor).IsAdding = true;
            ((IEditor)editor).CurrentObject = new ContactRecord { CustomerID = ((Customer)currentObject).ID, ContactDate = DateTime.Now };
            editor.ShowDialog(this);
        }
    }

    /// <summary>
    /// 添加联系人: adds a contact of this customer.
    /// </summary>
    private void AddContactItemClick(object sender, ItemClickEventArgs e)
    {
        // The new contact starts with only this customer's ID set; the dialog's result is not
        // checked.
        using (HumanResourceEditor editor = new HumanResourceEditor())
        {
            ((IEditor)editor).IsAdding = true;
            ((IEditor)editor).CurrentObject = new HumanResource { CustomerID = ((Customer)currentObject).ID };
            editor.ShowDialog(this);
        }
    }
}
