using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;

internal static partial class EventHandlers
{
    /// <summary>
    /// Key presses and value changes go through the same Process call.
    /// </summary>
    private static void Control_KeyDown(object sender, KeyEventArgs e)
    {
        Process(sender);
    }

    private static void Control_Changed(object sender, EventArgs e)
    {
        Process(sender);
    }

    /// <summary>
    /// The number given with a control is its length limit in thousands of characters.
    /// </summary>
    private static readonly Dictionary<Control, int> s_Limits = new Dictionary<Control, int>();

    internal static void Register(Control control, int number)
    {
        s_Limits[control] = number * 1000;
        control.KeyDown += Control_KeyDown;
        control.TextChanged += Control_Changed;
        control.Disposed += delegate { s_Limits.Remove(control); };
    }

    internal static void SetMemoEidtMaxLength(MemoEdit memo, int number)
    {
        memo.Properties.MaxLength = number * 1000;
        Register(memo, number);
    }

    /// <summary>
    /// Pasted or assigned text can pass the editor's own limit, so it is cut here.
    /// </summary>
    private static void Process(object sender)
    {
        Control control = sender as Control;
        int limit;
        if (control != null && s_Limits.TryGetValue(control, out limit) && control.Text.Length > limit)
        {
            control.Text = control.Text.Substring(0, limit);
        }
    }
}
