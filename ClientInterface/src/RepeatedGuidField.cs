/*
 * Serializes a list of Guids through RepeatedHelper, using a callback that reads or writes one
 * element and returns its value.
 */
using ClientInterface.Generated;
using System;

namespace ClientInterface
{
    public class RepeatedGuidField : BaseRepeatedField<Guid>
    {
        public RepeatedGuidField(string fieldName, int fieldId) : base(fieldName, fieldId) { }

        public override void Serialize(ISerializer serializer)
        {
            RepeatedHelper.SerializeRepeated(serializer, ref this.internalValue, (Guid value) =>
            {
                serializer.Serialize(ref value);
                return value;
            });
        }
    }
}
