using System;
using System.Collections.Generic;
using System.Drawing;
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
    /// <summary>
    /// Settings come from CreateOfficial, not from ServiceFactory.Default.
    /// </summary>
    private ISettingService<ISettings> m_SettingService = ServiceFactory.CreateOfficial().GetSettingService();

    internal NavigationEditorForm()
    {
        InitializeComponent();
    }

    /// <summary>
    /// A node can be dropped inside only where no insert direction applies, which is where the
    /// pointer is not near an edge between nodes.
    /// </summary>
    internal bool CanDropInside(TreeListNode node, Point point)
    {
        return GetInsertDirection(node, point) == DragInsertDirection.None;
    }

    /// <summary>
    /// Reset refills the tree with false passed to FillTree.
    /// </summary>
    void ButtonReset_Click(object sender, EventArgs e)
    {
        FillTree(false);
    }
}
