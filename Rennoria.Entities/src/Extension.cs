/*
 * Supplies extension helpers for NBear entity lists and plain sequences. They copy a non-generic
 * entity list into a typed one, run a handler over items with an optional index and early stop,
 * and take the first item. They also join per-item text and convert between entities and object
 * arrays of property values. The object-array conversions rest on BaseEntity's SetPropertyValues
 * and GetPropertyValues, optionally limited to named properties.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using NBear.Common;
using Rennoria.Interfaces;

namespace Rennoria.Entities
{ 
    public static partial class Extension
    {
        /// <summary>
        /// ToArray finishes every cast before AddRange runs, so an item that is not T1 throws
        /// InvalidCastException with nothing added.
        /// </summary>
        public static void AddRange<T1>(this EntityArrayList<T1> t1, IEntityArrayList t2) where T1 :Entity, new()
        {
            t1.AddRange(((IEnumerable)t2).Cast<T1>().ToArray());
        }

        /// <summary>
        /// Enumerates col eagerly and returns the same object for chaining; a lazy source is
        /// enumerated again by whoever reads the result.
        /// </summary>
        public static IEnumerable<T> Each<T>(this IEnumerable<T> col, Action<T> handler)
        {
            foreach (T t in col)
            {
                handler.Invoke(t);
            }

            return col;
        }

        public static IEnumerable<T> Each<T>(this IEnumerable<T> col, Action<T, int> handler)
        {
            int index = 0;

            foreach (T t in col)
            {
                handler.Invoke(t, index++);
            }

            return col;
        }

        /// <summary>
        /// Stops at the first false result; col is returned either way.
        /// </summary>
        public static IEnumerable<T> Each<T>(this IEnumerable<T> col, Func<T, bool> handler)
        {
            foreach (T t in col)
            {
                if (!handler.Invoke(t)) break;
            }

            return col;
        }

        public static IEnumerable<T> Each<T>(this IEnumerable<T> col, Func<T, int, bool> handler)
        {
            int index = 0;

            foreach (T t in col)
            {
                if (!handler.Invoke(t, index++)) break;
            }

            return col;
        }

        /// <summary>
        /// T appears in no parameter, so callers must state it explicitly; these overloads return
        /// nothing.
        /// </summary>
        public static void Each<T>(this IEnumerable col, Action<object> handler)
        {
            foreach (object t in col)
            {
                handler.Invoke(t);
            }
        }

        public static void Each<T>(this IEnumerable col, Action<object, int> handler)
        {
            int index = 0;

            foreach (object t in col)
            {
                handler.Invoke(t, index++);
            }
        }

        public static void Each<T>(this IEnumerable col, Func<object, bool> handler)
        {
            foreach (object t in col)
            {
                if (!handler.Invoke(t)) break;
            }
        }

        public static void Each<T>(this IEnumerable col, Func<object, int, bool> handler)
        {
            int index = 0;

            foreach (object t in col)
            {
                if (!handler.Invoke(t, index++)) break;
            }
        }

        public static T First<T>(this IEnumerable col)
        {
            // With col empty this casts null, giving null for a reference T and throwing
            // NullReferenceException for a value T.
            return (T)First(col);
        }

        /// <summary>
        /// The first item of col, or null when col is empty.
        /// </summary>
        private static object First(IEnumerable col)
        {
            foreach (object t in col)
            {
                return t;
            }
            return null;
        }

        /// <summary>
        /// Joins info of every item in list order, separated by commas.
        /// </summary>
        public static string ConcatInfo<T>(this EntityArrayList<T> col, Func<T, string> info) where T : Entity, new()
        {
            // An empty list gives an empty string; null results from info appear as empty entries.
            return string.Join(",", col.Select(info));
        }

        public static IEnumerable<T> Cast<T>(this IEnumerable<object[]> col, params string[] props) where T : BaseEntity,new()
        {
            // Count() enumerates col once just to size the list, then the loop enumerates it
            // again.
            List<T> list = new List<T>(col.Count());
            T t;
            foreach (object[] objs in col)
            {
                t = new T();
                t.SetPropertyValues(objs,props);
                list.Add(t);
            }

            return list;
        }

        public static T ToEntity<T>(this object[] obj, params string[] props) where T: BaseEntity,new()
        {
            T t = new T();
            // An empty props array selects the overload that takes no property names.
            if (props.Length > 0)
            {
                t.SetPropertyValues(obj, props);
            }
            else
            {
                t.SetPropertyValues(obj);
            }
            return t;
        }

        public static object[] ToObjectArray(this BaseEntity entity)
        {
            return entity.GetPropertyValues();
        }
    }
}
