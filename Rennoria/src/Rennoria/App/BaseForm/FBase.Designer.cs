namespace Rennoria.App.BaseForm
{
    partial class FBase
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController();
            this.dxValidationProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider();
            this.stcKeyField = new DevExpress.XtraEditors.StyleController();
            this.components.Add(this.toolTipController1);
            this.components.Add(this.dxValidationProvider1);
            this.components.Add(this.stcKeyField);
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        }
    }
}
