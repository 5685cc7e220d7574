// Replacement of NBear.Common's serialization helpers: the members this project calls.
// The original is not served by any registry.
using System;
using System.Collections;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace NBear.Common
{
    public static class SerializationManager
    {
        public static string Serialize(object obj)
        {
            if (obj == null) return null;
            using (var ms = new MemoryStream())
            {
                new BinaryFormatter().Serialize(ms, obj);
                return Convert.ToBase64String(ms.ToArray());
            }
        }

        public static object Deserialize(Type type, string data)
        {
            if (string.IsNullOrEmpty(data)) return null;
            using (var ms = new MemoryStream(Convert.FromBase64String(data)))
                return new BinaryFormatter().Deserialize(ms);
        }
    }

    public static class SerializationHelper
    {
        public static byte[] Serialize(object obj)
        {
            using (var ms = new MemoryStream())
            {
                new BinaryFormatter().Serialize(ms, obj);
                return ms.ToArray();
            }
        }
    }

    /// <summary>Compares configuration names and values by value.</summary>
    public class EntityEqualityComparer<T> : IEqualityComparer
    {
        public static EntityEqualityComparer<T> GetComparer(object tag)
        {
            return new EntityEqualityComparer<T>();
        }

        public new bool Equals(object x, object y)
        {
            return object.Equals(x, y);
        }

        public int GetHashCode(object obj)
        {
            return obj == null ? 0 : obj.GetHashCode();
        }
    }
}
