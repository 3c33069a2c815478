/*
 * Read side of ISerializer: each Serialize overload replaces the referenced value with the next
 * item in the stream. Callers must therefore call the same sequence of overloads that
 * BinaryWriterSerializer used when writing. Numbers use BinaryReader's little-endian layout, and
 * strings use its length-prefixed form.
 */
using System;
using System.IO;

namespace ClientInterface
{
	public class BinaryReaderSerializer : ISerializer
	{
		MemoryStream stream;
		BinaryReader reader;

		public BinaryReaderSerializer (MemoryStream stream, bool useDeltaCompression = false)
		{
			this.stream = stream;
			reader = new BinaryReader (this.stream);
			UsingDeltaCompression = useDeltaCompression;
		}

		public bool IsWriting { get { return false; } }

		public bool UsingDeltaCompression { get; private set; }

		public void Serialize (ref int value)
		{
			value = reader.ReadInt32();
		}

		public void Serialize (ref long value)
		{
			value = reader.ReadInt64();
		}

		public void Serialize (ref float value)
		{
			value = reader.ReadSingle();
		}

		public void Serialize (ref short value)
		{
			value = reader.ReadInt16();
		}

		public void Serialize (ref ushort value)
		{
			value = reader.ReadUInt16();
		}

		public void Serialize (ref uint value)
		{
			value = reader.ReadUInt32();
		}

		public void Serialize (ref ulong value)
		{
			value = reader.ReadUInt64();
		}

		public void Serialize (ref byte value)
		{
			value = reader.ReadByte();
		}

		public void Serialize (ref bool value)
		{
			value = reader.ReadBoolean();
		}

		public void Serialize (ref string value)
		{
			value = reader.ReadString();
		}

        public void Serialize (ref Guid value)
        {
            value = new Guid(reader.ReadBytes(16));
        }

		/// <summary>
		/// The length is an unsigned 16-bit prefix. An existing array of exactly that length is
		/// filled in place and kept; otherwise a new array replaces it. For example, a prefix of 0
		/// with a null value gives an empty array.
		/// </summary>
		public void Serialize (ref byte[] value)
		{
			var length = reader.ReadUInt16();
            if (value != null && length == value.Length) {
                reader.Read(value, 0, length);
            } else {
                value = reader.ReadBytes(length);
            }
		}

		/// <summary>
		/// A false presence flag sets value to null. A true flag reuses the existing instance, or
		/// builds one with factory, before reading its body.
		/// </summary>
		public void Serialize (ref IMessage value, Func<IMessage> factory)
		{
			var hasValue = reader.ReadBoolean();

			if (hasValue) {
                if (value == null) {
                    value = factory();
                }
				value.Serialize(this);
			} else {
			    value = null;
			}
		}
	}
}
