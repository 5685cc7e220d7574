namespace Rennoria.App.BaseForm
{
    partial class FBaseM
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bdsMaster = new System.Windows.Forms.BindingSource(this.components);
            this.KeyPreview = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FBaseM_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FBaseM_KeyDown);
        }
    }
}
