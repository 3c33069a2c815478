/*
 * Serializes a list of enums through RepeatedHelper, converting each element to int and back by
 * boxing, so the enum's underlying type must be int.
 */
using ClientInterface.Generated;

namespace ClientInterface
{
    public class RepeatedEnumField<TEnum> : BaseRepeatedField<TEnum>
    {
        public RepeatedEnumField(string fieldName, int fieldId) : base(fieldName, fieldId) { }

        public override void Serialize(ISerializer serializer)
        {
            RepeatedHelper.SerializeRepeated(serializer, ref this.internalValue, (value) =>
            {
                var v = (int)(object)value;
                serializer.Serialize(ref v);
                return (TEnum)(object)v;
            });
        }
    }
}
