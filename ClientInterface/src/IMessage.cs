namespace ClientInterface
{
    /* Message interface. Implemented by BaseMessage: a collection of fields that
     * can be serialized. */
    public interface IMessage : ISerializable, IFieldCollection
    {
    }
}
