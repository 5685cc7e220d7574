using System.Windows.Forms;
using DevExpress.XtraBars.Alerter;

partial class PopupForm
{
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this._alert = new AlertControl();
        this.components.Add(this._alert);
        this._alert.FormClosing += new AlertFormClosingEventHandler(this.alert_FormClosing);
        this.ClientSize = new System.Drawing.Size(240, 80);
        this.ShowInTaskbar = false;
        this.Text = "提醒";
    }
}
