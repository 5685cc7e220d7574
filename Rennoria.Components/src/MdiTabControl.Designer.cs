namespace Rennoria.Components
{
    using System.Windows.Forms;

    partial class MdiTabControl
    {
        private void InitializeComponent()
        {
            this.关闭当前页ToolStripMenuItem = new ToolStripMenuItem { Text = "关闭当前页" };
            this.全关ToolStripMenuItem = new ToolStripMenuItem { Text = "全关" };
            this.cMenu = new ContextMenuStrip();
            this.cMenu.Items.AddRange(new ToolStripItem[] { this.关闭当前页ToolStripMenuItem, this.全关ToolStripMenuItem });
            this.关闭当前页ToolStripMenuItem.Click += new System.EventHandler(this.关闭当前页ToolStripMenuItem_Click);
            this.全关ToolStripMenuItem.Click += new System.EventHandler(this.全关ToolStripMenuItem_Click);
            this.MouseUp += new MouseEventHandler(this.xtraTabControl1_MouseUp);
        }
    }
}
