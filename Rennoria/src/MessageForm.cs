using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

/// <summary>
/// A small borderless window with one line of text, shown while a module loads.
/// </summary>
internal sealed class MessageForm : XtraForm
{
    private readonly LabelControl messageLabel = new LabelControl { AutoSize = false, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };

    internal MessageForm()
    {
        FormBorderStyle = FormBorderStyle.FixedSingle;
        ControlBox = false;
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterParent;
        ClientSize = new Size(260, 60);
        Controls.Add(messageLabel);
    }

    internal void ShowMessage(IWin32Window owner, string message)
    {
        messageLabel.Text = message;
        Show(owner);
        Update();
    }
}
