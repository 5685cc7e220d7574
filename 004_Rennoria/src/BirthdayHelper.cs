using System;

internal static class BirthdayHelper
{
    /// <summary>
    /// The asynchronous completion callback does nothing with its result.
    /// </summary>
    private static void OnCompleted(IAsyncResult result)
    {
    }
}
