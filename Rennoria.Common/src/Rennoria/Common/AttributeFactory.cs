/*
 * Turns a CustomAttributeData record into live attribute objects. The data constructor resolves
 * the constructor arguments and the named property values once. It stores a constructor call and a
 * list of property-setting actions. Create<T> runs that call and then replays every setter on the
 * new object, so each call returns a fresh instance built from the same resolved argument objects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Rennoria.Common
{
    public class AttributeFactory
    {
        private Func<object> _Constructor;
        private List<Action<object>> _PropertiesBinders;

        public AttributeFactory(CustomAttributeData data)
        {
            var constructor = data.Constructor;
            var arguments = data.ConstructorArguments.Select(GetArgumentValue).ToArray();
            _Constructor = () => constructor.Invoke(arguments);
            _PropertiesBinders = new List<Action<object>>();
            this.Data = data;

            foreach (var item in data.NamedArguments)
            {
                // Named arguments are cast to PropertyInfo, so data carrying a named field
                // argument makes this cast throw.
                var p = (PropertyInfo)item.MemberInfo;
                var value = GetArgumentValue(item.TypedValue);
                _PropertiesBinders.Add(t => p.SetValue(t, value, null));
            }
        }

        /// <summary>
        /// Leaves the constructor delegate and the binder list null, so calling Create on an
        /// instance built this way throws.
        /// </summary>
        public AttributeFactory()
        {
            
        }

        public CustomAttributeData Data { get; private set; }

        private static object GetArgumentValue(CustomAttributeTypedArgument argument)
        {
            var items = argument.Value as IList<CustomAttributeTypedArgument>;
            if (items == null)
            {
                return argument.Value;
            }

            // Array arguments arrive as a list of typed arguments and are rebuilt into a real
            // array of the element type, recursing for nested arrays. For example, an int[]
            // argument of {1, 2} becomes a two-element int[].
            var array = Array.CreateInstance(argument.ArgumentType.GetElementType(), items.Count);
            for (int i = 0; i < items.Count; i++)
            {
                array.SetValue(GetArgumentValue(items[i]), i);
            }

            return array;
        }

        public T Create<T>() where T : Attribute
        {
            var attribute = _Constructor();
            foreach (var item in _PropertiesBinders)
            {
                item(attribute);
            }

            return (T)attribute;
        }
    }
}
