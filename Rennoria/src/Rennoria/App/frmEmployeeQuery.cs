/*
 * Employee picker that shows departments in a tree and employees in a grid, and returns the chosen
 * employee through Result. OnLoad fills the field lookup and the department tree, then triggers
 * the refresh handler, which caches every employee in the employees list. Clicking a department
 * and running a text query each filter that full cache independently, so one does not narrow the
 * other. Selecting a focused row, by button or double-click, sets Result and closes with OK.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList.Nodes;
using Rennoria.Common;
using Rennoria.App.BaseForm;
using Rennoria.Entities;
using Rennoria.Interfaces;

namespace Rennoria.App
{
    /// <summary>
    /// 员工查询窗体
    /// </summary>
    public partial class frmEmployeeQuery : FBaseMEditor
    {
        #region 控件
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SplitContainerControl spcMain;
        private DevExpress.XtraTreeList.TreeList trlDepartment;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colDepartment;
        protected DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnSelected;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        protected DevExpress.XtraEditors.PanelControl pnlQueryCondition;
        private DevExpress.XtraEditors.SimpleButton btnQuery;
        private DevExpress.XtraEditors.ComboBoxEdit edtOperator;
        private DevExpress.XtraEditors.TextEdit edtFieldValue;
        private DevExpress.XtraEditors.LabelControl lblQueryCondition;
        private DevExpress.XtraEditors.LookUpEdit edtFieldName;
        private DevExpress.XtraGrid.GridControl grcEmployeeList;
        private DevExpress.XtraGrid.Views.Grid.GridView grvEmployeeList;
        private DevExpress.XtraGrid.Columns.GridColumn colEmployeeName;
        private System.Windows.Forms.BindingSource bdsDepartment;
        private DevExpress.XtraEditors.SimpleButton btnRefresh;
        #endregion
        #region 字段
        /// <summary>
        /// Both flags start true for every new picker instance.
        /// </summary>
        private bool isQueryShow = true;
        private bool isExecuteMouseClick = true;
        private IDepartmentService<IDepartment> departmentService = ServiceFactory.Default.GetDepartmentService();
        private IEmployeeService<IEmployee> employeeService = ServiceFactory.Default.GetEmployeeService();
        #endregion
		#region 属性
        /// <summary>
        /// Stays null until something assigns it, so callers must check it even after the dialog
        /// closes.
        /// </summary>
        private Employee result;
        /// <summary>
        /// 查询结果
        /// </summary>
        public Employee Result
        {
            get { return result; }
            set { result = value; }
        }
        #endregion


	    /// <summary>
	    /// 员工查询窗体
	    /// </summary>
		public frmEmployeeQuery()
		{
			InitializeComponent();
		}
		#region 控件事件

        private void btnClose_Click(Object sender, EventArgs e)
        {
            // DialogResult is set before Close, so a caller using ShowDialog sees Cancel for this
            // button.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        /// <summary>
        /// Cache of all employees, filled by the refresh handler; the department filter and the
        /// text query both read it, so it must be loaded first, which OnLoad does.
        /// </summary>
        private System.Collections.Generic.List<Employee> employees;

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The Field column holds Employee property names read by reflection in the query
            // handler; Caption is the text the user sees.
            System.Data.DataTable fields = new System.Data.DataTable();
            fields.Columns.Add("Field");
            fields.Columns.Add("Caption");
            fields.Rows.Add("Name", "姓名");
            fields.Rows.Add("Account", "账号");
            edtFieldName.Properties.DisplayMember = "Caption";
            edtFieldName.Properties.ValueMember = "Field";
            edtFieldName.Properties.DataSource = fields;
            // Defaults to the Name field and the first operator so a query works before the user
            // picks either.
            edtFieldName.EditValue = "Name";
            edtOperator.SelectedIndex = 0;
            bdsDepartment.DataSource = departmentService.List().Results.Cast<Department>().ToList();
            trlDepartment.DataSource = bdsDepartment;
            // Employees load through the refresh handler itself, so startup and the Refresh button
            // fill the cache the same way.
            btnRefresh.PerformClick();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Replaces the cache and shows the full list, dropping any department or text filter
            // shown in the grid.
            employees = employeeService.List().Results.Cast<Employee>().ToList();
            grcEmployeeList.DataSource = employees;
        }

        /// <summary>
        /// 选中部门时列出其员工。
        /// </summary>
        private void trlDepartment_Click(object sender, EventArgs e)
        {
            // With no focused node, or a node whose record is not a Department, the whole cache is
            // shown.
            Department department = trlDepartment.GetDataRecordByNode(trlDepartment.FocusedNode) as Department;
            // Membership is matched by department ID; employees whose Departments is null are left
            // out.
            grcEmployeeList.DataSource = department == null ? employees : employees.Where(emp => emp.Departments != null && emp.Departments.Cast<Department>().Any(d => d.ID == department.ID)).ToList();
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            string field = Convert.ToString(edtFieldName.EditValue);
            // The field value must exactly name an Employee property (Name or Account); its value
            // is turned into text for frmCustomerQuery.Matches. The third argument is true only
            // when the second operator is chosen. This filters the whole cache, not the
            // department-filtered grid.
            grcEmployeeList.DataSource = employees.Where(emp => frmCustomerQuery.Matches(Convert.ToString(typeof(Employee).GetProperty(field).GetValue(emp, null)), edtFieldValue.Text, edtOperator.SelectedIndex == 1)).ToList();
        }

        private void btnSelected_Click(object sender, EventArgs e)
        {
            // With no focused employee, result becomes null and the dialog stays open.
            result = grvEmployeeList.GetFocusedRow() as Employee;
            if (result != null)
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void grvEmployeeList_DoubleClick(Object sender, EventArgs e)
        {
            // Double-click goes through the select button, so choosing by mouse follows the same
            // path as clicking the button.
            btnSelected.PerformClick();
        }
        #endregion
    }
}
