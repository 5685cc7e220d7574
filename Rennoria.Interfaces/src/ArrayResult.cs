/*
 * Carries a sequence of T alongside the success flag and exception from VoidResult, and
 * round-trips it through XML as one Results element whose Type attribute names the runtime
 * collection type.
 */
using System;
using System.Collections.Generic;

namespace Rennoria.Interfaces
{
    [Serializable]
    public class ArrayResult<T> : VoidResult, IArrayResult<T>
    {
        public ArrayResult() { }

        public IEnumerable<T> Results { get; set; }
        #region WriteXml
        public override void WriteXml(System.Xml.XmlWriter writer)
        {
            base.WriteXml(writer);
            if (Results != null)
            {
                writer.WriteStartElement("Results");
                // Records the runtime type, e.g. List<int> rather than IEnumerable<int>, so
                // ReadProperty can deserialize the concrete collection.
                writer.WriteAttributeString("Type", Results.GetType().AssemblyQualifiedName);
                writer.WriteString(NBear.Common.SerializationManager.Serialize(Results));
                writer.WriteEndElement();
            }
        }
        #endregion
        #region ReadProperty
        protected override void ReadProperty(System.Xml.XmlReader reader)
        {
            base.ReadProperty(reader);
            if (reader.Name == "Results")
            {
                var t = Type.GetType(reader["Type"]);
                // A type that does not resolve, or that is not an IEnumerable<T>, leaves Results
                // null instead of throwing.
                if (t != null && typeof(IEnumerable<T>).IsAssignableFrom(t))
                {
                    this.Results = (IEnumerable<T>)NBear.Common.SerializationManager.Deserialize(t, reader.ReadString());
                }
            }
        }
        #endregion
    }
}
