/*
 * Holds a Guid and passes its stored value by reference to the serializer, which reads or writes
 * it.
 */
using ClientInterface.Generated;
using System;

namespace ClientInterface
{
    public class GuidField : Field<Guid>
    {
        public GuidField(String fieldName, int fieldId) : base(fieldName, fieldId) { }

        public override void Serialize(ISerializer serializer)
        {
            serializer.Serialize(ref internalValue);
        }
    }
}
