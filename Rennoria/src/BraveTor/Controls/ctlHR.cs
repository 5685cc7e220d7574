/*
 * A contact list control: the constructor sets its caption and wires barButtonItem1, the menu
 * handlers open the editor or expand and collapse the grid's groups, and each refresh reloads the
 * contact categories into a static list that GetCategories hands to other code. The editor type it
 * reports is NotificationEditor.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using System.Linq;
using Rennoria.Common;
using Rennoria.Entities;
using Rennoria.Interfaces;

namespace BraveTor.Controls
{
    internal sealed partial class ctlHR : EntityListControl
    {
        private System.ComponentModel.IContainer components;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private BarSubItem barSubItem1;
        private BarCheckItem barCheckItem1;
        private BarCheckItem barCheckItem2;
        private BarCheckItem barCheckItem3;
        private BarCheckItem barCheckItem4;
        private BarButtonItem barButtonItem1;
        private BarSubItem barSubItem2;
        private BarButtonItem barButtonItem2;
        private BarButtonItem barButtonItem3;
        private PopupMenu popupMenu1;
        private BarButtonItem barButtonItem4;
        private BarSubItem barSubItem3;
        private BarButtonItem barButtonItem5;
        private BarButtonItem barButtonItem6;
        private BarButtonItem barButtonItem7;
        private BarButtonItem barButtonItem8;
        private GridColumn gridColumn7;
        private BarButtonItem barButtonItem9;
        private BarButtonItem barButtonItem10;
        private BarButtonItem barButtonItem11;

        internal ctlHR()
        {
            InitializeComponent();
            // barButtonItem1 exists only after InitializeComponent, so its click handler is
            // attached after that call.
            barButtonItem1.ItemClick += new ItemClickEventHandler(HandleItemClick);
            SetCaption("人脉管理");
        }

        internal static IEnumerable<HumanResourceCategory> GetCategories()
        {
            // The list is static, so every instance and caller sees what the most recent refresh
            // of any instance loaded; before the first refresh it is null.
            return m_Categories;
        }

        #region "关系人提醒 事件"

        void ItemNotifyCreate(object sender, ItemClickEventArgs e)
        {
            // Passes false where HandleItemClick passes true; the two menu actions differ only in
            // this flag.
            ShowEditForm(false);
        }

        protected override Type GetEntityType()
        {
            return typeof(NotificationEditor);
        }
        protected override void OnRefresh()
        {
            // Each refresh replaces the whole list with a fresh query result.
            m_Categories = LoadCategories();
        }
        #endregion

        /// <summary>
        /// The contact categories, as the last refresh loaded them.
        /// </summary>
        private static IEnumerable<HumanResourceCategory> m_Categories;

        private static IEnumerable<HumanResourceCategory> LoadCategories()
        {
            IEntityArrayResult<IHumanResourceCategory> result = ServiceFactory.Default.GetHumanResourceCategoryService().List();
            // A failed query gives an empty list rather than null; ToList takes a snapshot so
            // readers don't query again, and Cast throws if a result is not a
            // HumanResourceCategory.
            return result.Success ? result.Results.Cast<HumanResourceCategory>().ToList() : new List<HumanResourceCategory>();
        }

        /// <summary>
        /// Opens the reminder editor on the focused entry.
        /// </summary>
        void HandleItemClick(object sender, ItemClickEventArgs e)
        {
            ShowEditForm(true);
        }

        void ItemExpandAll(object sender, ItemClickEventArgs e)
        {
            gridView.ExpandAllGroups();
        }

        void ItemCollapseAll(object sender, ItemClickEventArgs e)
        {
            gridView.CollapseAllGroups();
        }
    }
}
