// Replacement of NBear's IoC layer (NBear.IoC, NBear.IoC.Service): the members this project calls.
// The original is not served by any registry; this one creates services in process.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace NBear.IoC
{
    public interface IResult
    {
        bool Success { get; set; }
        Exception LastException { get; set; }
    }

    public interface IValidable { }
}

namespace NBear.IoC.Service
{
    public interface IServiceInterface { }

    public interface IRemotableService { }

    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public sealed class ServiceObjectAttribute : Attribute
    {
        public bool Singleton { get; set; }
        public Type ServiceInterface { get; set; }
    }

    /// <summary>
    /// Creates, in process, the class of the services assembly that implements the requested interface.
    /// </summary>
    public class ServiceFactory
    {
        readonly string[] _assemblyNames;
        readonly Dictionary<Type, Type> _implementations = new Dictionary<Type, Type>();

        /// <param name="assemblyNames">The assemblies searched for implementations, in order.</param>
        public ServiceFactory(params string[] assemblyNames)
        {
            _assemblyNames = assemblyNames;
        }

        public T GetService<T>()
        {
            return GetService<T>(false);
        }

        public T GetService<T>(bool local)
        {
            return (T)Activator.CreateInstance(FindImplementation(typeof(T)));
        }

        Type FindImplementation(Type serviceType)
        {
            lock (_implementations)
            {
                Type found;
                if (_implementations.TryGetValue(serviceType, out found)) return found;
                found = _assemblyNames.SelectMany(LoadTypes)
                    .Where(t => t.IsClass && !t.IsAbstract && !t.ContainsGenericParameters && serviceType.IsAssignableFrom(t))
                    .OrderBy(t => t.Name.Length)
                    .FirstOrDefault();
                if (found == null)
                    throw new NotSupportedException("No service implements " + serviceType.FullName);
                _implementations[serviceType] = found;
                return found;
            }
        }

        /// <summary>The types of the named assembly; none when it cannot be loaded (an optional assembly may be absent).</summary>
        static IEnumerable<Type> LoadTypes(string assemblyName)
        {
            try
            {
                return Assembly.Load(assemblyName).GetTypes();
            }
            catch (ReflectionTypeLoadException e)
            {
                return e.Types.Where(t => t != null);
            }
            catch (System.IO.IOException)
            {
                return Type.EmptyTypes;
            }
        }
    }
}
