// Replacement of DevExpress WinForms (XtraTreeList): the vendor's library is not served by any registry.
// Built on System.Windows.Forms: a TreeList hosts a TreeView. Nodes come from a DataSource (by key and
// parent fields); a node's text is its visible columns' values.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public class TreeList : Control
    {
        internal readonly TreeView tree = new TreeView { Dock = DockStyle.Fill, HideSelection = false };
        private object dataSource;

        public TreeList()
        {
            Columns = new TreeListColumnCollection(this);
            Nodes = new TreeListNodes(this, null);
            OptionsView.owner = this;
            Size = new System.Drawing.Size(200, 200);
            Controls.Add(tree);
            // The node under the mouse is focused on mouse down, so a Click handler sees the clicked node.
            tree.MouseDown += (s, e) => tree.SelectedNode = tree.GetNodeAt(e.Location) ?? tree.SelectedNode;
            tree.MouseUp += (s, e) => OnMouseUp(e);
            tree.Click += (s, e) => OnClick(e);
            tree.DoubleClick += (s, e) => OnDoubleClick(e);
            tree.KeyDown += (s, e) => OnKeyDown(e);
            tree.AfterSelect += (s, e) => FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(e.Node?.Tag as TreeListNode));
        }

        public event FocusedNodeChangedEventHandler FocusedNodeChanged;

        public TreeListColumnCollection Columns { get; private set; }

        public TreeListNodes Nodes { get; private set; }

        /// <summary>
        /// XtraTreeList exposes KeyFieldName and ParentFieldName as public settable properties.
        /// Here both are internal, so a DataSource is always linked by "ID" and "ParentID".
        /// </summary>
        internal string KeyFieldName = "ID";

        internal string ParentFieldName = "ParentID";

        /// <summary>A list of records; each becomes a node under the record whose key is its parent key.</summary>
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                Nodes.Clear();
                IList list = value == null ? null : ListBindingHelper.GetList(value) as IList;
                if (list == null) return;
                Dictionary<object, TreeListNode> byKey = new Dictionary<object, TreeListNode>();
                List<TreeListNode> all = new List<TreeListNode>();
                foreach (object item in list)
                {
                    TreeListNode node = new TreeListNode(this, item);
                    object key = Field(item, KeyFieldName);
                    if (key != null) byKey[key] = node;
                    all.Add(node);
                }
                foreach (TreeListNode node in all)
                {
                    object parentKey = Field(node.data, ParentFieldName);
                    TreeListNode parent;
                    if (parentKey == null || !byKey.TryGetValue(parentKey, out parent) || parent == node) parent = null;
                    (parent == null ? Nodes : parent.Nodes).Add(node);
                }
            }
        }

        internal static object Field(object item, string name)
        {
            PropertyDescriptor p = item == null || name == null ? null : TypeDescriptor.GetProperties(item).Find(name, true);
            return p?.GetValue(item);
        }


        public object GetDataRecordByNode(TreeListNode node)
        {
            return node?.data;
        }

        public TreeListNode FocusedNode
        {
            get { return tree.SelectedNode?.Tag as TreeListNode; }
            set { tree.SelectedNode = value?.view; }
        }

        /// <summary>The node at a point of the tree (null on its empty area).</summary>
        public TreeListHitInfo CalcHitInfo(System.Drawing.Point pt)
        {
            return new TreeListHitInfo { Node = tree.GetNodeAt(pt)?.Tag as TreeListNode };
        }

        private void Export(string path, string format)
        {
            List<TreeListColumn> cols = Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();
            List<IList<string>> rows = new List<IList<string>>();
            Action<TreeListNodes, string> add = null;
            add = (nodes, indent) =>
            {
                foreach (TreeListNode n in nodes)
                {
                    rows.Add(cols.Count == 0 ? new List<string> { indent + n.view.Text } : cols.Select((c, i) => (i == 0 ? indent : "") + Convert.ToString(n.GetValue(c))).ToList());
                    add(n.Nodes, indent + "  ");
                }
            };
            add(Nodes, "");
            DevExpress.XtraGrid.Exporter.Write(path, cols.Select(c => c.Caption ?? c.FieldName).ToList(), rows, format);
        }

        public void ExpandAll()
        {
            tree.ExpandAll();
        }

        public void ExportToXls(string filePath) { Export(filePath, "xls"); }

        public void ExportToRtf(string filePath) { Export(filePath, "rtf"); }

        public void ExportToPdf(string filePath) { Export(filePath, "pdf"); }

        /// <summary>Adds a node holding nodeData (an array of column values) under parentNode, or at the top.</summary>
        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode)
        {
            TreeListNode node = new TreeListNode(this, nodeData);
            (parentNode == null ? Nodes : parentNode.Nodes).Add(node);
            return node;
        }

        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();

        public class TreeListOptionsView
        {
            internal TreeList owner;

            public bool ShowCheckBoxes
            {
                get { return owner.tree.CheckBoxes; }
                set { owner.tree.CheckBoxes = value; }
            }
        }

        internal void RefreshTexts()
        {
            foreach (TreeListNode n in Nodes) n.RefreshText(true);
        }
    }

    /// <summary>
    /// This hit info holds only the node. XtraTreeList's also reports the column and the kind of
    /// element hit.
    /// </summary>
    public class TreeListHitInfo
    {
        public TreeListNode Node { get; internal set; }
    }
}

namespace DevExpress.XtraTreeList
{
    /// <summary>
    /// These args carry only the newly focused node. XtraTreeList's also give the previously
    /// focused one.
    /// </summary>
    public class FocusedNodeChangedEventArgs : EventArgs
    {
        public FocusedNodeChangedEventArgs(TreeListNode node) { Node = node; }

