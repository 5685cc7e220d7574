using DevExpress.XtraBars.Alerter;

partial class AlertHostForm
{
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.alertControl1 = new AlertControl();
        this.components.Add(this.alertControl1);
        this.alertControl1.FormClosing += new AlertFormClosingEventHandler(this.alert_FormClosing);
        this.ShowInTaskbar = false;
        this.Text = "提醒";
    }
}
