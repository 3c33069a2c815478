/*
 * Write side of ISerializer: every overload writes the referenced value with BinaryWriter and
 * leaves it unchanged, matching BinaryReaderSerializer item for item. The delta flag is only
 * stored here; FieldCollectionHelper reads it to decide which fields to write.
 */
using System;
using System.IO;

namespace ClientInterface
{
	public class BinaryWriterSerializer : ISerializer
	{
		MemoryStream stream;
		BinaryWriter writer;

		public BinaryWriterSerializer (MemoryStream stream, bool useDeltaCompression = false)
		{
			this.stream = stream;
			writer = new BinaryWriter (this.stream);
			UsingDeltaCompression = useDeltaCompression;
		}

		public bool IsWriting { get { return true; } }

		public bool UsingDeltaCompression { get; private set; }

		public void Serialize (ref int value)
		{
			writer.Write(value);
		}

		public void Serialize (ref long value)
		{
			writer.Write(value);
		}

		public void Serialize (ref float value)
		{
			writer.Write(value);
		}

		public void Serialize (ref short value)
		{
			writer.Write(value);
		}

		public void Serialize (ref ushort value)
		{
			writer.Write(value);
		}

		public void Serialize (ref uint value)
		{
			writer.Write(value);
		}

		public void Serialize (ref ulong value)
		{
			writer.Write(value);
		}

		public void Serialize (ref bool value)
		{
			writer.Write(value);
		}

		public void Serialize (ref byte value)
		{
			writer.Write(value);
		}

		public void Serialize (ref string value)
		{
			writer.Write(value);
        }

        /// <summary>
        /// Writes the 16 raw bytes with no length prefix, which is what the reader expects.
        /// </summary>
        public void Serialize (ref Guid value)
        {
            writer.Write(value.ToByteArray());
        }

		/// <summary>
		/// Has an unsigned 16-bit length prefix, so a longer array throws. Null and empty are both
		/// written as length 0, so both read back as an empty array.
		/// </summary>
		public void Serialize (ref byte[] value)
		{
			if (value == null || value.Length == 0) {
				// A short 0 has the same two bytes as an unsigned 0, so the reader sees a length
				// of 0.
				writer.Write((short)0);
			} else {
	            writer.Write(checked((ushort)value.Length));
	            writer.Write(value);
			}
		}

		/// <summary>
		/// Writes a presence flag and then the body; factory is only needed on the read side.
		/// </summary>
		public void Serialize (ref IMessage value, Func<IMessage> factory)
		{
			var hasValue = value != null;
			writer.Write(hasValue);
			if (hasValue) {
				value.Serialize(this);
			}
		}
	}
}
