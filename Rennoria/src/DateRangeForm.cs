/*
 * A recurrence panel built on RecurrenceUserControlBase. Its combo boxes, spin edit, range labels
 * and start and end date editors are all created by the designer setup that the constructor runs.
 * It adds no behaviour of its own.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Rennoria.App.BaseForm;
using Rennoria.Common;
using Rennoria.Components;

/// <summary>
/// 基础年月日
/// </summary>
public sealed partial class DateRangeForm : RecurrenceUserControlBase {
    private IContainer components;
    private LabelControl labelControl1;
    private ComboBoxEdit comboBoxEdit1;
    private LabelControl labelControl2;
    private SpinEdit spinEdit1;
    private LabelControl labelControl3;
    private ComboBoxEdit comboBoxEdit2;
    protected LabelControl rangeLabel;
    protected DateEdit startDateEdit;
    protected DateEdit endDateEdit;
    protected LabelControl dateRangeLabel;

    public DateRangeForm() {
        InitializeComponent();
    }
}
