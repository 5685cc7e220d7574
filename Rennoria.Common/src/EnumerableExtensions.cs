using System;
using System.Collections;
using System.Collections.Generic;

internal static class EnumerableExtensions
{
    /// <summary>
    /// Runs eagerly and returns the same source. A lazy source that is enumerated again will run
    /// its query again.
    /// </summary>
    public static IEnumerable<T> ForEach<T>(this IEnumerable<T> source, Action<T> action)
    {
        foreach (T item in source)
        {
            action(item);
        }
        return source;
    }

    /// <summary>
    /// The index starts at 0 and counts items in enumeration order.
    /// </summary>
    public static IEnumerable<T> ForEachIndexed<T>(this IEnumerable<T> source, Action<T, int> action)
    {
        int index = 0;
        foreach (T item in source)
        {
            action(item, index++);
        }
        return source;
    }

    /// <summary>
    /// Stops at the first false. The item that returned false has already been processed, and later
    /// items are not visited.
    /// </summary>
    public static IEnumerable<T> ForEachWhile<T>(this IEnumerable<T> source, Func<T, bool> action)
    {
        foreach (T item in source)
        {
            if (!action(item))
            {
                break;
            }
        }
        return source;
    }

    /// <summary>
    /// The index is incremented before the check, so it matches the item's position even on the
    /// item that stops the loop.
    /// </summary>
    public static IEnumerable<T> ForEachWhileIndexed<T>(this IEnumerable<T> source, Func<T, int, bool> action)
    {
        int index = 0;
        foreach (T item in source)
        {
            if (!action(item, index++))
            {
                break;
            }
        }
        return source;
    }

    /// <summary>
    /// Works on non-generic sequences and passes items as object. A null source throws
    /// NullReferenceException in foreach.
    /// </summary>
    public static void ForEachObject<T>(this IEnumerable source, Action<object> action)
    {
        foreach (object item in source)
        {
            action(item);
        }
    }

    public static void ForEachObjectIndexed<T>(this IEnumerable source, Action<object, int> action)
    {
        int index = 0;
        foreach (object item in source)
        {
            action(item, index++);
        }
    }

    /// <summary>
    /// Stops at the first item for which action returns false.
    /// </summary>
    public static void ForEachObjectWhile<T>(this IEnumerable source, Func<object, bool> action)
    {
        foreach (object item in source)
        {
            if (!action(item))
            {
                break;
            }
        }
    }

    public static void ForEachObjectWhileIndexed<T>(this IEnumerable source, Func<object, int, bool> action)
    {
        int index = 0;
        foreach (object item in source)
        {
            if (!action(item, index++))
            {
                break;
            }
        }
    }
}
