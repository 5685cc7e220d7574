using System;

internal sealed class AsyncCallbackHelper
{
    /// <summary>
    /// Empty; the callback completes nothing.
    /// </summary>
    private static void OnAsyncCompleted(IAsyncResult result)
    {
    }
}
