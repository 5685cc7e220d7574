using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace Rennoria.Common
{
    /// <summary>
    /// 把来源的属性复制到目标
    /// </summary>
    public delegate void ConvertDelegate<T>(T src, ref T target);

    /// <summary>
    /// Copies the instance fields, private ones and those of base classes included, that a source
    /// type and a target type share.
    /// </summary>
    internal sealed class FieldConverter
    {
        readonly List<KeyValuePair<FieldInfo, FieldInfo>> _fields = new List<KeyValuePair<FieldInfo, FieldInfo>>();

        public FieldConverter(Type srcType, Type targetType)
        {
            var targetFields = GetFields(targetType).ToList();
            foreach (var field in GetFields(srcType))
            {
                // A field declared by the same class wins over one that only has the same name.
                var targetField = targetFields.FirstOrDefault(f => f.DeclaringType == field.DeclaringType && f.Name == field.Name)
                    ?? targetFields.FirstOrDefault(f => f.Name == field.Name);
                if (targetField != null && targetField.FieldType.IsAssignableFrom(field.FieldType))
                {
                    _fields.Add(new KeyValuePair<FieldInfo, FieldInfo>(field, targetField));
                }
            }
        }

        static IEnumerable<FieldInfo> GetFields(Type type)
        {
            for (; type != null; type = type.BaseType)
            {
                foreach (var field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    yield return field;
                }
            }
        }

        public void Copy(object src, object target)
        {
            foreach (var pair in _fields)
            {
                pair.Value.SetValue(target, pair.Key.GetValue(src));
            }
        }
    }

    public static partial class ConversionHelper
    {
        static Func<object, object> CreatePropertyGetter(PropertyInfo pi)
        {
            var obj = Expression.Parameter(typeof(object), "obj");
            return Expression.Lambda<Func<object, object>>(
                Expression.Convert(Expression.Property(Expression.Convert(obj, pi.DeclaringType), pi), typeof(object)), obj).Compile();
        }

        static Action<object, object> CreatePropertySetter(PropertyInfo pi)
        {
            var obj = Expression.Parameter(typeof(object), "obj");
            var value = Expression.Parameter(typeof(object), "value");
            return Expression.Lambda<Action<object, object>>(
                Expression.Assign(Expression.Property(Expression.Convert(obj, pi.DeclaringType), pi), Expression.Convert(value, pi.PropertyType)), obj, value).Compile();
        }

        internal static object CreateInstance(Type type)
        {
            return Activator.CreateInstance(type);
        }

        /// <summary>
        /// A related entity that is not loaded is left out, so that it does not clear the raw key
        /// (its name + "ID") copied beside it.
        /// </summary>
        static bool IsCopyByFields(PropertyInfo[] props, PropertyInfo item, object value)
        {
            return value == null && props.Any(p => p.Name == item.Name + "ID");
        }

        /// <summary>
        /// 创建对象: the source itself when it already has the target type and no copy is asked
        /// for, else a new target that gets the source's fields.
        /// </summary>
        static object CreateObject(object src, Type targetType, bool isClone)
        {
            if (src == null)
            {
                return null;
            }
            if (!isClone && src.GetType() == targetType)
            {
                return src;
            }

            var key = src.GetType().FullName + "_" + targetType.FullName;
            FieldConverter converter;
            if (!fieldConverterCaches.TryGetValue(key, out converter))
            {
                fieldConverterCaches[key] = converter = new FieldConverter(src.GetType(), targetType);
            }

            var target = CreateInstance(targetType);
            converter.Copy(src, target);
            return target;
        }

        /// <summary>
        /// 读取应用程序配置(appSettings), or the default when it is not set.
        /// </summary>
        public static string GetSetting(string name, string defaultValue)
        {
            return ConfigurationManager.AppSettings[name] ?? defaultValue;
        }

        public static long GetSetting(string name, long defaultValue)
        {
            var value = ConfigurationManager.AppSettings[name];
            return value == null ? defaultValue : long.Parse(value);
        }
    }
}
