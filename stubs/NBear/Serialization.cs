// Replacement of NBear.Common's serialization helpers: the members this project calls.
using System;
using System.IO;
using System.Xml.Serialization;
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
}
