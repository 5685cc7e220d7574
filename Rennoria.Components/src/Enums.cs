namespace Rennoria.Components
{
    /// <summary>
    /// Kind of message MessageDlg shows: picks its icon and buttons.
    /// </summary>
    public enum MsgType
    {
        Info,
        Question,
        Exclamation,
        Error
    }

    /// <summary>
    /// The program that CloseDlg asks about.
    /// </summary>
    public enum SysAppName
    {
        Rennoria,
        ServerManager
    }

    /// <summary>
    /// Which corners of RennoriaButton are rounded.
    /// </summary>
    public enum RoundStyle
    {
        None,
        All
    }

    /// <summary>
    /// Hover state of RennoriaButton (MouseDown while the pointer is over it).
    /// </summary>
    internal enum ButtonState
    {
        MouseUp,
        MouseDown
    }
}
