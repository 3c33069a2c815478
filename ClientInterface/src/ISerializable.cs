namespace ClientInterface
{
    /* Serializable interface. Implemented by all messages. */
    public interface ISerializable
    {
        /* Serialize to or from a stream.
        * If it's deserializing, then it will call ISerializer.IsWriting */
        void Serialize(ISerializer serializer);
    }
}
