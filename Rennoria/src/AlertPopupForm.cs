/*
 * A popup built on StickForm that appears above other windows without taking the focus and hides
 * itself when it loses mouse capture.
 */
using System.ComponentModel;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraEditors;

internal sealed partial class AlertPopupForm : StickForm
{
    private IContainer components;
    private PanelControl panelControl1;
    private ProgressBarControl progressBarControl1;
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
    /// <summary>
    /// Static, so one tuple is shared by every popup and by any code that fills it.
    /// </summary>
    internal static Rennoria.Interfaces.Tuple<decimal, decimal, string, int, int> alertData = new Rennoria.Interfaces.Tuple<decimal, decimal, string, int, int>();

    internal AlertPopupForm()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Showing the popup leaves the focus where it was.
    /// </summary>
    protected override bool ShowWithoutActivation
    {
        get { return true; }
    }

    protected override bool IsTopMost
    {
        get { return true; }
    }

    /// <summary>
    /// Hides rather than closes, so the same instance can be shown again.
    /// </summary>
    protected override void OnLostCapture()
    {
        Hide();
    }
}
