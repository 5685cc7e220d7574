namespace Rennoria.Components
{
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraTab;
    using DevExpress.XtraTab.Buttons;
    using DevExpress.XtraTab.ViewInfo;
    using Rennoria.Lib.SystemLib;
    using System.Windows.Forms;

    /// <summary>
    /// MDITABCONTROL
    /// </summary>
    public partial class MdiTabControl : XtraTabControl
    {
        private ContextMenuStrip cMenu;

        private ToolStripMenuItem closeTabItem;

        private System.Windows.Forms.ToolStripMenuItem 全关ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem 关闭当前页ToolStripMenuItem;
        public MdiTabControl()
            : base()
        {
            // Same paint styles as the custom button: the control draws itself, double-buffered,
            // to avoid flicker.
            base.SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            this.InitializeComponent();
        }

        /// <summary>
        /// Only defers to the base painting; any custom drawing would go here.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
        }

        private void xtraTabControl1_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && this.SelectedTabPage != null)
            {
                this.cMenu.Show(this, e.Location);
            }
        }

        private void 关闭当前页ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            this.ClosePage(this.SelectedTabPage);
        }

        private void 全关ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            while (this.TabPages.Count > 0)
            {
                this.ClosePage(this.TabPages[0]);
            }
        }

        /// <summary>
        /// Disposing the page disposes whatever it hosts (an embedded child form too).
        /// </summary>
        private void ClosePage(XtraTabPage page)
        {
            this.TabPages.Remove(page);
            page.Dispose();
        }
    }
}
