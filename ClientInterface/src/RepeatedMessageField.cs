/*
 * Holds a list of messages. The field counts as dirty when its own flag is set or any field inside
 * a non-null element is dirty, and clearing the flag clears all those child flags. Adding an item
 * marks all of that item's fields dirty. Inserting or removing at an index marks every item from
 * that index to the end, since their positions have shifted. Serialize handles each element with a
 * message factory, and Notify notifies every child field before the field itself.
 */
using ClientInterface.Generated;
using System;
using System.Linq;

namespace ClientInterface
{
    public class RepeatedMessageField<TMessage> : BaseRepeatedField<TMessage>
    where TMessage : IMessage, new()
    {
        private bool isDirty;

        public override bool IsDirty
        {
            get => this.isDirty
                || (this.internalValue != null && this.internalValue.Any(v => v != null &&
                    v.GetFields().Any(f => f.IsDirty)));
            set
            {
                isDirty = value;

                if (!isDirty && this.internalValue != null)
                {
                    foreach (var i in this.internalValue)
                    {
                        if (i != null)
                        {
                            foreach (var f in i.GetFields())
                            {
                                f.IsDirty = false;
                            }
                        }
                    }
                }
            }
        }

        public override void Add(TMessage item)
        {
            base.Add(item);
            item.MarkAllFieldsDirty();
        }

        public override void Insert(int index, TMessage item)
        {
            base.Insert(index, item);
            // Inserting at index 1 into three items marks the items now at positions 1, 2 and 3
            // dirty.
            for (int i = index; i < this.internalValue.Count; i++)
            {
                this.internalValue[i].MarkAllFieldsDirty();
            }
        }

        public override void RemoveAt(int index)
        {
            base.RemoveAt(index);
            // Removing index 0 from three items marks the two remaining items, now at 0 and 1,
            // dirty; removing the last item marks nothing.
            for (int i = index; i < this.internalValue.Count; i++)
            {
                this.internalValue[i].MarkAllFieldsDirty();
            }
        }

        public override bool Remove(TMessage item)
        {
            // Remove goes through RemoveAt so shifted items are marked the same way; IndexOf picks
            // the first equal item.
            int index = this.internalValue.IndexOf(item);
            if (index >= 0)
            {
                this.RemoveAt(index);
                return true;
            }
            return false;
        }

        public RepeatedMessageField(string fieldName, int fieldId) : base(fieldName, fieldId) { }

        public override void Serialize(ISerializer serializer)
        {
            RepeatedHelper.SerializeRepeated(serializer, ref this.internalValue, (value) =>
            {
                IMessage v = value;
                serializer.Serialize(ref v, () => new TMessage());
                return (TMessage)v;
            });
        }

        public override void Notify()
        {
            // Child fields are notified first, so their events fire before this field's own
            // Modified events.
            foreach (var i in this.internalValue)
            {
                foreach (var f in i.GetFields())
                {
                    f.Notify();
                }
            }
            base.Notify();
        }
    }
}
