/*
 * Wraps a single enum value naming an idle-game scene in a message, with round trips to a DTO and
 * to a byte array. The parameterless constructor registers the one field under number 1, and the
 * value constructor chains to it and then sets Scene. Reading and writing both go through the
 * message's Serialize, which is given either a reader or a writer over a MemoryStream.
 */
using ClientInterface;
using ClientInterface.Internal;

namespace ClientInterface.Generated
{
public class IdleGameSceneChangeEvent : ClientInterface.BaseMessage
{
    public ClientInterface.EnumField<IdleGameScene> Scene { get; private set; }

    public IdleGameSceneChangeEvent()
    {
        RegisterField(Scene = new EnumField<IdleGameScene>("scene", 1));
    }

    public IdleGameSceneChangeEvent(IdleGameScene scene) : this()
    {
        Scene.Value = scene;
    }

    public IdleGameSceneChangeEvent Clone()
    {
        return (IdleGameSceneChangeEvent)InternalClone();
    }

    public IdleGameSceneChangeEventDto ToDto()
    {
        return new IdleGameSceneChangeEventDto
        {
            Scene = Scene.Value
        };
    }

    public static IdleGameSceneChangeEventDto DtoFromByteArray(byte[] state)
    {
        // The stream wraps the caller's array, and decoding treats it as bytes of this message
        // type, such as those produced by ToByteArray below. The decoded message is used only to
        // build the returned DTO.
        var stream = new System.IO.MemoryStream(state);
        var reader = new ClientInterface.BinaryReaderSerializer(stream, false);
        var msg = new IdleGameSceneChangeEvent();
        msg.Serialize(reader);
        return msg.ToDto();
    }
}

[DtoExtension]
public static class IdleGameSceneChangeEventDtoExtension
{
    public static ClientInterface.Generated.IdleGameSceneChangeEvent ToMessage(this IdleGameSceneChangeEventDto dto)
    {
        return new ClientInterface.Generated.IdleGameSceneChangeEvent(dto.Scene);
    }

    public static byte[] ToByteArray(this IdleGameSceneChangeEventDto dto)
    {
        var memoryStream = new System.IO.MemoryStream();
        var writer = new ClientInterface.BinaryWriterSerializer(memoryStream, false);
        dto.ToMessage().Serialize(writer);
        return memoryStream.ToArray();
    }
}
}
