using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Rennoria.Interfaces;
using Rennoria.Common;
using Rennoria.Components;
using Rennoria.Entities;
using Rennoria.App.BaseForm;

internal sealed partial class TaskEditorForm : frmBaseMMgar
{
    #region fields
    private ITaskService<ITask> _taskService = ServiceFactory.Default.GetTaskService();
    private List<Rennoria.Entities.Task> _tasks = new List<Rennoria.Entities.Task>();
    private List<Employee> _employees;
    private List<CalendarAttachment> _calendarAttachments;
    private Guid? _taskId = null;
    private System.Windows.Forms.BindingSource bindingSource1;
    private System.Windows.Forms.BindingSource bindingSource2;
    private System.ComponentModel.IContainer components;
    private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
    private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
    private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
    private Rennoria.Components.RennoriaGridControl gridControl1;
    private DevExpress.XtraEditors.LabelControl labelControl1;
    private DevExpress.XtraEditors.LabelControl labelControl2;
    private DevExpress.XtraEditors.MemoEdit memoEdit1;
    private DevExpress.XtraEditors.MemoEdit memoEdit2;
    private DevExpress.XtraEditors.GroupControl groupControl1;
    private DevExpress.XtraEditors.GroupControl groupControl2;
    private DevExpress.XtraEditors.ButtonEdit buttonEdit1;
    private DevExpress.XtraEditors.GroupControl groupControl3;
    private DevExpress.XtraEditors.LookUpEdit lookUpEdit1;
    private DevExpress.XtraEditors.LookUpEdit lookUpEdit2;
    private DevExpress.XtraEditors.TimeEdit timeEdit1;
    private DevExpress.XtraEditors.TimeEdit timeEdit2;
    private DevExpress.XtraEditors.TimeEdit timeEdit3;
    private DevExpress.XtraEditors.DateEdit dateEdit1;
    private DevExpress.XtraEditors.DateEdit dateEdit2;
    private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit2;
    private DevExpress.XtraEditors.LabelControl labelControl3;
    private DevExpress.XtraEditors.LabelControl labelControl4;
    private DevExpress.XtraEditors.LabelControl labelControl5;
    private DevExpress.XtraEditors.LabelControl labelControl6;
    private DevExpress.XtraEditors.LabelControl labelControl7;
    private DevExpress.XtraEditors.LabelControl labelControl8;
    private DevExpress.XtraEditors.LabelControl labelControl9;
    private DevExpress.XtraEditors.LabelControl labelControl10;
    private DevExpress.XtraEditors.LabelControl labelControl11;
    private DevExpress.XtraEditors.LabelControl labelControl12;
    private DevExpress.XtraEditors.LabelControl labelControl13;
    private DevExpress.XtraEditors.LabelControl labelControl14;
    private DevExpress.XtraEditors.LabelControl labelControl15;
    private DevExpress.XtraEditors.LabelControl labelControl16;
    private DevExpress.XtraEditors.GroupControl groupControl4;
    private DevExpress.XtraEditors.GroupControl groupControl5;
    private DevExpress.XtraEditors.TextEdit textEdit1;
    private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
    private DevExpress.XtraEditors.MemoEdit memoEdit3;
    private DevExpress.XtraEditors.LabelControl labelControl17;
    private DevExpress.XtraEditors.MemoEdit memoEdit4;
    private DevExpress.XtraEditors.LabelControl labelControl18;
    private DevExpress.XtraEditors.LabelControl labelControl19;
    private DevExpress.XtraEditors.MemoEdit memoEdit5;
    private DevExpress.XtraEditors.LabelControl labelControl20;
    private DevExpress.XtraEditors.MemoEdit memoEdit6;
    private DevExpress.XtraEditors.LabelControl labelControl21;
    private DevExpress.XtraEditors.LabelControl labelControl22;
    private DevExpress.XtraEditors.TextEdit textEdit2;
    private DevExpress.XtraEditors.TextEdit textEdit3;
    private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
    private DevExpress.XtraEditors.CheckEdit checkEdit1;
    private Rennoria.Components.RecurrenceControl recurrenceControl1;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
    private DevExpress.XtraEditors.SimpleButton simpleButton1;
    private DevExpress.XtraEditors.SimpleButton simpleButton2;
    private DevExpress.XtraEditors.SpinEdit spinEdit1;
    private Rennoria.Components.RennoriaGridControl gridControl2;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
    private DevExpress.XtraEditors.SimpleButton simpleButton3;
    private DevExpress.XtraEditors.SimpleButton simpleButton4;
    private DevExpress.XtraEditors.LabelControl labelControl23;
    #endregion

    #region constructor
    /// <summary>
    /// Designer layout is moved explicitly; LoadData runs last so the controls exist before they
    /// are filled.
    /// </summary>
    internal TaskEditorForm()
    {
        InitializeComponent();
        // Fixed pixel positions from the base form's buttons; they do not follow form resizing.
        this.MoreButton.Location = new Point(650, 10);
        this.CloseButton.Location = new Point(800, 10);
        LoadData();
    }
    #endregion

    #region event handlers
    private void btnSave_Click(object sender, EventArgs e)
    {
        // true is passed to SaveTask on the Save button path.
        SaveTask(true);
    }

    private void Editor_Changed(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Tooltip content is decided in ShowToolTip for whatever object is under the cursor.
    /// </summary>
    private void toolTipController_GetActiveObjectInfo(object sender, DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventArgs e)
    {
        ShowToolTip(e);
    }
    #endregion
}
