/*
 * Serializes an enum as an int by boxing and unboxing, so the enum's underlying type must be int
 * for the casts to succeed.
 */
using System;
using ClientInterface.Generated;

namespace ClientInterface
{
    public class EnumField<TEnum> : Field<TEnum> where TEnum : struct, IConvertible
    {
        public EnumField(string fieldName, int fieldId) : base(fieldName, fieldId) { }

        public override void Serialize(ISerializer serializer)
        {
            var value = (int)(object)this.internalValue;
            serializer.Serialize(ref value);
            this.internalValue = (TEnum)(object)value;
        }
    }
}
