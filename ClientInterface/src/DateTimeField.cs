/*
 * Stores a DateTime and serializes it as the 64-bit value from ToBinary, converting back with
 * FromBinary after the serializer runs.
 */
using ClientInterface.Generated;
using System;

namespace ClientInterface
{
    public class DateTimeField : Field<DateTime>
    {
        /// <summary>
        /// This fixed UTC instant stands for no value: new fields start with it, HasValue compares
        /// against it, and Clear restores it.
        /// </summary>
        public static readonly DateTime DefaultTime = new DateTime(2010, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        public DateTimeField(string fieldName, int fieldId) : base(fieldName, fieldId)
        {
            this.internalValue = DefaultTime;
        }

        public override void Serialize(ISerializer serializer)
        {
            var value = this.internalValue.ToBinary();
            serializer.Serialize(ref value);
            this.internalValue = DateTime.FromBinary(value);
        }

        public override bool HasValue()
        {
            return this.internalValue != DefaultTime;
        }

        public override void Clear()
        {
            this.Value = DefaultTime;
        }
    }
}
