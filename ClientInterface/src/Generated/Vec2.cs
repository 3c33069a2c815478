/*
 * Represents a two-dimensional point as float X and Y fields, numbered 1 and 2. TravelData uses
 * these points for its path. It offers cloning, conversion to Vec2Dto, and decoding from bytes
 * through an empty message, Serialize with a reader serializer and ToDto.
 */
namespace ClientInterface.Generated
{
    using ClientInterface;
    
public class Vec2 : BaseMessage
{
    public FloatField X {get; private set;}
    public FloatField Y {get; private set;}

    public  Vec2()
    {
        {
            RegisterField(X = new FloatField("x", 1));
            RegisterField(Y = new FloatField("y", 2));
        }
    }

    /// <summary>
    /// Chains to this() so X and Y exist before their Values are set.
    /// </summary>
    public Vec2(float x, float y) : this()
    {
        this.X.Value = x;
        this.Y.Value = y;
    }

    public Vec2 Clone()
    {
        return (Vec2)InternalClone();
    }
    
    public Vec2Dto ToDto()
    {
        return new Vec2Dto()
        {
            X = X.Value,
            Y = Y.Value,
        };
    }
    /// <summary>
    /// Decodes one point from the bytes through Serialize with a reader serializer, then converts
    /// it to a DTO.
    /// </summary>
    public static Vec2Dto DtoFromByteArray(byte[] state)
    {
        var stream = new System.IO.MemoryStream(state);
        var serializer = new BinaryReaderSerializer(stream, false);
        var msg = new Vec2();
        msg.Serialize(serializer);
        return msg.ToDto();
    }
}
}
