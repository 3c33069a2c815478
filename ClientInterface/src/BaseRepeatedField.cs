/*
 * Wraps a List<T> held in the inherited internalValue and exposes it as an IList<T> field. Every
 * mutating member sets IsDirty so the next Field.Notify fires, while reads delegate straight to
 * the list. Add, Remove, RemoveAt and Insert are virtual so subclasses can hook list changes, and
 * RemoveAll goes through RemoveAt so those hooks also run for bulk removal.
 */
using ClientInterface.Generated;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace ClientInterface
{
    /// <summary>
    /// List-backed field; every mutating member marks it dirty, reads do not.
    /// </summary>
    public abstract class BaseRepeatedField<T> : Field<List<T>>, IList<T>
    {
        public override List<T> Value
        {
            get
            {
                // The live list is returned, so changes made directly to it do not set IsDirty.
                return internalValue;
            }

            set
            {
                this.IsDirty = true;
                // Assigning null stores an empty list, so internalValue is never null through this
                // setter.
                this.internalValue = value ?? new List<T>();
            }
        }

        public BaseRepeatedField(string fieldName, int fieldId) : base(fieldName, fieldId)
        {
            // The base constructor assigns Value = default, which runs the overridden setter and
            // already stores an empty list; this replaces it with another empty list.
            internalValue = new List<T>();
        }

        public virtual void Add(T item)
        {
            this.IsDirty = true;
            this.internalValue.Add(item);
        }

        public virtual bool Remove(T item)
        {
            // The field is marked dirty even when the item is absent and false is returned.
            this.IsDirty = true;
            return this.internalValue.Remove(item);
        }

        public virtual void RemoveAt (int index)
        {
            // The flag is set before the list call, so the field stays dirty even if RemoveAt
            // throws for an out-of-range index.
            this.IsDirty = true;
            this.internalValue.RemoveAt(index);
        }

        /// <summary>
        /// Walks backwards so removals do not shift indexes still to be visited; each removal goes
        /// through the overridable RemoveAt.
        /// </summary>
        public int RemoveAll(Predicate<T> match)
        {
            int ret = 0;
            for (int i = this.internalValue.Count-1; i >= 0; --i)
            {
                if (match(this.internalValue[i]))
                {
                    ret++;
                    // Example: for [1, 2, 3] with an odd-number match, i=2 removes 3, i=1 keeps 2,
                    // i=0 removes 1, and 2 is returned.
                    this.RemoveAt(i);
                }
            }
            return ret;
        }

        public virtual void Insert(int index, T item)
        {
            this.IsDirty = true;
            this.internalValue.Insert(index, item);
        }

        public int IndexOf(T item)
        {
            return this.internalValue.IndexOf(item);
        }

        public bool Contains(T item)
        {
            return this.internalValue.Contains(item);
        }

        public void CopyTo(T[] array, int arrayIndex)
        {
            this.internalValue.CopyTo(array, arrayIndex);
        }

        public IEnumerator<T> GetEnumerator()
        {
            return this.internalValue.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.internalValue.GetEnumerator();
        }

        public T this[int key]
        {
            get => this.internalValue[key];
            set
            {
                this.IsDirty = true;
                // Replacing an element marks the field dirty; the getter does not.
                this.internalValue[key] = value;
            }
        }

        public int Count => this.internalValue.Count;

        public bool IsReadOnly => false;

        public override string ToString()
        {
            if (this.internalValue != null)
            {
                // Example: a list holding 1 and 2 prints as "[1, 2]".
                return "[" + String.Join(", ", this.internalValue.Select(v => v.ToString())) + "]";
            }

            return "null";
        }

        /// <summary>
        /// An empty list counts as no value, unlike the default-based check in the base class.
        /// </summary>
        public override bool HasValue()
        {
            return this.internalValue.Count > 0;
            
        }

        public override void Clear()
        {
            this.internalValue.Clear();
            // The field is marked dirty even when the list was already empty.
            this.IsDirty = true;
        }
    }
}
