using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraBars;

using Rennoria.Interfaces;

namespace Rennoria.App.BaseForm
{
    public abstract partial class FBaseM : FBase, IBarContainer
    {
        private System.ComponentModel.IContainer components;
        protected BindingSource bdsMaster;
        protected PanelControl plSearch;
        protected IRight[] UserRights;

        /// <summary>
        /// Each list form supplies the bars the main window merges into its own toolbar.
        /// </summary>
        protected internal abstract Bar[] MergableBars { get; }

        public FBaseM()
        {
            InitializeComponent();
        }

        #region Operation Controls

        /// <summary>
        /// A null value leaves the choice to the granted rights; a non-null value forces the
        /// operation on or off.
        /// </summary>
        [Browsable(true)]
        protected virtual bool? Creatable { get; private set; }

        [Browsable(true)]
        protected virtual bool? Editable { get; private set; }

        [Browsable(true)]
        protected virtual bool? Removable { get; private set; }

        [Browsable(true)]
        protected virtual bool? Copyable { get; private set; }

        [Browsable(true)]
        protected virtual bool? Exportable { get; private set; }

        [Browsable(true)]
        protected virtual bool? Refreshable { get; private set; }

        #endregion

        void FBaseM_FormClosing(object sender, FormClosingEventArgs e)
        {
            DoFormClosing(e);
        }

        void FBaseM_KeyDown(object sender, KeyEventArgs e)
        {
            DoKeyDown(e);
        }

        event StateChangedHandler stateChanged;

        void IBarContainer.Attach(StateChangedHandler handler)
        {
            stateChanged += handler;
        }

        void IBarContainer.Detach(StateChangedHandler handler)
        {
            stateChanged -= handler;
        }

        /// <summary>
        /// The main window's toolbar follows the module that becomes active; an operation is
        /// offered only where the form allows it (no rights are granted by default).
        /// </summary>
        protected override void OnActivated(System.EventArgs e)
        {
            base.OnActivated(e);
            if (stateChanged != null)
            {
                stateChanged(this, new StatusEventArgs(Creatable == true, Editable == true, Removable == true, Exportable == true, Refreshable == true, plSearch != null));
            }
        }

        /// <summary>
        /// Mono raises no Activated when a tab brings an MDI child to the front; the parent's
        /// MdiChildActivate stands in for it.
        /// </summary>
        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);
            Form parent = MdiParent;
            if (parent != null)
            {
                parent.MdiChildActivate += MdiParent_MdiChildActivate;
                FormClosed += delegate { parent.MdiChildActivate -= MdiParent_MdiChildActivate; };
            }
        }

        void MdiParent_MdiChildActivate(object sender, System.EventArgs e)
        {
            if (MdiParent != null && MdiParent.ActiveMdiChild == this)
            {
                OnActivated(e);
            }
        }

        protected virtual void DoFormClosing(FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// The main window's find button shows or hides the form's search panel.
        /// </summary>
        internal void ToggleSearchPanel()
        {
            if (plSearch != null)
            {
                plSearch.Visible = !plSearch.Visible;
            }
        }

        /// <summary>
        /// Passing false to ResetBindings refreshes the bound values only, without rebuilding the
        /// metadata of the grid columns.
        /// </summary>
        void IBarContainer.Refresh()
        {
            bdsMaster.ResetBindings(false);
        }

        Bar[] IBarContainer.GetBars()
        {
            return this.MergableBars;
        }

        /// <summary>
        /// 初始化列表所有按钮
        /// </summary>
        /// <param name="rights">所有按钮的权限</param>
        public virtual void InitButtonStates(IRight[] rights)
        {
            // The rights are only stored here; overriding forms are expected to set the buttons
            // from them.
            this.UserRights = rights;
        }

        /// <summary>
        /// 是否为某个专门列表，如客户，供应商，运输商，银行记录Box
        /// </summary>
        public bool IsSpecialMode { get; set; }
    }
}
