/*
 * Holds an unsigned 32-bit integer and passes its stored value by reference to the serializer for
 * reading or writing.
 */
using ClientInterface.Generated;
using System;

namespace ClientInterface
{
    public class Uint32Field : Field<uint>
    {
        public Uint32Field(String fieldName, int fieldId) : base(fieldName, fieldId) { }

        public override void Serialize(ISerializer serializer)
        {
            serializer.Serialize(ref internalValue);
        }
    }
}
