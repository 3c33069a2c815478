/*
 * Serializes a list of strings through RepeatedHelper, using a callback that reads or writes one
 * element and returns its value.
 */
using ClientInterface.Generated;

namespace ClientInterface
{
    public class RepeatedStringField : BaseRepeatedField<string>
    {
        public RepeatedStringField(string fieldName, int fieldId) : base(fieldName, fieldId)
        {
        }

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