        public TreeListNode Node { get; private set; }
    }

    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);
}

namespace DevExpress.XtraTreeList
{
    public enum DragInsertDirection { None, Before, After }
}

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListColumn : Component
    {
        internal TreeList owner;
        private string fieldName, caption;
        private int visibleIndex = -1;

        public string FieldName
        {
            get { return fieldName; }
            set { fieldName = value; owner?.RefreshTexts(); }
        }

        public string Caption
        {
            get { return caption; }
            set { caption = value; }
        }

        public bool Visible
        {
            get { return visibleIndex >= 0; }
            set
            {
                if (value == Visible) return;
                visibleIndex = value ? (owner == null ? 0 : owner.Columns.Count(c => c.Visible)) : -1;
                owner?.RefreshTexts();
            }
        }

        public int VisibleIndex
        {
            get { return visibleIndex; }
            set { visibleIndex = value; owner?.RefreshTexts(); }
        }

        internal int AbsoluteIndex { get { return owner == null ? -1 : owner.Columns.IndexOf(this); } }
    }

    public class TreeListColumnCollection : Collection<TreeListColumn>
    {
        private readonly TreeList owner;

        internal TreeListColumnCollection(TreeList owner) { this.owner = owner; }

        public TreeListColumn this[string fieldName]
        {
            get { return this.FirstOrDefault(c => c.FieldName == fieldName); }
        }

        public void AddRange(TreeListColumn[] columns)
        {
            foreach (TreeListColumn c in columns) Add(c);
        }

        protected override void InsertItem(int index, TreeListColumn item)
        {
            base.InsertItem(index, item);
            item.owner = owner;
            owner.RefreshTexts();
        }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNode
    {
        internal readonly TreeNode view = new TreeNode();
        internal object data;

        internal TreeListNode(TreeList treeList, object data)
        {
            TreeList = treeList;
            this.data = data;
            view.Tag = this;
            Nodes = new TreeListNodes(treeList, this);
        }

        public TreeList TreeList { get; private set; }

        public TreeListNodes Nodes { get; private set; }

        public TreeListNode ParentNode { get { return view.Parent?.Tag as TreeListNode; } }

        public object Tag { get; set; }

        public bool Checked
        {
            get { return view.Checked; }
            set { view.Checked = value; }
        }

        /// <summary>The node's row in the tree's client coordinates.</summary>
        public System.Drawing.Rectangle Bounds { get { return view.Bounds; } }

        public bool Expanded
        {
            get { return view.IsExpanded; }
            set { if (value) view.Expand(); else view.Collapse(); }
        }

        /// <summary>column is a TreeListColumn, a field name or a column index.</summary>
        public object GetValue(object column)
        {
            TreeListColumn col = Column(column);
            object[] values = data as object[];
            if (values != null)
            {
                int i = col != null ? col.AbsoluteIndex : column is int ? (int)column : -1;
                return i >= 0 && i < values.Length ? values[i] : null;
            }
            // In this stub, an int column on a record that is not an array gives null.
            // XtraTreeList reads the column at that index instead.
            return TreeList.Field(data, col != null ? col.FieldName : column as string);
        }

        public void SetValue(object column, object value)
        {
            TreeListColumn col = Column(column);
            object[] values = data as object[];
            if (values != null)
            {
                int i = col != null ? col.AbsoluteIndex : (int)column;
                if (i >= values.Length) Array.Resize(ref values, i + 1);
                values[i] = value;
                data = values;
            }
            else
            {
                PropertyDescriptor p = TypeDescriptor.GetProperties(data).Find(col != null ? col.FieldName : (string)column, true);
                p.SetValue(data, value);
            }
            RefreshText(false);
        }

        private TreeListColumn Column(object column)
        {
            if (column is TreeListColumn) return (TreeListColumn)column;
            if (column is string) return TreeList.Columns[(string)column];
            return null;
        }

        internal void RefreshText(bool deep)
        {
            List<TreeListColumn> cols = TreeList.Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();
            object[] values = data as object[];
            view.Text = cols.Count > 0 ? string.Join("  ", cols.Select(c => Convert.ToString(GetValue(c))))
                : values != null ? (values.Length > 0 ? Convert.ToString(values[0]) : "") : Convert.ToString(data);
            if (deep) foreach (TreeListNode n in Nodes) n.RefreshText(true);
        }
    }

    public class TreeListNodes : IEnumerable<TreeListNode>
    {
        private readonly TreeList treeList;
        private readonly TreeListNode parent;
        private readonly List<TreeListNode> items = new List<TreeListNode>();

        internal TreeListNodes(TreeList treeList, TreeListNode parent)
        {
            this.treeList = treeList;
            this.parent = parent;
        }

        private TreeNodeCollection Views { get { return parent == null ? treeList.tree.Nodes : parent.view.Nodes; } }

        public int Count { get { return items.Count; } }

        public TreeListNode this[int index] { get { return items[index]; } }

        public TreeListNode ParentNode { get { return parent; } }

        internal void Add(TreeListNode node)
        {
            items.Add(node);
            node.RefreshText(false);
            Views.Add(node.view);
        }

        public void Remove(TreeListNode node)
        {
            items.Remove(node);
            node.view.Remove();
        }

        public void Clear()
        {
            items.Clear();
            Views.Clear();
        }

        public IEnumerator<TreeListNode> GetEnumerator() { return items.GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return items.GetEnumerator(); }
    }
}

namespace DevExpress.XtraTreeList.Design
{
    public class TreeListDesigner : System.Windows.Forms.Design.ControlDesigner
    {
        protected virtual bool AllowEditInherited { get { return false; } }
    }
}
