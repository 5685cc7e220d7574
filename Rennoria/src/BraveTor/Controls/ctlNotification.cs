/*
 * Shows notification reminders in a list control built on the entity list base. The constructor
 * captions the control and makes the grid columns fit the view width. Bar item handlers pass menu
 * clicks to queryNeedNotify(false) or Complete4Month, or expand or collapse every group row of the
 * grid.
 */
using System.ComponentModel;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Rennoria.App.BaseForm;
using Rennoria.Interfaces;
using DevExpress.XtraGrid.Blending;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Rennoria.Common;

namespace BraveTor.Controls {
    internal sealed partial class ctlNotification : EntityListControl {

        private IContainer components;
        private BarSubItem barSubItem1;
        private BarButtonItem barButtonItem1;
        private BarButtonItem barButtonItem2;
        private BarButtonItem barButtonItem3;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private BarSubItem barSubItem2;
        private BarButtonItem barButtonItem4;
        private BarButtonItem barButtonItem5;
        private GridColumn gridColumn3;
        private BarSubItem barSubItem3;
        private PopupMenu popupMenu1;
        private BarButtonItem barButtonItem6;
        private BarButtonItem barButtonItem7;
        private BarButtonItem barButtonItem8;
        private BarButtonItem barButtonItem9;
        private BarButtonItem barButtonItem10;
        private BarButtonItem barButtonItem11;
        private BarButtonItem barButtonItem12;
        private BarButtonItem barButtonItem13;
        private IEntity _entity;

        internal ctlNotification() {
            // The designer setup must come first so that gridView exists before its view options
            // are changed below.
            InitializeComponent();
            this.SetCaption("备忘提醒");
            ((GridView)this.gridView).OptionsView.ColumnAutoWidth = true;
        }

        private void alCompleteNotify_ItemClick(object sender, ItemClickEventArgs e) {
            // Passes false and adds nothing else; the query itself decides what completing means.
            this.queryNeedNotify(false);
        }

        private void alComplete4Month_ItemClick(object sender, ItemClickEventArgs e) {
            this.Complete4Month();
        }

        /// <summary>
        /// Casts gridView to GridView, as the constructor does; only grouped rows are affected.
        /// </summary>
        private void alExpand_ItemClick(object sender, ItemClickEventArgs e) {
            ((GridView)gridView).ExpandAllGroups();
        }

        private void alClose_ItemClick(object sender, ItemClickEventArgs e) {
            ((GridView)gridView).CollapseAllGroups();
        }

        /// <summary>
        /// Identity helper that returns its argument unchanged, null included.
        /// </summary>
        private static NotificationWithEntity _NotificationWithEntity(NotificationWithEntity evt) {
            return evt;
        }

        
    }
}
