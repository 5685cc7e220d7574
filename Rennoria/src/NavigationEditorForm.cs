/*
 * Lets the user choose which of the main window's navigation groups and items stay shown. The tree
 * is built from the live nav bar and checked from the saved settings or a chosen preset. OK copies
 * the node checks back into the NavigationInfo list, stores it in the account's settings row and
 * applies it to the main window. m_Navigations and the node Tags hold the same NavigationInfo
 * objects, and that shared identity is how FindNode ties each one back to its node.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using Rennoria.Common;
using Rennoria.Interfaces;

/// <summary>
/// 导航设置
/// </summary>
internal sealed partial class NavigationEditorForm : XtraForm
{
    private TreeList treeList1;
    private ImageList imageList1;
    private ImageList imageList2;
    private ImageList imageList3;
    private System.ComponentModel.IContainer components;
    private TreeListColumn treeListColumn1;
    private TreeListColumn treeListColumn2;
    private SimpleButton simpleButton1;
    private SimpleButton simpleButton2;
    private List<NavigationInfo> m_Navigations;
    private ISettingService<ISettings> m_SettingService = ServiceFactory.CreateOfficial().GetSettingService();

    internal NavigationEditorForm()
    {
        InitializeComponent();
    }

    internal bool CanDropInside(TreeListNode node, Point point)
    {
        // True only for the middle half of the row; see GetInsertDirection.
        return GetInsertDirection(node, point) == DragInsertDirection.None;
    }

    void ButtonReset_Click(object sender, EventArgs e)
    {
        // Reset asks for a preset; cancelling that dialog leaves the tree as it is.
        FillTree(false);
    }

    void NavigationEditorForm_Load(object sender, EventArgs e)
    {
        FillTree(true);
    }

    /// <summary>
    /// Fills the tree with the main window's groups and items: checked as the saved settings say
    /// (every one where none are saved), or, on a reset, as the preset chosen in NavigationForm.
    /// </summary>
    void FillTree(bool fromSettings)
    {
        NavigationInfo[] checkedBy = fromSettings ? LoadNavigation(m_SettingService) : ChoosePreset(this);
        // Only a cancelled preset returns null here; null from the settings means none are saved
        // and still fills the tree, with every node checked.
        if (!fromSettings && checkedBy == null)
        {
            return;
        }
        m_Navigations = new List<NavigationInfo>();
        treeList1.Nodes.Clear();
        foreach (DevExpress.XtraNavBar.NavBarGroup group in MainForm2.GetInstance().NavBar.Groups)
        {
            TreeListNode groupNode = AddNode(group.Name, group.Caption, null, checkedBy, fromSettings);
            foreach (DevExpress.XtraNavBar.NavBarItemLink link in group.ItemLinks)
            {
                // Items with no name are skipped, since the name is the key that saved settings
                // are matched by.
                if (link.Item.Name != null)
                {
                    AddNode(link.Item.Name, link.Item.Caption, groupNode, checkedBy, fromSettings);
                }
            }
            groupNode.Expanded = true;
        }
    }

    TreeListNode AddNode(string key, string name, TreeListNode parent, NavigationInfo[] checkedBy, bool fromSettings)
    {
        NavigationInfo saved = checkedBy == null ? null : Array.Find(checkedBy, x => x.Key == key);
        // From settings, a node is checked unless a saved entry with its key says unchecked, so an
        // item with no entry shows checked. From a preset, a node is checked only if the preset
        // lists its key, whatever that entry's own Checked says.
        NavigationInfo info = new NavigationInfo { Key = key, Name = name, ParentKey = parent == null ? null : (string)parent.GetValue(treeListColumn2), Checked = fromSettings ? saved == null || saved.Checked : saved != null, Owner = m_Navigations };
        m_Navigations.Add(info);
        TreeListNode node = treeList1.AppendNode(new object[] { info.Name, info.Key }, parent);
        node.Checked = info.Checked;
        node.Tag = info;
        return node;
    }

    static NavigationInfo[] ChoosePreset(IWin32Window owner)
    {
        using (NavigationForm form = new NavigationForm())
        {
            // Cancel or closing the dialog gives null, which FillTree treats as no reset.
            return form.ShowDialog(owner) == DialogResult.OK ? form.GetNavigationInfos().ToArray() : null;
        }
    }

    /// <summary>
    /// Saves the checks of the tree as the account's navigation settings, and the main window
    /// follows them.
    /// </summary>
    void ButtonOK_Click(object sender, EventArgs e)
    {
        foreach (NavigationInfo info in m_Navigations)
        {
            // The tree holds the user's ticks, so each info takes its node's state before saving.
            info.Checked = FindNode(treeList1.Nodes, info).Checked;
        }
        IVoidResult result = StoreSettings(m_SettingService, x => x.NavigationSettings = m_Navigations.ToArray());
        if (!result.Success)
        {
            // On failure the form stays open with the user's choices in place.
            Rennoria.Components.ExceptionDlg.ShowExceptionMsg(result.LastException);
            return;
        }
        // The main window follows the choice only once it has been stored.
        MainForm2.GetInstance().ApplyNavigation(m_Navigations.ToArray());
        DialogResult = DialogResult.OK;
    }

    static TreeListNode FindNode(IEnumerable<TreeListNode> nodes, NavigationInfo info)
    {
        foreach (TreeListNode node in nodes)
        {
            // Depth-first search that matches the Tag by reference; null when no node holds the
            // info.
            TreeListNode found = node.Tag == info ? node : FindNode(node.Nodes, info);
            if (found != null)
            {
                return found;
            }
        }
        return null;
    }

    /// <summary>
    /// The upper and lower quarter of a node's row insert before or after it; the rest drops
    /// inside it.
    /// </summary>
    DragInsertDirection GetInsertDirection(TreeListNode node, Point point)
    {
        Rectangle bounds = node.Bounds;
        // Example: a row at Top 100 with Height 20 gives Before for Y below 105, After for Y above
        // 115 and None in between. Height / 4 is integer division, so a row under 4 pixels high
        // has no Before or After band.
        if (point.Y < bounds.Top + bounds.Height / 4)
        {
            return DragInsertDirection.Before;
        }
        return point.Y > bounds.Bottom - bounds.Height / 4 ? DragInsertDirection.After : DragInsertDirection.None;
    }

    /// <summary>
    /// The account's settings row (keyed by the logged-in account), which holds its navigation
    /// settings and options; null when it has none yet.
    /// </summary>
    internal static ISettings LoadSettings(ISettingService<ISettings> service)
    {
        Guid? id = GlobalVar.LoginInfo.LoginEmployeeID ?? GlobalVar.LoginInfo.LoginUserID;
        // The employee ID is preferred over the user ID; with neither, the service is not called
        // and null comes back.
        IEntitySingleResult<ISettings> settings = id == null ? null : service.GetEntity(id.Value);
        return settings != null && settings.Success ? settings.Result : null;
    }

    static NavigationInfo[] LoadNavigation(ISettingService<ISettings> service)
    {
        ISettings settings = LoadSettings(service);
        return settings == null ? null : settings.NavigationSettings;
    }

    /// <summary>
    /// Changes the account's settings row, adding it the first time.
    /// </summary>
    internal static IVoidResult StoreSettings(ISettingService<ISettings> service, Action<ISettings> change)
    {
        ISettings settings = LoadSettings(service);
        bool adding = settings == null;
        // .Value throws InvalidOperationException when both IDs are null; a new row takes the same
        // ID that LoadSettings looks it up by.
        settings = settings ?? new Rennoria.Entities.Settings { ID = (GlobalVar.LoginInfo.LoginEmployeeID ?? GlobalVar.LoginInfo.LoginUserID).Value };
        change(settings);
        // Add on the first store and Save afterwards, decided by whether the row existed when it
        // was loaded.
        return adding ? service.Add(settings) : service.Save(settings);
    }
}
