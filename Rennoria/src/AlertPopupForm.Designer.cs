partial class AlertPopupForm
{
    private void InitializeComponent()
    {
        this.ClientSize = new System.Drawing.Size(240, 120);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        this.ShowInTaskbar = false;
    }
}
