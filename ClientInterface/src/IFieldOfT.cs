using System;

namespace ClientInterface
{
    /* Type-safe field interface. */
    public interface IField<T> : IField, ISerializable
    {
        /* Get the field's value. */
        T Value { get; }

        /* Event that is fired when the field's value is modified. Same
         * as ModifiedField, but gives you the value of the field instead of the
         * field itself. */
        event Action<T> ModifiedValue;

        /* Event that is fired when the field's value is modified. Same
         * as ModifiedValue, but gives you the field instead of the value of the field. */
        event Action<IField<T>> Modified;
    }
}
