/*
 * Wire unit of a connection: a 12-byte little-endian header holding a 32-bit id, two 16-bit ids
 * and a 32-bit payload length, followed by that many payload bytes. Reading is split in two so the
 * header can be decoded before the payload arrives.
 */
using System.IO;

namespace ClientInterface.Internal
{
	public class GamePacket
	{
		public static readonly int HeaderSize = 12;

		public int id;
        public short requestId;
        public short fieldId;
		public int payloadLength;
		public byte[] payload;

		public void Deserialize(BinaryReader reader)
		{
			DeserializeHeader(reader);
			DeserializePayload(reader);
		}

		public void DeserializeHeader(BinaryReader reader)
		{
			id = reader.ReadInt32();
			requestId = reader.ReadInt16();
			fieldId = reader.ReadInt16();
			payloadLength = reader.ReadInt32();
		}

		public void DeserializePayload(BinaryReader reader)
		{
			payload = reader.ReadBytes (payloadLength);
		}

		public void Serialize(BinaryWriter writer)
		{
			writer.Write (id);
			writer.Write (requestId);
			writer.Write (fieldId);
			// Writes the payload's actual length, not the payloadLength field.
			writer.Write (payload.Length);
			writer.Write (payload);
		}
	}
}
