using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;

internal static class IdleMonitor
{
    /// <summary>
    /// Keyed by an int id; each entry holds the watched form, its timer and the action to run when
    /// the form goes idle.
    /// </summary>
    private static Dictionary<int, Rennoria.Interfaces.Tuple<Form, System.Windows.Forms.Timer, Action>> monitors = new Dictionary<int, Rennoria.Interfaces.Tuple<Form, System.Windows.Forms.Timer, Action>>();

    /// <summary>
    /// Fills the struct with the tick count of the last user input for the session. ByteSize must
    /// be set to the struct size first, or the call fails.
    /// </summary>
    [DllImport("user32.dll", EntryPoint = "GetLastInputInfo")]
    public static extern bool GetLastInputInfo(ref LastInputInfo info);

    private static int nextId;
    private static int lastInputTick = Environment.TickCount;
    private static bool filtering;

    /// <summary>
    /// Runs the action once the user has given no input for the idle time, checking every second
    /// while the form is open; returns the id to stop it with.
    /// </summary>
    internal static int Start(Form form, TimeSpan idle, Action action)
    {
        if (!filtering)
        {
            filtering = true;
            Application.AddMessageFilter(new InputFilter());
        }
        int id = ++nextId;
        System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 1000, Tag = idle };
        timer.Tick += delegate
        {
            if (form.IsDisposed)
            {
                Stop(id);
            }
            else if (GetIdleTime() >= (TimeSpan)timer.Tag)
            {
                action();
            }
        };
        form.FormClosed += delegate { Stop(id); };
        monitors[id] = new Rennoria.Interfaces.Tuple<Form, System.Windows.Forms.Timer, Action>(form, timer, action);
        timer.Start();
        return id;
    }

    internal static void Stop(int id)
    {
        Rennoria.Interfaces.Tuple<Form, System.Windows.Forms.Timer, Action> monitor;
        if (monitors.TryGetValue(id, out monitor))
        {
            monitors.Remove(id);
            monitor.Item2.Dispose();
        }
    }

    /// <summary>
    /// The time since the last keyboard or mouse input: the system's, or, where user32 is missing
    /// (Mono), the last input this program's windows received.
    /// </summary>
    internal static TimeSpan GetIdleTime()
    {
        try
        {
            LastInputInfo info = new LastInputInfo { ByteSize = Marshal.SizeOf(typeof(LastInputInfo)) };
            if (GetLastInputInfo(ref info))
            {
                return TimeSpan.FromMilliseconds(unchecked((uint)Environment.TickCount - info.LastInputTick));
            }
        }
        catch (DllNotFoundException)
        {
        }
        catch (EntryPointNotFoundException)
        {
        }
        return TimeSpan.FromMilliseconds(unchecked(Environment.TickCount - lastInputTick));
    }

    /// <summary>
    /// Counts key and mouse button messages, and mouse moves, as input.
    /// </summary>
    private sealed class InputFilter : IMessageFilter
    {
        public bool PreFilterMessage(ref Message m)
        {
            if ((m.Msg >= 0x100 && m.Msg <= 0x109) || (m.Msg >= 0x200 && m.Msg <= 0x20E))
            {
                lastInputTick = Environment.TickCount;
            }
            return false;
        }
    }

    public struct LastInputInfo
    {
        [MarshalAs(UnmanagedType.U4)]
        public int ByteSize;
        [MarshalAs(UnmanagedType.U4)]
        public uint LastInputTick;
    }
}
