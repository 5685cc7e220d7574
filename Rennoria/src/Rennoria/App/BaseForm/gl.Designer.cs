using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Rennoria.App.BaseForm
{
    partial class BaseUserControl
    {
        private void InitializeComponent()
        {
            this.plFormPanel = new PanelControl { Dock = DockStyle.Fill };
            this.Controls.Add(this.plFormPanel);
        }
    }
}
