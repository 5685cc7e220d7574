/*
 * Lets the user pick a customer in a modal dialog. OnLoad fetches every customer once through the
 * customer service, and the find button filters that list in memory by name without asking the
 * service again. Choosing a row stores the customer, loads its contacts and closes the dialog with
 * OK. Callers read both through the getters after ShowDialog returns. HumanResourceCustomerForm
 * uses the dialog to jump to a customer in its own list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using Rennoria.App.BaseForm;
using Rennoria.Components;
using Rennoria.Common;
using Rennoria.Entities;
using Rennoria.Interfaces;

internal sealed partial class CustomerCardForm : FBaseM0
{
    private IContainer components;
    private RennoriaGridControl gridControl1;
    private LayoutViewCard layoutViewCard1;
    private GridView gridView1;
    private GridColumn gridColumn1;
    private GridColumn gridColumn2;
    private GridColumn gridColumn3;
    private GridColumn gridColumn4;
    private GridColumn gridColumn5;
    private GridColumn gridColumn6;
    private GridColumn gridColumn7;
    private GridColumn gridColumn8;
    private GridColumn gridColumn9;
    private GridColumn gridColumn10;
    private GroupControl groupControl1;
    private SimpleButton simpleButton1;
    private SimpleButton simpleButton2;
    private GridColumn gridColumn11;
    private SimpleButton simpleButton3;
    private TextEdit textEdit1;
    private GridColumn gridColumn12;
    private Customer selectedCustomer;
    private IEnumerable<HumanResource> humanResources;

    internal CustomerCardForm()
    {
        InitializeComponent();
    }

    internal Customer GetSelectedCustomer()
    {
        return selectedCustomer;
    }

    internal void SetSelectedCustomer(Customer customer)
    {
        selectedCustomer = customer;
    }

    internal IEnumerable<HumanResource> GetHumanResources()
    {
        return humanResources;
    }

    internal void SetHumanResources(IEnumerable<HumanResource> value)
    {
        humanResources = value;
    }

    private void OnLoadCompleted(IAsyncResult result)
    {
        CloseWaitDialog();
    }

    #region 选择客户
    /// <summary>
    /// Field initialisers run before the constructor, so this service exists before OnLoad calls
    /// it.
    /// </summary>
    private ICustomerService<ICustomer> customerService = ServiceFactory.Default.GetCustomerService();
    private List<Customer> customers = new List<Customer>();

    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);
        IEntityArrayResult<ICustomer> result = customerService.List();
        // A failed list call leaves an empty list and shows no message, so the grid simply opens
        // empty.
        customers = result.Success ? result.Results.Cast<Customer>().ToList() : new List<Customer>();
        ShowCustomers();
        // The wait dialog is closed whether or not the list call succeeded.
        OnLoadCompleted(null);
    }

    /// <summary>
    /// Shows the customers whose name holds the filter text.
    /// </summary>
    private void ShowCustomers()
    {
        // The filter text is trimmed, so "  Lee " matches names holding "Lee". Empty text shows
        // every customer. The match is case-sensitive, and a null name is treated as empty, so it
        // only matches an empty filter.
        string text = textEdit1.Text.Trim();
        gridControl1.DataSource = customers.Where(c => text.Length == 0 || (c.Name ?? "").Contains(text)).ToList();
    }

    private void FindClick(object sender, EventArgs e)
    {
        ShowCustomers();
    }

    /// <summary>
    /// The focused customer is chosen, with its contacts.
    /// </summary>
    private void SelectClick(object sender, EventArgs e)
    {
        Customer customer = gridView1.GetFocusedRow() as Customer;
        if (customer == null)
        {
            // With no focused row the click does nothing and the dialog stays open.
            return;
        }
        SetSelectedCustomer(customer);
        // The contacts are loaded by property name for the chosen customer. If that fails the
        // contact list is empty, but the pick still closes the dialog with OK.
        IEntityArrayResult<HumanResource> contacts = customerService.LoadArray<HumanResource>(customer.ID, "HumanResources");
        SetHumanResources(contacts.Success ? contacts.Results.ToList() : new List<HumanResource>());
        DialogResult = DialogResult.OK;
    }

    private void CancelClick(object sender, EventArgs e)
    {
        DialogResult = DialogResult.Cancel;
    }
    #endregion
}
