/*
 * Holds a dialog with a message, two radio choices and an OK button, plus a confirmed flag that
 * GetConfirmed reads and the private SetConfirmed writes.
 */
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.UI;



internal sealed partial class ChoiceDialog2 : XtraForm
{
    private IContainer components;
    private PanelControl panelControl1;
    private LabelControl messageLabel;
    private System.Windows.Forms.PictureBox pictureBox1;
    private System.Windows.Forms.PictureBox pictureBox2;
    private LabelControl labelControl2;
    protected internal SimpleButton okButton;
    private System.Windows.Forms.RadioButton radioButton1;
    private System.Windows.Forms.RadioButton radioButton2;
    private DevExpress.Utils.ToolTipController toolTipController1;
    /// <summary>
    /// Starts false and changes only through SetConfirmed.
    /// </summary>
    private bool confirmed;

    internal ChoiceDialog2()
    {
        this.InitializeComponent();
    }

    internal bool GetConfirmed()
    {
        return confirmed;
    }
    private void SetConfirmed(bool e)
    {
        confirmed = e;
    }
}
