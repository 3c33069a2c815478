using System;

namespace ClientInterface
{
    /// <summary>
    /// IsDirty drives what a later serialization sends; Clear sets it, and Notify raises Modified
    /// without any change of value.
    /// </summary>
    public interface IField : ISerializable
    {
        /* Name of the field */
        string FieldName { get; }

        /* Id of the field */
        int FieldId { get; }

        /* Does the field have a value? */
        bool HasValue();

        /* Return the field's value as an object */
        object GetValue();

        /* Return the field's value as the specified type. This
         * will do some conversions on the value to match the type. */
        T GetGenericValue<T>();

        /* Flag that can be turned on and off to indicate if 
         * this field has been modified since the last serialization. */
        bool IsDirty { get; set; }

        /* Clears the value from the field and marks the field
         * as dirty. */
        void Clear();

        /* Manually notifies that this field's value has been modified. */
        void Notify();

        /* Event that is fired when field's value is changed. This
         * gives you the field object itself. */
        event Action<IField> Modified;
    }
}
