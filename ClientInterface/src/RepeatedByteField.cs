/*
 * Serializes a list of bytes through RepeatedHelper, using a callback that reads or writes one
 * element and returns its value.
 */
using ClientInterface.Generated;
using System;

namespace ClientInterface
{
    public class RepeatedByteField : BaseRepeatedField<byte>
    {
        public RepeatedByteField(String fieldName, int fieldId) : base(fieldName, fieldId) { }

        public override void Serialize(ISerializer serializer)
        {
            RepeatedHelper.SerializeRepeated(serializer, ref this.internalValue, (value) =>
            {
                serializer.Serialize(ref value);
                return value;
            });
        }
    }
}
