/*
 * Carries one value of T alongside VoidResult's success flag and exception, and writes it to XML
 * as a Result element tagged with its runtime type.
 */
using System;
using System.Xml;

namespace Rennoria.Interfaces
{
    [Serializable]
    public class SingleResult<T> : VoidResult, ISingleResult<T>
    {
        public SingleResult() { }

        public T Result { get; set; }
        #region ReadProperty
        protected override void ReadProperty(XmlReader reader)
        {
            base.ReadProperty(reader);
            if (reader.Name == "Result")
            {
                var t = Type.GetType(reader["Type"]);
                // Checking against typeof(T) lets a stored subtype come back, but a type that does
                // not resolve or is unrelated leaves Result at default(T).
                if (t != null && typeof(T).IsAssignableFrom(t))
                {
                    this.Result = (T)NBear.Common.SerializationManager.Deserialize(t, reader.ReadString());
                }
            }
        }
        #endregion
        #region WriteXml
        public override void WriteXml(System.Xml.XmlWriter writer)
        {
            base.WriteXml(writer);
            // A null Result writes no element, so a reader leaves Result at default(T).
            if (Result != null)
            {
                writer.WriteStartElement("Result");
                writer.WriteAttributeString("Type", Result.GetType().AssemblyQualifiedName);
                writer.WriteString(NBear.Common.SerializationManager.Serialize(Result));
                writer.WriteEndElement();
            }
        }
        #endregion
    }
}
