/*
 * Shows the home page's record counts. LoadDashboardXml asks five services for their row ids and
 * turns each list into an item element with a caption and a count; LoadDashboard writes those
 * items into caption and value label pairs on the panel of the running edition. The counts are
 * rebuilt from the services on load, on ApplyChanges for any entity type, and on a toolbar or bar
 * refresh. Handlers attached through IBarContainer are told on each activation which toolbar
 * actions apply.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Rennoria.App.BaseForm;
using Rennoria.Common;
using Rennoria.Interfaces;

internal sealed partial class HomeDashboardForm : FBaseM0, IBarContainer, IToolbarForm, IReceiver
{
    private IContainer components;
    private GroupControl groupControl1;
    private GroupControl groupControl2;
    private GroupControl groupControl3;
    private GroupControl groupControl4;
    private LayoutControlGroup layoutControlGroup1;
    private LayoutControlItem layoutControlItem1;
    private LayoutControlItem layoutControlItem2;
    private LayoutControlItem layoutControlItem3;
    private LayoutControlItem layoutControlItem4;
    private LayoutControl layoutControl1;
    private LabelControl labelControl1;
    private LabelControl labelControl2;
    private LabelControl labelControl3;
    private LabelControl labelControl4;
    private LabelControl labelControl5;
    private LabelControl labelControl6;
    private LabelControl labelControl7;
    private LabelControl labelControl8;
    private PanelControl standardPanel;
    private ProgressBarControl progressBarControl1;
    private LabelControl labelControl9;
    private LabelControl labelControl10;
    private LabelControl labelControl11;
    private LabelControl labelControl12;
    private LabelControl labelControl13;
    private LabelControl labelControl14;
    private LabelControl labelControl15;
    private LabelControl labelControl16;
    private LabelControl labelControl17;
    private LabelControl labelControl18;
    private PanelControl enterprisePanel;
    private LabelControl labelControl19;
    private LabelControl labelControl20;
    private LabelControl labelControl21;
    private LabelControl labelControl22;
    private LabelControl labelControl23;
    private LabelControl labelControl24;
    private LabelControl labelControl25;
    private LabelControl labelControl26;
    private LayoutControlItem layoutControlItem5;
    private GroupControl groupControl5;
    private LinkLabel linkLabel1;
    private LinkLabel linkLabel2;
    private LinkLabel linkLabel3;
    private LinkLabel linkLabel4;
    private PanelControl panelControl1;
    private System.Windows.Forms.Timer scrollTimer;
    private System.Windows.Forms.Timer refreshTimer;
    private XtraScrollableControl scrollableControl;
    private ToolTip toolTip1;
    private LabelControl labelControl27;
    private LabelControl labelControl28;
    private Label label1;
    private WebBrowser webBrowser1;
    /// <summary>
    /// Handlers added by IBarContainer.Attach; OnActivated raises them.
    /// </summary>
    private StateChangedHandler stateChanged;

    internal HomeDashboardForm()
    {
        InitializeComponent();
        // Only one of the two count panels is visible, chosen by edition.
        enterprisePanel.Visible = GlobalVar.AppInfo.IsEnterprise;
        standardPanel.Visible = !GlobalVar.AppInfo.IsEnterprise;
        scrollableControl.AutoScroll = true;
        // Custom constraints let the 200-pixel maximum width below take effect while each item
        // keeps its designed height.
        layoutControlItem1.SizeConstraintsType = SizeConstraintsType.Custom;
        layoutControlItem2.SizeConstraintsType = SizeConstraintsType.Custom;
        layoutControlItem3.SizeConstraintsType = SizeConstraintsType.Custom;
        layoutControlItem5.SizeConstraintsType = SizeConstraintsType.Custom;
        layoutControlItem1.MaxSize = new Size(200, layoutControlItem1.Size.Height);
        layoutControlItem2.MaxSize = new Size(200, layoutControlItem2.Size.Height);
        layoutControlItem3.MaxSize = new Size(200, layoutControlItem3.Size.Height);
        layoutControlItem5.MaxSize = new Size(200, layoutControlItem5.Size.Height);
    }

    private void HomeDashboardForm_Load(object sender, EventArgs e)
    {
        LoadDashboard();
    }

    /// <summary>
    /// Leaving the scrollable area re-enables scrollTimer; moving over it stops the timer.
    /// </summary>
    private void scrollableControl_MouseLeave(object sender, EventArgs e)
    {
        scrollTimer.Enabled = true;
    }

    private void scrollableControl_MouseMove(object sender, MouseEventArgs e)
    {
        scrollTimer.Enabled = false;
    }

    private void ClearActiveControl(object sender, EventArgs e)
    {
        ActiveControl = null;
    }

    /// <summary>
    /// Any entity change reloads every count, since RespondTo accepts each type name.
    /// </summary>
    public void ApplyChanges(EntityChangedEventArgs e)
    {
        RefreshData();
    }

    Bar[] IBarContainer.GetBars()
    {
        // No bars are offered for merging.
        return null;
    }

    private XmlDocument GetDashboardXml()
    {
        return LoadDashboardXml();
    }

    /// <summary>
    /// Counts the account's records of each kind, as &lt;item caption count/&gt; elements; a kind
    /// that can't be read counts "-".
    /// </summary>
    private XmlDocument LoadDashboardXml()
    {
        ServiceFactory factory = ServiceFactory.Default;
        XmlDocument doc = new XmlDocument();
        doc.AppendChild(doc.CreateElement("dashboard"));
        AddCount(doc, "客户", factory.GetCustomerService().ListRawWithFields("Customer.ID"));
        AddCount(doc, "人脉", factory.GetHuamnResourceService().ListRawWithFields("HumanResource.ID"));
        AddCount(doc, "任务", factory.GetTaskService().ListRawWithFields("Task.ID"));
        // Fetched once and used twice: as the exclusion list for memos and for its own count.
        IArrayResult<object[]> notes = factory.GetNoteService().ListRawWithFields("Note.ID");
        // Notes are Memo rows too: the memos are counted without them, as the memo list shows them.
        AddCount(doc, "备忘", factory.GetMemoService().ListRawWithFields("Memo.ID"), notes);
        AddCount(doc, "笔记", notes);
        return doc;
    }

    private static void AddCount(XmlDocument doc, string caption, IArrayResult<object[]> rows, IArrayResult<object[]> leftOut = null)
    {
        XmlElement item = doc.CreateElement("item");
        item.SetAttribute("caption", caption);
        // If either list failed to load the count is "-" rather than a partial number.
        bool read = rows.Success && (leftOut == null || leftOut.Success);
        // Counts rows whose first field matches no first field of leftOut, compared with
        // object.Equals so boxed ids compare by value. Example: memo ids 1, 2, 3 with note id 2
        // give 2.
        item.SetAttribute("count", read ? rows.Results.Count(r => leftOut == null || !leftOut.Results.Any(n => Equals(n[0], r[0]))).ToString() : "-");
        doc.DocumentElement.AppendChild(item);
    }

    /// <summary>
    /// Shows each count as a caption and value pair on the panel of the edition.
    /// </summary>
    private void LoadDashboard()
    {
        // Labels are used in pairs, caption then value; the standard panel has 10 labels (5
        // pairs), the enterprise one 8 (4 pairs).
        LabelControl[] labels = GlobalVar.AppInfo.IsEnterprise
            ? new[] { labelControl19, labelControl20, labelControl21, labelControl22, labelControl23, labelControl24, labelControl25, labelControl26 }
            : new[] { labelControl1, labelControl2, labelControl3, labelControl4, labelControl5, labelControl6, labelControl7, labelControl8, labelControl9, labelControl10 };
        XmlNodeList items = GetDashboardXml().DocumentElement.ChildNodes;
        // Stops at whichever runs out first: with the five items built above, the enterprise panel
        // fills four pairs and the fifth item, 笔记, is not shown.
        for (int i = 0; i < items.Count && 2 * i + 1 < labels.Length; i++)
        {
            labels[2 * i].Text = items[i].Attributes["caption"].Value + "：";
            labels[2 * i + 1].Text = items[i].Attributes["count"].Value;
        }
    }

    private void RefreshData()
    {
        LoadDashboard();
    }

    public bool RespondTo(string entityTypeName)
    {
        return true;
    }

    void IBarContainer.Attach(StateChangedHandler handler)
    {
        stateChanged += handler;
    }

    void IBarContainer.Detach(StateChangedHandler handler)
    {
        stateChanged -= handler;
    }

    void IBarContainer.Refresh()
    {
        RefreshData();
    }

    /// <summary>
    /// On the home page only refreshing is offered.
    /// </summary>
    protected override void OnActivated(EventArgs e)
    {
        base.OnActivated(e);
        if (stateChanged != null)
        {
            stateChanged(this, new StatusEventArgs(false, false, false, false, true, false));
        }
    }

    /// <summary>
    /// Create, edit, delete, copy and export do nothing on this page.
    /// </summary>
    void IToolbarForm.Create()
    {
    }

    void IToolbarForm.Edit()
    {
    }

    void IToolbarForm.Delete()
    {
    }

    void IToolbarForm.Copy()
    {
    }

    void IToolbarForm.Export(ExportFormat fmt)
    {
    }

    void IToolbarForm.RefreshData()
    {
        RefreshData();
    }
}
