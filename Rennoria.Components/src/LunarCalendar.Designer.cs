namespace Rennoria.Components
{
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;

    partial class LunarCalendar
    {
        private void InitializeComponent()
        {
            this.cboYear = new ComboBoxEdit { Name = "cboYear", Location = new Point(0, 2), Size = new Size(64, 21) };
            this.lblYear = new LabelControl { Text = "年", Location = new Point(66, 5) };
            this.cboMonth = new ComboBoxEdit { Name = "cboMonth", Location = new Point(84, 2), Size = new Size(52, 21) };
            this.lblMonth = new LabelControl { Text = "月", Location = new Point(138, 5) };
            this.cboDay = new ComboBoxEdit { Name = "cboDay", Location = new Point(156, 2), Size = new Size(52, 21) };
            this.lblDay = new LabelControl { Text = "日", Location = new Point(210, 5) };
            this.cboYear.SelectedIndexChanged += new System.EventHandler(this.cboYear_SelectedIndexChanged);
            this.cboMonth.SelectedIndexChanged += new System.EventHandler(this.cboMonth_SelectedIndexChanged);
            this.cboDay.SelectedIndexChanged += new System.EventHandler(this.cboDay_SelectedIndexChanged);
            this.Controls.AddRange(new Control[] { this.cboYear, this.lblYear, this.cboMonth, this.lblMonth, this.cboDay, this.lblDay });
            this.Size = new Size(230, 25);
            this.Load += new System.EventHandler(this.LunarCalendar_Load);
        }
    }
}
