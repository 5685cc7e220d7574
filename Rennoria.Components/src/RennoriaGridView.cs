namespace Rennoria.Components
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using Rennoria.Interfaces;
    using Rennoria.Lib.SystemLib;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    [Designer(typeof(RennoriaColumnViewDesigner))]
    public partial class RennoriaGridView : GridView
    {
        /// <summary>
        /// Key object for the EarlyBeforeLeaveRow event; it is compared by reference, so it must
        /// stay one single instance.
        /// </summary>
        private static object earlyBeforeLeaveRow = new object();
        private bool _AddNewRowOnEnterDown;
        private bool _ShowEmptyRow;
        /// <summary>
        /// Errors are shown as a hint unless this is changed; the hint uses ErrorHintMsg.
        /// </summary>
        private ColumnErrorShowMode _ColumnErrorShowMode = ColumnErrorShowMode.ShowHint;
        private string _ErrorHintMsg = "Error";
        /// <summary>
        /// Public, mutable log shared by whoever holds the view.
        /// </summary>
        public KMMHashtable MsgLog = new KMMHashtable();

        public RennoriaGridView()
            : base()
        {
            this.KeyDown += new KeyEventHandler(this.RennoriaGridView_KeyDown);
            this.CustomDrawEmptyForeground += new CustomDrawEventHandler(this.RennoriaGridView_CustomDrawEmptyForeground);
        }

        [Category("Appearance")]
        public string ErrorHintMsg
        {
            get
            {
                return this._ErrorHintMsg;
            }
            set
            {
                this._ErrorHintMsg = value;
            }
        }

        [Category("Behavior")]
        public ColumnErrorShowMode ErrorShowMode
        {
            get
            {
                return this._ColumnErrorShowMode;
            }
            set
            {
                this._ColumnErrorShowMode = value;
            }
        }

        /// <summary>
        /// The first visible column that can be edited.
        /// </summary>
        public GridColumn FirstEnabledColumn
        {
            get { return this.EnabledColumns.FirstOrDefault(); }
        }

        public GridColumn LastEnabledColumn
        {
            get { return this.EnabledColumns.LastOrDefault(); }
        }

        /// <summary>
        /// The visible columns the user can edit, in display order.
        /// </summary>
        private IEnumerable<GridColumn> EnabledColumns
        {
            get { return this.VisibleColumns.Where(c => c.OptionsColumn.AllowEdit); }
        }

        public bool AddNewRowOnEnterDown
        {
            get
            {
                return this._AddNewRowOnEnterDown;
            }
            set
            {
                this._AddNewRowOnEnterDown = value;
            }
        }

        public bool ShowEmptyRow
        {
            get
            {
                return this._ShowEmptyRow;
            }
            set
            {
                this._ShowEmptyRow = value;
            }
        }

        #region AnthenEvent
        /// <summary>
        /// 设置移除当前行时的验证
        /// </summary>
        public event EventHandler EarlyBeforeLeaveRow;
        #endregion


        /// <summary>
        /// Setting NoAction stops the grid's own error message box and leaves invalid-row handling
        /// to this control's subscribers.
        /// </summary>
        protected override void RaiseInvalidRowException(InvalidRowExceptionEventArgs ex)
        {
            ex.ExceptionMode = ExceptionMode.NoAction;
            base.RaiseInvalidRowException(ex);
        }

        /// <summary>
        /// The early handlers see the row change first; a false Allow from them also reaches the
        /// BeforeLeaveRow handlers.
        /// </summary>
        protected override void RaiseBeforeLeaveRow(RowAllowEventArgs e)
        {
            if (this.EarlyBeforeLeaveRow != null)
            {
                this.EarlyBeforeLeaveRow(this, e);
            }
            base.RaiseBeforeLeaveRow(e);
        }

        /// <summary>
        /// Enter in the last row adds a new row and puts the cursor in its first editable column.
        /// </summary>
        private void RennoriaGridView_KeyDown(object sender, KeyEventArgs e)
        {
            if (this._AddNewRowOnEnterDown && e.KeyCode == Keys.Enter && this.RowCount > 0 && this.FocusedRowHandle == this.RowCount - 1)
            {
                this.AddNewRow();
                this.FocusedColumn = this.FirstEnabledColumn;
                e.Handled = true;
            }
        }

        private void RennoriaGridView_CustomDrawEmptyForeground(object sender, CustomDrawEventArgs e)
        {
            if (this._ShowEmptyRow && this.RowCount == 0)
            {
                TextRenderer.DrawText(e.Graphics, "没有数据", this.GridControl.Font, e.Bounds, SystemColors.GrayText, TextFormatFlags.HorizontalCenter);
                e.Handled = true;
            }
        }

        private void View_DoubleClick(object sender, EventArgs e)
        {
            // Passes the double click on through the view's own event, with new, empty args.
            base.RaiseDoubleClick(new EventArgs());
        }

        public enum ColumnErrorShowMode
        {
            Show,
            Hidden,
            ShowHint
        }
    }
}
