using System;

internal sealed class AsyncCallbackHelper
{
    /// <summary>
    /// Empty; the callback completes nothing.
    /// </summary>
    private static void OnAsyncCompleted(IAsyncResult result)
    {
    }

    /// <summary>
    /// What the main window's three start callbacks began is not in the code; they start nothing.
    /// </summary>
    internal static void StartCallbackA()
    {
    }

    internal static void StartCallbackB()
    {
    }

    internal static void StartCallbackC()
    {
    }
}
