/*
 * Serializes a list of 16-bit integers through RepeatedHelper, using a callback that reads or
 * writes one element and returns it.
 */
using ClientInterface.Generated;

namespace ClientInterface
{
    public class RepeatedInt16Field : BaseRepeatedField<short>
    {
        public RepeatedInt16Field(string fieldName, int fieldId) : base(fieldName, fieldId) { }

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
