/*
 * Holds a string and passes its stored reference to the serializer, which reads or writes it.
 */
using ClientInterface.Generated;

namespace ClientInterface
{
    public class StringField : Field<string>
    {
        public StringField(string fieldName, int fieldId) : base(fieldName, fieldId) { }

        public override void Serialize(ISerializer serializer)
        {
            serializer.Serialize(ref internalValue);
        }
    }
}
