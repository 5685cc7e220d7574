/*
 * Copies property values between objects of different types by matching property names, in several
 * variants. Most variants build a getter and a setter delegate per property once and keep them in
 * static dictionaries keyed by type full name plus property name, so repeated conversions skip
 * that setup. One variant emits a whole-interface copy method in IL, and the field-based variants
 * hand off to CreateObject. Most converters return the source itself when it already has the
 * target type, and null or default for a null source.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using System.Collections;

namespace Rennoria.Common
{
    /// <summary>
    /// 对象类型转换器
    /// </summary>
    public static partial class ConversionHelper
    {
        /// <summary>
        /// Holds one emitted interface copier per key of the form "Convert" + interface full name;
        /// it is the only cache here that is accessed under a lock.
        /// </summary>
        static Dictionary<string, Delegate> cache = new Dictionary<string, Delegate>();
        /// <summary>
        /// Compiled getters keyed "&lt;type full name&gt;_GetProperty_&lt;property name&gt;",
        /// shared by ConvertTo&lt;TTarget&gt;, GetProperty and the ref-object ConvertTo.
        /// </summary>
        static Dictionary<string, Func<object, object>> getterCaches = new Dictionary<string, Func<object, object>> { };
        /// <summary>
        /// Compiled setters keyed "&lt;type full name&gt;_SetProperty_&lt;property name&gt;",
        /// shared in the same way as getterCaches.
        /// </summary>
        static Dictionary<string, Action<object, object>> setterCaches = new Dictionary<string, Action<object, object>> { };
        /// <summary>
        /// For each target type, its properties keyed by property name joined to the property
        /// type's full name; used only by ConvertTo&lt;T&gt;(T, ref object).
        /// </summary>
        static Dictionary<Type, Hashtable> convertersCaches = new Dictionary<Type, Hashtable>();
        static Dictionary<string, FieldConverter> fieldConverterCaches = new Dictionary<string, FieldConverter>();
        /// <summary>
        /// Uses the same key formats as getterCaches and setterCaches but is kept apart, and only
        /// the out-parameter ConvertTo reads it.
        /// </summary>
        static Dictionary<string, Delegate> convertCaches = new Dictionary<string, Delegate>();

        /// <summary>
        /// 创建对象
        /// </summary>
        static TTarget CreateObject<TTarget>(object src) where TTarget : new()
        {
            if (src == null)
            {
                return default(TTarget);
            }

            var srcType = src.GetType();
            var interfaceType = typeof(TTarget);

            // An exact type match returns the same instance, with no copy made.
            if (src.GetType() == typeof(TTarget))
            {
                return (TTarget)src;
            }

            var target = new TTarget();

            // Walks the source's runtime properties and looks each one up by name on TTarget.
            // Unreadable source properties, missing target properties and read-only target
            // properties are skipped.
            var properties = srcType.GetProperties();

            properties.ToList().ForEach(pi =>
            {
                if (!pi.CanRead)
                {
                    return;
                }

                PropertyInfo newPi = interfaceType.GetProperty(pi.Name);
                if (newPi == null)
                {
                    return;
                }
                if (!newPi.CanWrite)
                {
                    return;
                }

                // A failure in reading, converting or setting one property is swallowed and leaves
                // that target property at its default, while the remaining properties are still
                // copied.
                try
                {
                    var srcVal = pi.GetValue(src, null);
                    // Differing types go through Convert.ChangeType to the target's type, or to
                    // its underlying type if it is nullable. For example, an int 5 copied into a
                    // long? property becomes 5L. A null value is assigned as it is.
                    if (pi.PropertyType != newPi.PropertyType && srcVal != null)
                    {
                        srcVal = Convert.ChangeType(srcVal, Nullable.GetUnderlyingType(newPi.PropertyType) ?? newPi.PropertyType);
                    }

                    newPi.SetValue(target, srcVal, null);
                }
                catch (Exception)
                {
                }
            });

            return target;
        }

        /// <summary>
        /// 类型转换器
        /// </summary>
        public static TTarget ConvertTo<TInterface, TTarget>(TInterface src)
            where TInterface : class
            where TTarget : class, TInterface, new()
        {
            if (src == null)
            {
                return null;
            }
            else if (src.GetType() == typeof(TTarget))
            {
                return src as TTarget;
            }

            // The key uses the full type name, so interfaces with the same name in different
            // namespaces get their own converters.
            var key = string.Format("Convert{0}", typeof(TInterface).FullName);

            ConvertDelegate<TInterface> convert;
            // Checking and filling the cache happen under one lock, so two threads cannot both
            // emit a copier for the same key.
            lock (cache)
            {
                if (!cache.ContainsKey(key))
                {
                    cache[key] = CreateConvert<TInterface>(key);
                }

                convert = cache[key] as ConvertDelegate<TInterface>;
            }

            // The target is created as TTarget but held as TInterface so it can be passed by
            // reference to the emitted method, whose second parameter is a TInterface reference.
            TInterface target = new TTarget();
            convert(src, ref target);

            return target as TTarget;
        }

        /// <summary>
        /// 创建转换器
        /// </summary>
        static ConvertDelegate<TInterface> CreateConvert<TInterface>(string key)
        {
            var properties = typeof(TInterface).GetProperties().ToList();
            // Create the dynamic method
            var method = new DynamicMethod(key, typeof(void), new Type[] { typeof(TInterface), typeof(TInterface).MakeByRefType() }, typeof(TInterface).Module, true);

            var il = method.GetILGenerator();

            properties.ForEach(t =>
            {
                if (!t.CanRead || !t.CanWrite)
                {
                    return;
                }
                // For each property the emitted code acts like target.P = source.P. The target is
                // pushed first so that it sits under the getter's result when the setter is
                // called, which leaves the stack empty after each property.
                il.Emit(OpCodes.Ldarg_1);       // Load the second argument (the address of the target object)
                il.Emit(OpCodes.Ldind_Ref);     // Dereferences the address to get the target object reference
                il.Emit(OpCodes.Ldarg_0);       // Load the first argument (the source object)
                var getter = t.GetGetMethod();        // Gets the getter of the property
                var setter = t.GetSetMethod();        // Gets the setter of the property
                il.Emit(OpCodes.Callvirt, getter); // Call the getter
                il.Emit(OpCodes.Callvirt, setter); // Call the setter
                il.Emit(OpCodes.Nop);
            });

            il.Emit(OpCodes.Ret);            // Return from method

            // Create a delegate to the method and return it
            return (ConvertDelegate<TInterface>)method.CreateDelegate(typeof(ConvertDelegate<TInterface>));
        }

        /// <summary>
        /// 类型转换器
        /// </summary>
        public static TTarget ConvertTo<TTarget>(object src) where TTarget : new()
        {
            if (src == null)
            {
                return default(TTarget);
            }

            var srcType = src.GetType();
            var targetType = typeof(TTarget);

            if (src.GetType() == typeof(TTarget))
            {
                return (TTarget)src;
            }

            var target = new TTarget();

            // Matches properties by name as CreateObject does, but moves values through cached
            // compiled delegates. There is no ChangeType step and no try block, so an exception
            // from one property reaches the caller.
            var properties = srcType.GetProperties();
            properties.ToList().ForEach(pi =>
            {
                if (!pi.CanRead)
                {
                    return;
                }

                PropertyInfo newPi = targetType.GetProperty(pi.Name);
                if (newPi == null)
                {
                    return;
                }
                if (!newPi.CanWrite)
                {
                    return;
                }

                // For a source type A.Person and property Name, the getter key is
                // "A.Person_GetProperty_Name". Getter keys use the runtime source type, while
                // setter keys use the static TTarget.
                var getterKey = srcType.FullName + "_GetProperty_" + pi.Name;
                var setterKey = typeof(TTarget).FullName + "_SetProperty_" + newPi.Name;
                if (!getterCaches.ContainsKey(getterKey))
                {
                    getterCaches[getterKey] = CreatePropertyGetter(pi);
                }

                if (!setterCaches.ContainsKey(setterKey))
                {
                    setterCaches[setterKey] = CreatePropertySetter(newPi);
                }

                setterCaches[setterKey].Invoke(target, getterCaches[getterKey].Invoke(src));
            });

            return target;
        }


        /// <summary>
        /// 获取属性
        /// </summary>
        public static object GetProperty<T>(T src, string propertyName) where T : class
        {
            // Resolves against the static type T, not the runtime type of src, so a property that
            // exists only on a derived runtime type is not found and null is returned.
            var srcType = typeof(T);
            var key = srcType.FullName + "_GetProperty_" + propertyName;
            PropertyInfo pi = null;
            try
            {
                pi = srcType.GetProperty(propertyName);
            }
            catch (AmbiguousMatchException ex)
            {
                // When several properties share the name, for example one hidden with new in a
                // derived class, this takes the first property with that exact name in
                // GetProperties order.
                pi = srcType.GetProperties().FirstOrDefault(t => t.Name.Equals(propertyName) && t.ReflectedType == srcType);
            }

            if (pi == null)
            {
                return null;
            }

            // Only the delegate is cached; the reflection lookup above still runs on every call.
            if (!getterCaches.ContainsKey(key))
            {
                getterCaches[key] = CreatePropertyGetter(pi);
            }

            return getterCaches[key].Invoke(src);
        }

        /// <summary>
        /// 设置属性
        /// </summary>
        public static void SetProperty<T>(T target, string propertyName, object value)
        {
            var type = typeof(T);
            var key = type.FullName + "_SetProperty_" + propertyName;
            var pi = type.GetProperty(propertyName);
            // A missing property is ignored without any error.
            if (pi == null)
            {
                return;
            }

            if (!setterCaches.ContainsKey(key))
            {
                setterCaches[key] = CreatePropertySetter(pi);
            }

            setterCaches[key].Invoke(target, value);
        }

        /// <summary>
        /// 类型转换器
        /// </summary>
        public static void ConvertTo<TInterface, TTarget>(TInterface src, out TTarget target)
            where TInterface : class
            where TTarget : class, TInterface, new()
        {
            // A null src fails the is test, so the null case falls to the next branch.
            if (src is TTarget)
            {
                target = src as TTarget;
                return;
            }
            else if (src == null)
            {
                target = null;
                return;
            }

            Type targetType = typeof(TTarget);
            target = new TTarget();
            // The copy is needed because an out parameter cannot be captured by the lambda below;
            // both variables refer to the same new object.
            var newTarget = target;

            // Only properties of TInterface are read, and each is matched by name on TTarget.
            var properties = typeof(TInterface).GetProperties();
            properties.ToList().ForEach(pi =>
            {
                if (!pi.CanRead)
                {
                    return;
                }

                PropertyInfo newPi = targetType.GetProperty(pi.Name);
                if (newPi == null)
                {
                    return;
                }
                if (!newPi.CanWrite)
                {
                    return;
                }

                var getterKey = typeof(TInterface).FullName + "_GetProperty_" + pi.Name;
                var setterKey = targetType.FullName + "_SetProperty_" + newPi.Name;
                if (!convertCaches.ContainsKey(getterKey))
                {
                    convertCaches[getterKey] = CreatePropertyGetter(pi);
                }

                if (!convertCaches.ContainsKey(setterKey))
                {
                    convertCaches[setterKey] = CreatePropertySetter(newPi);
                }

                var propertyValue = ((Func<TInterface, object>)convertCaches[getterKey]).Invoke(src);
                ((Action<TTarget, object>)convertCaches[setterKey]).Invoke(newTarget, propertyValue);
            });
        }

        /// <summary>
        /// 将一个对象转换到另外一个对象
        /// </summary>
        /// <param name="src">来源</param>
        /// <param name="target">目标</param>
        public static void ConvertTo<T>(T src, ref object target)
        {
            var type = typeof(T);
            // target must be non-null, because its runtime type is read first; a null target
            // throws here even when src is null.
            var targetType = target.GetType();

            if (src == null)
            {
                return;
            }

            Hashtable cachedProperties = null;
            // Target properties are indexed once per type, so a property Age of type int is stored
            // under "AgeSystem.Int32". A source property is copied only when a target property has
            // both the same name and the same type.
            if (!convertersCaches.ContainsKey(targetType))
            {
                var targetTypeProperties = targetType.GetProperties();
                cachedProperties = new Hashtable(targetTypeProperties.Length);
                foreach (var item in targetTypeProperties)
                {
                    cachedProperties[item.Name + item.PropertyType.FullName] = item;
                }

                convertersCaches[targetType] = cachedProperties;
            }
            else
            {
                cachedProperties = convertersCaches[targetType];
            }

            // A fresh instance of the target's runtime type receives the values and replaces the
            // caller's reference at the end; the object passed in is not modified.
            var newTarget = CreateInstance(targetType);

            var props = type.GetProperties();

            foreach (var item in props)
            {
                if (!item.CanRead)
                {
                    continue;
                }

                // A Hashtable returns null for a missing key, so unmatched properties are skipped
                // here.
                var targetProp = cachedProperties[item.Name + item.PropertyType.FullName] as PropertyInfo;
                if (targetProp == null)
                {
                    continue;
                }

                if (targetProp != null)
                {
                    if (!targetProp.CanWrite)
                    {
                        continue;
                    }
                }

                var getterKey = type.FullName + "_GetProperty_" + item.Name;
                var setterKey = targetType.FullName + "_SetProperty_" + targetProp.Name;

                if (!getterCaches.ContainsKey(getterKey))
                {
                    getterCaches[getterKey] = CreatePropertyGetter(item);
                }

                if (!setterCaches.ContainsKey(setterKey))
                {
                    setterCaches[setterKey] = CreatePropertySetter(targetProp);
                }

                var pi = getterCaches[getterKey].Invoke(src);

                
                // Values for which IsCopyByFields returns true are not set by this loop.
                if (!IsCopyByFields(props, item, pi))
                {
                    setterCaches[setterKey].Invoke(newTarget, pi);
                }
            }

            target = newTarget;
        }

        /// <summary>
        /// 将对象转换为目标类型
        /// </summary>
        public static TTarget ConvertToByFields<TTarget>(object src) where TTarget : class, new()
        {
            // Converts without cloning by passing false to the two-argument overload.
            return ConvertToByFields<TTarget>(src, false);
        }

        /// <summary>
        /// 复制对象
        /// </summary>
        public static TTarget CloneAs<TTarget>(this object src, bool isClone) where TTarget : class, new()
        {
            // Passes true as the clone flag whatever value isClone holds.
            return ConvertToByFields<TTarget>(src, true);
        }

        /// <summary>
        /// 将对象转换为目标类型
        /// </summary>
        /// <param name="src">源</param>
        /// <param name="isClone">是否进行对象复制</param>
        public static TTarget ConvertToByFields<TTarget>(object src, bool isClone) where TTarget : class, new()
        {
            // The result of CreateObject is cast to TTarget, so any other returned type makes the
            // cast throw.
            return (TTarget)CreateObject(src, typeof(TTarget), isClone);
        }
    }
}
