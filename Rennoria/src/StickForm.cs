using System;
using DevExpress.XtraEditors;

/// <summary>
/// A popup window that can stay on top and reacts when it loses the mouse capture.
/// </summary>
public class StickForm : XtraForm
{
    protected virtual bool IsTopMost
    {
        get { return false; }
    }

    protected override void OnLoad(EventArgs e)
    {
        TopMost = IsTopMost;
        base.OnLoad(e);
    }

    protected override void OnMouseCaptureChanged(EventArgs e)
    {
        base.OnMouseCaptureChanged(e);
        if (!Capture)
        {
            OnLostCapture();
        }
    }

    protected virtual void OnLostCapture()
    {
    }
}
