/*
 * A recurrence user control whose designer-built layout holds weekly, monthly and yearly check
 * boxes, a resource combo box and a label; the constructor only builds that layout.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraScheduler.UI;
using DevExpress.XtraScheduler;



public sealed partial class RecurrenceOptionsPanel : RecurrenceUserControlBase
{
	public RecurrenceOptionsPanel()
	{
		this.InitializeComponent();
	}

    protected CheckEdit weeklyCheck;
    protected CheckEdit monthlyCheck;
    protected CheckEdit yearlyCheck;
    #region Component Designer generated code
	private IContainer components;

    private ComboBoxEdit comboBoxEditResource;

    private LabelControl label17;
	#endregion
}
