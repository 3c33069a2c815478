/*
 * Creates a message of a given type and fills it by reading. The byte-array overload reads with
 * delta compression on. The serializer overload reads from the caller's stream with the caller's
 * settings and also accepts a non-public parameterless constructor.
 */
using System;
using System.IO;

namespace ClientInterface
{
	public static class MessageFactory
	{
		public static IMessage Create(Type type, byte[] data)
		{
			var instance = (BaseMessage)Activator.CreateInstance(type);
			var stream = new MemoryStream(data);
			var deserializer = new BinaryReaderSerializer(stream, true);
			instance.Serialize(deserializer);
			return instance;		
		}

		public static IMessage Create(Type type, ISerializer serializer)
		{
			var instance = (BaseMessage)Activator.CreateInstance(type, true);
			instance.Serialize(serializer);
			return instance;		
		}
	}
}
