using System;
using System.Windows.Forms;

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
}
