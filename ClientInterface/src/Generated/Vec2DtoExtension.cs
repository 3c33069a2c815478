/*
 * Converts a Vec2Dto into a Vec2 message by copying X and Y in order, and serializes that message
 * to bytes through a writer serializer over a MemoryStream.
 */
using System.IO;
using ClientInterface.Internal;

namespace ClientInterface.Generated
{
	[DtoExtension]
	public static class Vec2DtoExtension
	{
		public static Vec2 ToMessage(this Vec2Dto dto)
		{
			return new Vec2(
				dto.X,
				dto.Y);
		}

		public static byte[] ToByteArray(this Vec2Dto dto)
		{
			var stream = new MemoryStream();
			var serializer = new BinaryWriterSerializer(stream, false);
			dto.ToMessage().Serialize(serializer);
			return stream.ToArray();
		}
	}
}
