using System;
using System.Reflection;

namespace Rennoria.Interfaces
{
    /// <summary>
    /// Each integral overload goes through the decimal text and Enum.Parse, so one T works whatever
    /// the enum's underlying type.
    /// </summary>
    public static class EnumHelper
    {
        /// <summary>
        /// value的 Description 特性的描述。
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="value">The value.</param>
        /// <returns></returns>
        public static string ToDescription<T>(this byte? value) where T : struct
        {
            // Only the nullable overloads map a missing value to null; the rest always yield a
            // description or the number text.
            if (!value.HasValue) return null;
            // Enum.Parse accepts any numeric text, so a number without a named member still parses
            // and comes back as its digits, e.g. 7 gives "7". A number outside the underlying
            // type's range throws OverflowException, and a non-enum T throws ArgumentException
            // here.
            return ((T)Enum.Parse(typeof(T), value.ToString())).ToDescription<T>();
        }

        /// <summary>
        /// value的 Description 特性的描述。
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="value">The value.</param>
        /// <returns></returns>
        public static string ToDescription<T>(this short? value) where T : struct
        {
            if (!value.HasValue) return null;
            return ((T)Enum.Parse(typeof(T), value.ToString())).ToDescription<T>();
        }

        /// <summary>
        /// value的 Description 特性的描述。
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="value">The value.</param>
        /// <returns></returns>
        public static string ToDescription<T>(this int? value) where T : struct
        {
            if (!value.HasValue) return null;
            return ((T)Enum.Parse(typeof(T), value.ToString())).ToDescription<T>();
        }

        /// <summary>
        /// value的 Description 特性的描述。
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="value">The value.</param>
        /// <returns></returns>
        public static string ToDescription<T>(this long? value) where T : struct
        {
            if (!value.HasValue) return null;
            return ((T)Enum.Parse(typeof(T), value.ToString())).ToDescription<T>();
        } 
        /// <summary>
        /// value的 Description 特性的描述。
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="value">The value.</param>
        /// <returns></returns>
        public static string ToDescription<T>(this ushort? value) where T : struct
        {
            if (!value.HasValue) return null;
            return ((T)Enum.Parse(typeof(T), value.ToString())).ToDescription<T>();
        }

        /// <summary>
        /// value的 Description 特性的描述。
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="value">The value.</param>
        /// <returns></returns>
        public static string ToDescription<T>(this uint? value) where T : struct
        {
            if (!value.HasValue) return null;
            return ((T)Enum.Parse(typeof(T), value.ToString())).ToDescription<T>();
        }

        /// <summary>
        /// value的 Description 特性的描述。
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="value">The value.</param>
        /// <returns></returns>
        public static string ToDescription<T>(this ulong? value) where T : struct
        {
            if (!value.HasValue) return null;
            return ((T)Enum.Parse(typeof(T), value.ToString())).ToDescription<T>();
        }

        /// <summary>
        /// value的 Description 特性的描述。
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="value">The value.</param>
        /// <returns></returns>
        public static string ToDescription<T>(this byte value) where T : struct
        {
            return ((T)Enum.Parse(typeof(T), value.ToString())).ToDescription<T>();
        }

        /// <summary>
        /// value的 Description 特性的描述。
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="value">The value.</param>
        /// <returns></returns>
        public static string ToDescription<T>(this short value) where T : struct
        {
            return ((T)Enum.Parse(typeof(T), value.ToString())).ToDescription<T>();
        }

        /// <summary>
        /// value的 Description 特性的描述。
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="value">The value.</param>
        /// <returns></returns>
        public static string ToDescription<T>(this int value) where T : struct
        {
            return ((T)Enum.Parse(typeof(T), value.ToString())).ToDescription<T>();
        }

        /// <summary>
        /// value的 Description 特性的描述。
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="value">The value.</param>
        /// <returns></returns>
        public static string ToDescription<T>(this long value) where T : struct
        {
            return ((T)Enum.Parse(typeof(T), value.ToString())).ToDescription<T>();
        }

        /// <summary>
        /// value的 Description 特性的描述。
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="value">The value.</param>
        /// <returns></returns>
        public static string ToDescription<T>(this ushort value) where T : struct
        {
            return ((T)Enum.Parse(typeof(T), value.ToString())).ToDescription<T>();
        }

        /// <summary>
        /// value的 Description 特性的描述。
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="value">The value.</param>
        /// <returns></returns>
        public static string ToDescription<T>(this uint value) where T : struct
        {
            return ((T)Enum.Parse(typeof(T), value.ToString())).ToDescription<T>();
        }

        /// <summary>
        /// value的 Description 特性的描述。
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="value">The value.</param>
        /// <returns></returns>
        public static string ToDescription<T>(this ulong value) where T : struct
        {
            return ((T)Enum.Parse(typeof(T), value.ToString())).ToDescription<T>();
        }

        /// <summary>
        /// value的 Description 特性的描述。
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="value">The value.</param>
        /// <returns></returns>
        public static string ToDescription<T>(this T value) where T : struct
        {
            var t = typeof(T);
            // Checked explicitly because the struct constraint also admits non-enum types; the
            // integral overloads fail earlier, in Enum.Parse.
            if (!t.IsEnum) throw new ArgumentException("T");
            // GetName returns null for values without a member, including combined flag values
            // such as 1|2; those fall back to ToString, which for a [Flags] enum lists the member
            // names.
            var name = Enum.GetName(t, value);
            if (name == null) return value.ToString();
            // When two members share a value, GetName may return either name, so the description
            // read here can come from either member.
            var info = t.GetField(name);
            // Looks for the EnumDescription attribute, not
            // System.ComponentModel.DescriptionAttribute; when several are applied only the first
            // returned is used.
            var att = info.GetCustomAttributes(typeof(EnumDescription), true);
            if (att.Length > 0)
            {
                return ((EnumDescription)att[0]).Description;
            }
            return value.ToString();
        }
    }
}
