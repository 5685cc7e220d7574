using System;

/// <summary>
/// Raised by a module's bar container when the operations it allows change.
/// </summary>
public delegate void StateChangedHandler(object editor, StatusEventArgs args);

/// <summary>
/// The six operation flags of a module, in the order of the main window's toolbar buttons:
/// create, edit, delete, export, refresh, find.
/// </summary>
public class StatusEventArgs : EventArgs
{
    private readonly bool[] flags;

    public StatusEventArgs(bool create, bool edit, bool delete, bool export, bool refresh, bool find)
    {
        flags = new[] { create, edit, delete, export, refresh, find };
    }

    public bool GetFlagA() { return flags[0]; }
    public bool GetFlagB() { return flags[1]; }
    public bool GetFlagC() { return flags[2]; }
    public bool GetFlagD() { return flags[3]; }
    public bool GetFlagE() { return flags[4]; }
    public bool GetFlagF() { return flags[5]; }
}
