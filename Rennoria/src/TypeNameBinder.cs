/*
 * A serialization binder that returns null for every assembly and type name.
 */
using System;
using System.Runtime.Serialization;

public sealed class TypeNameBinder :
            SerializationBinder
{
    public override Type BindToType(String assemblyName, String typeName)
    {
        return null;
    }
}
