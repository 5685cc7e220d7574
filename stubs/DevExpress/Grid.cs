// Replacement of DevExpress WinForms (XtraGrid): the vendor's library is not served by any registry.
// Built on System.Windows.Forms: a GridControl hosts a DataGridView that shows the rows of its
// DataSource in the visible columns of its MainView; the view keeps the focused row. Its exports write
// the shown rows as plain tab-separated text (xls), an RTF list or a PDF (Chinese in the viewer's STSong).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public class GridControl : Control
    {
        internal const int InvalidRowHandle = int.MinValue;
        internal readonly ViewGrid grid = new ViewGrid
        {
            Dock = DockStyle.Fill,
            AutoGenerateColumns = false,
            AllowUserToAddRows = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect,
            MultiSelect = false,
            RowHeadersVisible = false,
            BackgroundColor = System.Drawing.SystemColors.Window,
        };
        private object dataSource;
        internal BaseView mainView;

        public GridControl()
        {
            ViewCollection = new ViewRepositoryCollection(this);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            Controls.Add(grid);
            Size = new System.Drawing.Size(300, 200);
            grid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) (MainView as ColumnView)?.OnRowDoubleClick(); };
            grid.CurrentCellChanged += (s, e) => (MainView as ColumnView)?.OnFocusChanged();
            grid.CellValueChanged += (s, e) => { if (e.RowIndex >= 0) (MainView as ColumnView)?.OnCellValueChanged(e.RowIndex, grid.Columns[e.ColumnIndex]); };
            grid.DataError += (s, e) => (MainView as GridView)?.OnDataError(e);
            grid.CellFormatting += (s, e) => (MainView as ColumnView)?.OnCellFormatting(e);
            grid.DoubleClick += (s, e) => OnDoubleClick(e);
            grid.Click += (s, e) => OnClick(e);
            grid.MouseUp += (s, e) => OnMouseUp(e);
            grid.KeyDown += (s, e) => OnKeyDown(e);
            grid.RowValidating += (s, e) => e.Cancel = (MainView as ColumnView)?.OnLeaveRow(e.RowIndex) == false;
            grid.Paint += (s, e) => (MainView as ColumnView)?.OnPaintEmpty(e.Graphics);
            grid.view = () => MainView as ColumnView;
        }

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                if (dataSource is BindingSource) ((BindingSource)dataSource).DataSourceChanged -= DataSourceChanged;
                dataSource = value;
                // Bool columns show as check boxes once the binding source knows its item type.
                if (value is BindingSource) ((BindingSource)value).DataSourceChanged += DataSourceChanged;
                Bind();
            }
        }

        /// <summary>The view that shows the data; a plain GridView when none is set.</summary>
        public BaseView MainView
        {
            get
            {
                if (mainView == null) MainView = new GridView();
                return mainView;
            }
            set
            {
                mainView = value;
                if (value != null) value.gridControl = this;
                Bind();
            }
        }

        public ViewRepositoryCollection ViewCollection { get; private set; }

        public override System.Drawing.Color BackColor
        {
            get { return base.BackColor; }
            // A see-through colour shows the parent behind the grid's frame; the rows keep their own.
            set { base.BackColor = value; if (value.A == 255) grid.BackgroundColor = value; }
        }

        private void DataSourceChanged(object sender, EventArgs e)
        {
            SyncColumns();
        }

        internal void Bind()
        {
            SyncColumns();
            grid.DataSource = null;
            grid.DataSource = dataSource;
        }

        internal void SyncColumns()
        {
            ColumnView view = mainView as ColumnView;
            if (view == null) return;
            grid.Columns.Clear();
            grid.AutoGenerateColumns = view.Columns.Count == 0;
            grid.ReadOnly = !view.Editable;
            grid.AutoSizeColumnsMode = view.AutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            PropertyDescriptorCollection props = dataSource == null ? null : ListBindingHelper.GetListItemProperties(dataSource);
            foreach (GridColumn c in view.Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex))
            {
                PropertyDescriptor p = props?.Find(c.FieldName ?? "", true);
                DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lookUp = c.ColumnEdit as DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit;
                DataGridViewColumn col = lookUp != null
                    ? new DataGridViewComboBoxColumn { DataSource = lookUp.DataSource, DisplayMember = lookUp.DisplayMember ?? "", ValueMember = lookUp.ValueMember ?? "" }
                    : p != null && p.PropertyType == typeof(bool)
                    ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                col.DataPropertyName = c.FieldName;
                col.HeaderText = c.Caption ?? c.FieldName;
                col.Tag = c;
                col.ReadOnly = !c.OptionsColumn.AllowEdit;
                grid.Columns.Add(col);
            }
        }
    }

    /// <summary>Passes keys to the view first, Enter while a cell is being edited too.</summary>
    internal class ViewGrid : DataGridView
    {
        internal Func<ColumnView> view;

        private bool ViewKey(KeyEventArgs e)
        {
            view()?.RaiseKeyDown(e);
            return e.Handled;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (!ViewKey(e)) base.OnKeyDown(e);
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (IsCurrentCellInEditMode && (keyData & Keys.KeyCode) == Keys.Enter && ViewKey(new KeyEventArgs(keyData))) return true;
            return base.ProcessDialogKey(keyData);
        }
    }

    /// <summary>Plain export of a table: tab-separated text (xls), an RTF table of lines, or a simple PDF.</summary>
    internal static class Exporter
    {
        internal static void Write(string path, IList<string> headers, IEnumerable<IList<string>> rows, string format)
        {
            List<string> lines = new List<string> { string.Join("\t", headers) };
            lines.AddRange(rows.Select(r => string.Join("\t", r.Select(v => (v ?? "").Replace("\t", " ").Replace("\r", " ").Replace("\n", " ")))));
            if (format == "xls")
            {
                File.WriteAllLines(path, lines, Encoding.Unicode);
                return;
            }
            if (format == "rtf")
            {
                StringBuilder rtf = new StringBuilder(@"{\rtf1\ansi\deff0{\fonttbl{\f0 Arial;}}\f0\fs18 ");
                foreach (string line in lines)
                {
                    foreach (char c in line)
                        rtf.Append(c == '\t' ? @"\tab " : c == '\\' || c == '{' || c == '}' ? "\\" + c : c > 127 ? @"\u" + (short)c + "?" : c.ToString());
                    rtf.Append(@"\par ");
                }
                File.WriteAllText(path, rtf.Append("}").ToString(), Encoding.ASCII);
                return;
            }
            // PDF: pages of 60 lines; runs of ASCII in a standard font, other text in the viewers' own Chinese
            // font (STSong-Light, not embedded) as UCS-2 codes; characters beyond UCS-2 print as '?'.
            List<string> objects = new List<string> { "<< /Type /Catalog /Pages 2 0 R >>", null, "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica >>",
                "<< /Type /Font /Subtype /Type0 /BaseFont /STSong-Light /Encoding /UniGB-UCS2-H /DescendantFonts [5 0 R] >>",
                "<< /Type /Font /Subtype /CIDFontType0 /BaseFont /STSong-Light /CIDSystemInfo << /Registry (Adobe) /Ordering (GB1) /Supplement 2 >> /FontDescriptor 6 0 R /DW 1000 >>",
                "<< /Type /FontDescriptor /FontName /STSong-Light /Flags 6 /FontBBox [-25 -254 1000 880] /ItalicAngle 0 /Ascent 880 /Descent -120 /CapHeight 880 /StemV 93 >>" };
            List<string> kids = new List<string>();
            for (int first = 0; first < lines.Count; first += 60)
            {
                StringBuilder text = new StringBuilder("BT 11 TL 30 810 Td ");
                foreach (string line in lines.Skip(first).Take(60))
                {
                    string shown = new string(line.Select(c => c == '\t' ? ' ' : char.IsSurrogate(c) || c < 32 ? '?' : c).ToArray());
                    for (int start = 0, end; start < shown.Length; start = end)
                    {
                        bool ascii = shown[start] < 127;
                        for (end = start; end < shown.Length && shown[end] < 127 == ascii; end++) { }
                        string run = shown.Substring(start, end - start);
                        text.Append(ascii ? "/F1 9 Tf (" + run.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)") + ") Tj "
                            : "/F2 9 Tf <" + string.Concat(run.Select(c => ((int)c).ToString("X4"))) + "> Tj ");
                    }
                    text.Append("T* ");
                }
                text.Append("ET");
                objects.Add("<< /Length " + text.Length + " >>\nstream\n" + text + "\nendstream");
                objects.Add("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 3 0 R /F2 4 0 R >> >> /Contents " + (objects.Count) + " 0 R >>");
                kids.Add(objects.Count + " 0 R");
            }
            objects[1] = "<< /Type /Pages /Kids [" + string.Join(" ", kids) + "] /Count " + kids.Count + " >>";
            StringBuilder pdf = new StringBuilder("%PDF-1.4\n");
            List<int> offsets = new List<int>();
            for (int i = 0; i < objects.Count; i++)
            {
                offsets.Add(pdf.Length);
                pdf.Append(i + 1).Append(" 0 obj\n").Append(objects[i]).Append("\nendobj\n");
            }
            int xref = pdf.Length;
            pdf.Append("xref\n0 " + (objects.Count + 1) + "\n0000000000 65535 f \n");
            foreach (int o in offsets) pdf.Append(o.ToString("D10") + " 00000 n \n");
            pdf.Append("trailer\n<< /Size " + (objects.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
            File.WriteAllText(path, pdf.ToString(), Encoding.ASCII);
        }
    }

    public class ViewRepositoryCollection : Collection<BaseView>
    {
        private readonly GridControl owner;

        internal ViewRepositoryCollection(GridControl owner) { this.owner = owner; }

        public void AddRange(BaseView[] views)
        {
            foreach (BaseView v in views) Add(v);
        }

        protected override void InsertItem(int index, BaseView item)
        {
            base.InsertItem(index, item);
            if (item.gridControl == null) item.gridControl = owner;
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        internal GridColumn column;
        private bool allowEdit = true;

        public bool AllowEdit
        {
            get { return allowEdit; }
            set { allowEdit = value; column.view?.ColumnsChanged(); }
        }
    }

    /// <summary>A column of a view: shown when Visible, ordered by VisibleIndex.</summary>
    public class GridColumn : Component
    {
        internal ColumnView view;

        public GridColumn()
        {
            OptionsColumn = new OptionsColumn { column = this };
        }

        public OptionsColumn OptionsColumn { get; private set; }

        private string fieldName, caption;
        private DevExpress.XtraEditors.Repository.RepositoryItem columnEdit;

        /// <summary>The cell editor; a look-up edit shows as a drop-down of its DataSource.</summary>
        public DevExpress.XtraEditors.Repository.RepositoryItem ColumnEdit
        {
            get { return columnEdit; }
            set { columnEdit = value; Changed(); }
        }
        private int visibleIndex = -1;

        public string FieldName
        {
            get { return fieldName; }
            set { fieldName = value; Changed(); }
        }

        public string Caption
        {
            get { return caption; }
            set { caption = value; Changed(); }
        }

        public bool Visible
        {
            get { return visibleIndex >= 0; }
            set
            {
                if (value == Visible) return;
                visibleIndex = value ? (view == null ? 0 : view.Columns.Count(c => c.Visible)) : -1;
                Changed();
            }
        }

        public int VisibleIndex
        {
            get { return visibleIndex; }
            set { visibleIndex = value; Changed(); }
        }

        private void Changed()
        {
            view?.ColumnsChanged();
        }
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        private readonly ColumnView view;

        internal GridColumnCollection(ColumnView view) { this.view = view; }

        public GridColumn this[string fieldName]
        {
            get { return this.FirstOrDefault(c => c.FieldName == fieldName); }
        }

        public void AddRange(GridColumn[] columns)
        {
            foreach (GridColumn c in columns) Add(c);
        }

        protected override void InsertItem(int index, GridColumn item)
        {
            base.InsertItem(index, item);
            item.view = view;
            view.ColumnsChanged();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            view.ColumnsChanged();
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : Component
    {
        internal GridControl gridControl;

        public GridControl GridControl
        {
            get { return gridControl; }
            set { gridControl = value; }
        }

        public event KeyEventHandler KeyDown;

        internal void RaiseKeyDown(KeyEventArgs e)
        {
            KeyDown?.Invoke(this, e);
        }
    }

    /// <summary>Rows are the DataSource's items, by row handle (0..RowCount-1).</summary>
    public class ColumnView : BaseView
    {
        private int lastFocused = GridControl.InvalidRowHandle;

        public ColumnView()
        {
            Columns = new GridColumnCollection(this);
        }

        public GridColumnCollection Columns { get; private set; }

        internal virtual bool Editable { get { return true; } }
        internal virtual bool AutoWidth { get { return true; } }

        internal DataGridView Grid { get { return gridControl != null && gridControl.mainView == this ? gridControl.grid : null; } }

        internal void ColumnsChanged()
        {
            if (Grid != null) gridControl.SyncColumns();
        }

        public IList<GridColumn> VisibleColumns
        {
            get { return Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList(); }
        }

        public GridColumn FocusedColumn
        {
            get { return Grid?.CurrentCell?.OwningColumn.Tag as GridColumn; }
            set
            {
                DataGridViewColumn col = Grid?.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Tag == value);
                if (col != null && Grid.CurrentCell != null) Grid.CurrentCell = Grid.Rows[Grid.CurrentCell.RowIndex].Cells[col.Index];
            }
        }

        /// <summary>Adds a new item to the data source and focuses its row.</summary>
        public void AddNewRow()
        {
            object source = gridControl?.DataSource;
            IBindingList bindingList = source as IBindingList;
            if (bindingList != null && bindingList.AllowNew) bindingList.AddNew();
            else
            {
                IList list = ListBindingHelper.GetList(source) as IList;
                if (list == null) return;
                list.Add(Activator.CreateInstance(ListBindingHelper.GetListItemType(source)));
                (Grid.BindingContext?[Grid.DataSource] as CurrencyManager)?.Refresh();
            }
            FocusedRowHandle = RowCount - 1;
        }

        public int RowCount
        {
            get { return Grid == null ? 0 : Grid.Rows.Count; }
        }

        public int FocusedRowHandle
        {
            get { return Grid?.CurrentCell != null ? Grid.CurrentCell.RowIndex : GridControl.InvalidRowHandle; }
            set
            {
                if (Grid == null || value < 0 || value >= Grid.Rows.Count) return;
                DataGridViewColumn col = Grid.CurrentCell?.OwningColumn ?? Grid.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Visible);
                int current = FocusedRowHandle;
                if (col == null || (current >= 0 && current != value && !OnLeaveRow(current))) return;
                moving = true;
                try { Grid.CurrentCell = Grid.Rows[value].Cells[col.Index]; }
                finally { moving = false; }
            }
        }

        public object GetRow(int rowHandle)
        {
            return Grid != null && rowHandle >= 0 && rowHandle < Grid.Rows.Count ? Grid.Rows[rowHandle].DataBoundItem : null;
        }

        public object GetFocusedRow()
        {
            return GetRow(FocusedRowHandle);
        }

        /// <summary>Starts editing the focused cell.</summary>
        public void ShowEditor()
        {
            Grid?.BeginEdit(true);
        }

        /// <summary>Raised once a cell's new value is in its row.</summary>
        public event CellValueChangedEventHandler CellValueChanged;

        internal void OnCellValueChanged(int rowHandle, DataGridViewColumn column)
        {
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column.Tag as GridColumn, Grid.Rows[rowHandle].Cells[column.Index].Value));
        }

        public event EventHandler DoubleClick;
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event RowAllowEventHandler BeforeLeaveRow;
        public event CustomDrawEventHandler CustomDrawEmptyForeground;

        private bool moving;

        internal bool OnLeaveRow(int rowHandle)
        {
            if (moving) return true;
            RowAllowEventArgs e = new RowAllowEventArgs(rowHandle);
            RaiseBeforeLeaveRow(e);
            return e.Allow;
        }

        protected virtual void RaiseBeforeLeaveRow(RowAllowEventArgs e)
        {
            BeforeLeaveRow?.Invoke(this, e);
        }

        internal void OnPaintEmpty(Graphics g)
        {
            if (RowCount > 0 || CustomDrawEmptyForeground == null) return;
            Rectangle bounds = Grid.DisplayRectangle;
            bounds.Y += Grid.ColumnHeadersHeight;
            bounds.Height -= Grid.ColumnHeadersHeight;
            CustomDrawEmptyForeground(this, new CustomDrawEventArgs(g, bounds));
        }

        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;

        /// <summary>A shown cell's text may be changed by CustomColumnDisplayText.</summary>
        internal void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            GridColumn column = e.ColumnIndex >= 0 ? Grid.Columns[e.ColumnIndex].Tag as GridColumn : null;
            if (CustomColumnDisplayText == null || column == null || e.RowIndex < 0) return;
            CustomColumnDisplayTextEventArgs args = new CustomColumnDisplayTextEventArgs(column, e.RowIndex, e.Value, Convert.ToString(e.Value));
            CustomColumnDisplayText(this, args);
            e.Value = args.DisplayText;
            e.FormattingApplied = true;
        }

        internal void OnRowDoubleClick()
        {
            RaiseDoubleClick(EventArgs.Empty);
        }

        protected virtual void RaiseDoubleClick(EventArgs e)
        {
            DoubleClick?.Invoke(this, e);
        }

        internal void OnFocusChanged()
        {
            int now = FocusedRowHandle;
            if (now == lastFocused) return;
            int prev = lastFocused;
            lastFocused = now;
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, now));
        }
    }

    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public CustomColumnDisplayTextEventArgs(GridColumn column, int listSourceRowIndex, object value, string displayText)
        {
            Column = column;
            ListSourceRowIndex = listSourceRowIndex;
            Value = value;
            DisplayText = displayText;
        }

        public GridColumn Column { get; private set; }
        public int ListSourceRowIndex { get; private set; }
        public object Value { get; private set; }
        public string DisplayText { get; set; }
    }

    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);

    public class RowAllowEventArgs : EventArgs
    {
        public RowAllowEventArgs(int rowHandle)
        {
            RowHandle = rowHandle;
            Allow = true;
        }

        public int RowHandle { get; private set; }
        public bool Allow { get; set; }
    }

    public class CustomDrawEventArgs : EventArgs
    {
        public CustomDrawEventArgs(Graphics graphics, Rectangle bounds)
        {
            Graphics = graphics;
            Bounds = bounds;
        }

        public Graphics Graphics { get; private set; }
        public Rectangle Bounds { get; private set; }
        public bool Handled { get; set; }
    }

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value)
        {
            RowHandle = rowHandle;
            Column = column;
            Value = value;
        }

        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public object Value { get; private set; }
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);
    public delegate void RowAllowEventHandler(object sender, RowAllowEventArgs e);
    public delegate void CustomDrawEventHandler(object sender, CustomDrawEventArgs e);

    public class InvalidRowExceptionEventArgs : ExceptionEventArgs
    {
        public InvalidRowExceptionEventArgs(string errorText, Exception exception) : base(errorText, exception) { }
    }

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle)
        {
            PrevFocusedRowHandle = prevFocusedRowHandle;
            FocusedRowHandle = focusedRowHandle;
        }

        public int PrevFocusedRowHandle { get; private set; }
        public int FocusedRowHandle { get; private set; }
    }

    public delegate void InvalidRowExceptionEventHandler(object sender, InvalidRowExceptionEventArgs e);
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsView
    {
        internal GridView view;
        private bool columnAutoWidth = true;

        public bool ColumnAutoWidth
        {
            get { return columnAutoWidth; }
            set { columnAutoWidth = value; view.ColumnsChanged(); }
        }
    }

    public class GridOptionsBehavior
    {
        internal GridView view;
        private bool editable = true;

        public bool Editable
        {
            get { return editable; }
            set { editable = value; view.ColumnsChanged(); }
        }
    }

    public class GridView : ColumnView
    {
        public GridView()
        {
            OptionsView = new GridOptionsView { view = this };
            OptionsBehavior = new GridOptionsBehavior { view = this };
        }

        public GridOptionsView OptionsView { get; private set; }

        public GridOptionsBehavior OptionsBehavior { get; private set; }

        internal override bool Editable { get { return OptionsBehavior.Editable; } }
        internal override bool AutoWidth { get { return OptionsView.ColumnAutoWidth; } }

        // Rows are not grouped (no column has a group index), so there is no group to expand or collapse.
        public void ExpandAllGroups() { }

        public void CollapseAllGroups() { }

        private void Export(string path, string format)
        {
            List<DataGridViewColumn> cols = Grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList();
            Exporter.Write(path, cols.Select(c => c.HeaderText).ToList(),
                Grid.Rows.Cast<DataGridViewRow>().Select(r => (IList<string>)cols.Select(c => Convert.ToString(r.Cells[c.Index].FormattedValue)).ToList()), format);
        }

        /// <summary>
        /// This writes UTF-16 tab-separated text under whatever name is given, unlike DevExpress,
        /// which writes an Excel workbook. A reader that expects a real xls file will not open it.
        /// </summary>
        public void ExportToXls(string filePath) { Export(filePath, "xls"); }

        public void ExportToRtf(string filePath) { Export(filePath, "rtf"); }

        public void ExportToPdf(string filePath) { Export(filePath, "pdf"); }

        /// <summary>Copies the selected rows to the clipboard as tab-separated text of the shown columns.</summary>
        public void CopyToClipboard()
        {
            // Mono's own clipboard content of the grid starts each row with an empty cell.
            if (Grid == null || Grid.SelectedRows.Count == 0) return;
            List<DataGridViewColumn> cols = Grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList();
            Clipboard.SetText(string.Join("\r\n", Grid.SelectedRows.Cast<DataGridViewRow>().OrderBy(r => r.Index)
                .Select(r => string.Join("\t", cols.Select(c => Convert.ToString(r.Cells[c.Index].FormattedValue))))));
        }

        /// <summary>Commits the value being edited in a cell to the row.</summary>
        public void PostEditor()
        {
            // DataGridView.EndEdit also leaves edit mode, unlike DevExpress, where PostEditor
            // saves the value and keeps the editor open.
            if (gridControl != null && gridControl.mainView == this) gridControl.grid.EndEdit();
        }

        internal void OnDataError(DataGridViewDataErrorEventArgs e)
        {
            InvalidRowExceptionEventArgs args = new InvalidRowExceptionEventArgs(e.Exception?.Message, e.Exception);
            RaiseInvalidRowException(args);
            e.ThrowException = args.ExceptionMode == ExceptionMode.ThrowException;
            if (args.ExceptionMode == ExceptionMode.Default || args.ExceptionMode == ExceptionMode.DisplayError)
                MessageBox.Show(args.ErrorText);
        }

        protected virtual void RaiseInvalidRowException(InvalidRowExceptionEventArgs ex)
        {
            InvalidRowException?.Invoke(this, ex);
        }

        public event InvalidRowExceptionEventHandler InvalidRowException;
        /// <summary>
        /// This stub never raises ValidatingEditor or InvalidValueException, so an edited value
        /// reaches the row without these checks. DevExpress raises ValidatingEditor before it saves
        /// an editor's value.
        /// </summary>
        public event BaseContainerValidateEditorEventHandler ValidatingEditor;
        public event InvalidValueExceptionEventHandler InvalidValueException;
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo { public class GridHitInfo { } }

namespace DevExpress.XtraGrid.Views.Grid.Handler { internal class NamespacePlaceholder { } }

namespace DevExpress.XtraGrid.Views.Layout { public class LayoutViewCard : Component { } }

namespace DevExpress.XtraGrid.Blending { public class XtraGridBlending : Component { } }

namespace DevExpress.XtraGrid.Design
{
    public class GridControlDesigner : System.Windows.Forms.Design.ControlDesigner
    {
        protected virtual bool AllowEditInherited { get { return false; } }
    }

    public class ColumnViewDesigner : System.ComponentModel.Design.ComponentDesigner
    {
        protected virtual bool AllowEditInherited { get { return false; } }
    }
}
