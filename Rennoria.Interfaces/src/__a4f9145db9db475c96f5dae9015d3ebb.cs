/*
 * Internal contract for XML-serializable fragments that append themselves and report their length.
 */
using System.Text;
using System.Xml.Serialization;

internal interface ISerializableFragment : IXmlSerializable
{
    string AppendTo(StringBuilder builder);
    int GetLength();
}

namespace Rennoria.Interfaces {
}
