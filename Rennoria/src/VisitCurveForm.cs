/*
 * A toolbar form for the visit curve that belongs to no customer or contact. Loading lists all
 * curves and shows that one's five day values and memo, or preset values when none exists. Saving
 * adds or updates the curve and reloads. Of the toolbar actions only refresh is enabled and does
 * anything.
 */
using System;
using DevExpress.XtraBars;
using Rennoria.App.BaseForm;
using DevExpress.XtraEditors;
using Rennoria.Common;
using Rennoria.Interfaces;

/// <summary>
/// 拜访曲线
/// </summary>
internal sealed partial class VisitCurveForm : FBaseM0, IToolbarForm
{
    private System.ComponentModel.IContainer components;
    private PanelControl panelControl1;
    private SimpleButton simpleButton1;
    private SimpleButton simpleButton2;
    private GroupControl groupControl1;
    private SpinEdit spinEdit1;
    private SpinEdit spinEdit2;
    private SpinEdit spinEdit3;
    private SpinEdit spinEdit4;
    private SpinEdit spinEdit5;
    private MemoEdit memoEdit1;
    private LabelControl labelControl1;
    private LabelControl labelControl2;
    private LabelControl labelControl3;
    private LabelControl labelControl4;
    private LabelControl labelControl5;
    private LabelControl labelControl6;
    private LabelControl labelControl7;
    private LabelControl labelControl8;
    private LabelControl labelControl9;
    private LabelControl labelControl10;
    private LabelControl labelControl11;
    private LabelControl labelControl12;

    IVisitCurveService<IVisitCurve> m_VisitCurveService = ServiceFactory.Default.GetVisitCurveService();

    #region "构造"

    protected internal override Bar[] MergableBars
    {
        get { return null; }
    }

    protected override Nullable<bool> Creatable
    {
        get { return false; }
    }

    protected override Nullable<bool> Editable
    {
        get { return false; }
    }

    protected override Nullable<bool> Removable
    {
        get { return false; }
    }

    protected override Nullable<bool> Copyable
    {
        get { return false; }
    }

    protected override Nullable<bool> Exportable
    {
        get { return false; }
    }

    protected override Nullable<bool> Refreshable
    {
        get { return true; }
    }

    internal VisitCurveForm()
    {
        InitializeComponent();
    }
    #endregion

    void IToolbarForm.Create()
    {
    }

    void IToolbarForm.Edit()
    {
    }

    void IToolbarForm.Delete()
    {
    }

    void IToolbarForm.Copy()
    {
    }

    void IToolbarForm.Export(ExportFormat format)
    {
    }

    void IToolbarForm.RefreshData()
    {
        // Refresh re-reads the curves from the service, dropping unsaved edits in the spin boxes.
        LoadData();
    }

    void ButtonClose_Click(object sender, EventArgs e)
    {
        Close();
    }

    /// <summary>
    /// The curve that no customer or contact owns is the one set here; the schema's defaults
    /// (1, 3, 7, 12 and 15 days) stand until it is first saved.
    /// </summary>
    IVisitCurve m_VisitCurve;

    void VisitCurveForm_Load(object sender, EventArgs e)
    {
        LoadData();
    }

    void LoadData()
    {
        IEntityArrayResult<IVisitCurve> curves = m_VisitCurveService.List();
        if (!curves.Success)
        {
            // A failed list shows the error and leaves the previous values and curve in place.
            ShowException(curves.LastException);
            return;
        }
        // Cleared first so a curve from an earlier load is not kept when none matches now; if
        // several match, the last one listed wins.
        m_VisitCurve = null;
        foreach (IVisitCurve curve in curves.Results)
        {
            // HumanResourceID is read through the concrete VisitCurve type, so a result of another
            // type makes the cast throw.
            if (curve.CustomerID == null && ((Rennoria.Entities.VisitCurve)curve).HumanResourceID == null)
            {
                m_VisitCurve = curve;
            }
        }
        // The preset object is only displayed; m_VisitCurve stays null, so the next save adds a
        // new row.
        IVisitCurve shown = m_VisitCurve ?? new Rennoria.Entities.VisitCurve { Second = 1, Third = 3, Fourth = 7, Fifth = 12, Last = 15 };
        spinEdit1.Value = shown.Second;
        spinEdit2.Value = shown.Third;
        spinEdit3.Value = shown.Fourth;
        spinEdit4.Value = shown.Fifth;
        spinEdit5.Value = shown.Last;
        memoEdit1.Text = shown.Memo;
    }

    void ButtonSave_Click(object sender, EventArgs e)
    {
        bool adding = m_VisitCurve == null;
        IVisitCurve curve = m_VisitCurve ?? new Rennoria.Entities.VisitCurve { ID = Guid.NewGuid() };
        // Casting to short drops any fraction (2.7 becomes 2) and throws OverflowException above
        // 32767.
        curve.Second = (short)spinEdit1.Value;
        curve.Third = (short)spinEdit2.Value;
        curve.Fourth = (short)spinEdit3.Value;
        curve.Fifth = (short)spinEdit4.Value;
        curve.Last = (short)spinEdit5.Value;
        curve.Memo = memoEdit1.Text;
        // Add when no unowned curve was found at load, Save otherwise.
        ISingleResult<int> result = adding ? m_VisitCurveService.Add(curve) : m_VisitCurveService.Save(curve);
        if (!result.Success)
        {
            // On failure nothing is reloaded, so the entered values stay on screen.
            ShowException(result.LastException);
            return;
        }
        // Reloads before the message so the form shows what the store now holds.
        LoadData();
        ShowMsg("拜访曲线已保存。");
    }
}
