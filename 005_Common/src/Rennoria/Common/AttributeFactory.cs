using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Rennoria.Common
{
    /// <summary>
    /// Rebuilds an attribute instance from its recorded metadata, so it can be created without
    /// loading the attribute through GetCustomAttributes.
    /// </summary>
    public class AttributeFactory
    {
        private Func<object> _Constructor;
        private List<Action<object>> _PropertiesBinders;

        public AttributeFactory(CustomAttributeData data)
        {
            var constructor = data.Constructor;
            // The constructor arguments are captured once here and reused for every instance that
            // Create builds.
            var arguments = data.ConstructorArguments.Select(t => t.Value).ToArray();
            _Constructor = () => constructor.Invoke(arguments);
            _PropertiesBinders = new List<Action<object>>();
            this.Data = data;

            // Each named argument is taken to be a property; a named field argument would fail
            // this cast.
            foreach (var item in data.NamedArguments)
            {
                var p = (PropertyInfo)item.MemberInfo;
                var value = item.TypedValue.Value;
                _PropertiesBinders.Add(t => p.SetValue(t, value, null));
            }
        }

        public AttributeFactory()
        {
            
        }

        public CustomAttributeData Data { get; private set; }

        /// <summary>
        /// With the parameterless constructor nothing is set, so calling Create on that instance
        /// throws.
        /// </summary>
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
