/*
 * Holds a 16-bit integer and passes its stored value by reference to the serializer, which reads
 * or writes it.
 */
using System;
using ClientInterface.Generated;

namespace ClientInterface
{
    public class Int16Field : Field<Int16>
    {
        public Int16Field(string fieldName, int fieldId) : base(fieldName, fieldId) { }

        public override void Serialize(ISerializer serializer)
        {
            serializer.Serialize(ref internalValue);
        }
    }
}
