using System;
using System.Xml.Serialization;
using System.Xml;
using System.Xml.Schema;

namespace Rennoria.Interfaces
{
    [Serializable]
    public class VoidResult : NBear.IoC.IResult, IXmlSerializable, IVoidResult
    {
        public VoidResult() { }

        public Exception LastException { set; get; }

        public bool Success { set; get; }

        /// <summary>
        /// This method is reserved and should not be used. When implementing the IXmlSerializable interface, you should return null (Nothing in Visual Basic) from this method, and instead, if specifying a custom schema is required, apply the <see cref="T:System.Xml.Serialization.XmlSchemaProviderAttribute" /> to the class.
        /// </summary>
        /// <returns>
        /// An <see cref="T:System.Xml.Schema.XmlSchema" /> that describes the XML representation of the object that is produced by the <see cref="M:System.Xml.Serialization.IXmlSerializable.WriteXml(System.Xml.XmlWriter)" /> method and consumed by the <see cref="M:System.Xml.Serialization.IXmlSerializable.ReadXml(System.Xml.XmlReader)" /> method.
        /// </returns>
        public XmlSchema GetSchema()
        {
            return null;
        }
        #region WriteXml Read Xml
        /// <summary>
        /// Reads XML from the specified reader.
        /// </summary>
        /// <param name="reader">The reader.</param>
        public void ReadXml(XmlReader reader)
        {
            reader.MoveToContent();
            // A self-closing wrapper has no end tag; it is consumed and reading stops, otherwise
            // the loop below would read into the caller's following nodes.
            if (reader.IsEmptyElement)
            {
                reader.Read();
                return;
            }
            // Children sit deeper than the wrapper; the loop ends on reaching its end element at
            // this depth.
            int depth = reader.Depth;
            while (reader.Read() && reader.Depth > depth)
            {
                // Self-closing children carry no value and are never passed to ReadProperty.
                if (reader.IsEmptyElement) continue;

                if (reader.NodeType == XmlNodeType.Element)
                {
                    #region Deserialize the properties
                    ReadProperty(reader);
                    #endregion
                }
            }
            // Past this result's own end element, where the caller goes on reading.
            reader.Read();
        }
        #region ReadProperty
        protected virtual void ReadProperty(XmlReader reader)
        {
        }
        #endregion
        /// <summary>
        /// Writes XML to the specified writer.
        /// </summary>
        /// <param name="writer">The writer.</param>
        public virtual void WriteXml(XmlWriter writer)
        {
            #region Serialize the properties
            // Writes only child elements; the enclosing element belongs to whoever calls WriteXml,
            // as IXmlSerializable requires. Success is written as True or False.
            writer.WriteStartElement("Success");
            writer.WriteString(Success.ToString());
            writer.WriteEndElement();
            if (LastException != null)
            {
                writer.WriteStartElement("LastException");
                // The assembly-qualified runtime type lets a reader locate the concrete exception
                // type.
                writer.WriteAttributeString("Type", LastException.GetType().AssemblyQualifiedName);
                writer.WriteString(NBear.Common.SerializationManager.Serialize(LastException));
                writer.WriteEndElement();  
            }
            #endregion
        } 
        #endregion
    }
}
