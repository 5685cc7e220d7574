/*
 * Adds thin extension wrappers over System.Convert and string.Join so that values held as object
 * can be converted inline. Each method keeps Convert's behaviour; for example, a null object gives
 * an empty string from ToStr and false from ToBool.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using NBear.Common;


namespace Rennoria.Common
{
    public static class Extensions
    {
        public static string ToStr(this object obj)
        {
            return Convert.ToString(obj);
        }

        public static bool ToBool(this object obj)
        {
            return Convert.ToBoolean(obj);
        }

        public static double ToDouble(this object obj)
        {
            return Convert.ToDouble(obj);
        }
        public static decimal ToDecimal(this object obj)
        {
            return Convert.ToDecimal(obj);
        }


        public static DateTime ToDateTime(this object obj)
        {
            // Parses with the invariant culture, so the result does not depend on the current
            // thread's culture.
            return Convert.ToDateTime(obj, System.Globalization.DateTimeFormatInfo.InvariantInfo);
        }

        public static string Join(this IEnumerable<string> array, string splitter)
        {
            // Turns the sequence into an array first; a null sequence throws in ToArray.
            return string.Join(splitter, array.ToArray());
        }
    }
}
