/*
 * Holds a nested message. The field counts as dirty when its own flag is set or any child field is
 * dirty, and clearing the flag also clears every child's flag. Serialize passes a factory, so
 * reading can create a message when none exists. Notify notifies each child field before the field
 * itself.
 */
using ClientInterface.Generated;
using System.Linq;

namespace ClientInterface
{
    public class MessageField<TMessage> : Field<TMessage>
     where TMessage : IMessage, new()
    {
        public override bool IsDirty
        {
            get
            {
                return this.isDirty || (this.internalValue != null && this.internalValue.GetFields().Any(f => f.IsDirty));
            }
            set
            {
                isDirty = value;

                if (!isDirty && this.internalValue != null)
                {
                    foreach (var f in this.internalValue.GetFields())
                    {
                        f.IsDirty = false;
                    }
                }
            }
        }

        /// <summary>
        /// Starts true; field initializers run before the base constructor, and that constructor
        /// sets IsDirty through this override.
        /// </summary>
        private bool isDirty = true;

        public MessageField(string fieldName, int fieldId) : base(fieldName, fieldId) { }

        public override void Serialize(ISerializer serializer)
        {
            IMessage v = this.internalValue;
            serializer.Serialize(ref v, () => new TMessage());
            // Whatever instance the serializer leaves in v becomes the stored message, including a
            // new one from the factory.
            this.internalValue = (TMessage)v;
        }

        public override void Notify()
        {
            if (this.internalValue != null)
            {
                foreach (var f in this.internalValue.GetFields())
                {
                    f.Notify();
                }
            }            
            base.Notify();
        }
    }
}
