using System;
using System.Windows.Forms;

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
}
