/*
 * Base class for typed fields. It holds the value, a dirty flag and change events, and subclasses
 * supply Serialize. Setting Value marks the field dirty. Notify runs only while the field is
 * dirty: it clears the flag, then raises Modified and ModifiedValue, so a batch of changes fires
 * once. A new field starts dirty and holds the default value.
 */
using ClientInterface.Generated;
using System;

namespace ClientInterface
{
    public abstract class Field<T> : IField<T>
    {
        protected T internalValue;

        /// <summary>
        /// The untyped interface event is bridged to the typed Modified event through the handler's
        /// Invoke method. Removal matches because delegates built from the same handler's Invoke
        /// compare equal.
        /// </summary>
        event System.Action<IField> IField.Modified
        {
            add
            {
                Modified += value.Invoke;
            }

            remove
            {
                Modified -= value.Invoke;
            }
        }

        public abstract void Serialize(ISerializer serializer);

        public virtual T Value
        {
            get => this.internalValue;

            set
            {
                this.IsDirty = true;
                this.internalValue = value;
            }
        }

        public string FieldName { get; private set; }

        public int FieldId { get; private set; }

        public Field(string fieldName, int fieldId)
        {
            FieldName = fieldName;
            FieldId = fieldId;
            Value = default;
            // The field starts dirty, so the first Notify reports it even if the value never
            // changes.
            IsDirty = true;
        }

        public virtual bool IsDirty
        {
            get;
            set;
        }

        public event Action<T> ModifiedValue;

        public new event Action<IField<T>> Modified;

        public object GetValue()
        {
            return Value;
        }

        public T1 GetGenericValue<T1>()
        {
            // Only an exact type match returns the value; asking a Field<int> for long gives 0
            // rather than a converted number.
            if (typeof(T1) != typeof(T))
            {
                return default;
            }

            return (T1)(object)this.Value;
        }

        public virtual bool HasValue()
        {
            // Null and the type's default both count as no value, so an int holding 0 or a bool
            // holding false reports false.
            return this.internalValue != null && !this.internalValue.Equals(default(T));
        }

        public virtual void Clear()
        {
            this.Value = default(T);
        }

        public virtual void Notify()
        {
            // The flag is cleared before the events fire, so a handler that sets Value marks the
            // field dirty again for the next Notify.
            if (this.IsDirty)
            {
                this.IsDirty = false;
                Modified?.Invoke(this);
                ModifiedValue?.Invoke(this.Value);
            }
        }

        public override string ToString()
        {
            if (this.internalValue != null)
            {
                return this.Value.ToString();
            }

            return "null";
        }
    }
}
