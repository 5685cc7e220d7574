using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;

internal static partial class EventRelay
{
    /// <summary>
    /// Keyboard and generic events from a control go through the same relay, so both paths behave
    /// alike for the sender.
    /// </summary>
    private static void Control_KeyDown(object sender, KeyEventArgs e)
    {
        Relay(sender);
    }

    private static void Control_EventRaised(object sender, EventArgs e)
    {
        Relay(sender);
    }

    /// <summary>
    /// Character code registered per control: a bare one of these in its text becomes a line break.
    /// </summary>
    private static readonly Dictionary<Control, int> s_LineCodes = new Dictionary<Control, int>();

    /// <summary>
    /// Makes the memo show each bare character <paramref name="code"/> (10 = LF) as a line break,
    /// as a Windows text box only breaks lines on CR LF.
    /// </summary>
    internal static void FillByEnterAtMemo(MemoEdit memo, int code)
    {
        s_LineCodes[memo] = code;
        memo.KeyDown += Control_KeyDown;
        memo.EditValueChanged += Control_EventRaised;
    }

    private static void Relay(object sender)
    {
        Control control = sender as Control;
        int code;
        if (control == null || !s_LineCodes.TryGetValue(control, out code) || control.Text == null)
        {
            return;
        }
        string bare = ((char)code).ToString();
        string text = control.Text.Replace("\r\n", bare).Replace(bare, "\r\n");
        if (text != control.Text)
        {
            control.Text = text;
        }
    }
}
