/*
 * Represents a path as a list of PathPart messages plus a PathSampler enum, with the same message,
 * DTO and byte conversions as the other messages here. The enum is copied directly both ways,
 * while the parts list is converted element by element and stays null when null.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace ClientInterface.Generated
{
	public class Path : BaseMessage
	{
		public RepeatedMessageField<PathPart> Parts { get; private set; }

		public EnumField<PathSampler> Sampler { get; private set; }

		public Path()
		{
			RegisterField(Parts = new RepeatedMessageField<PathPart>("parts", 1));
			RegisterField(Sampler = new EnumField<PathSampler>("sampler", 2));
		}

		/// <summary>
		/// Calls this() first so Parts and Sampler are registered before their values are set.
		/// </summary>
		public Path(List<PathPart> parts, PathSampler sampler) : this()
		{
			Parts.Value = parts;
			Sampler.Value = sampler;
		}
				
		public Path Clone()
		{
			return (Path)InternalClone();
		}
		
		public PathDto ToDto()
		{
			return new PathDto()
			{
				Parts = Parts.Value != null ? Parts.Value.Select((v) => v.ToDto()).ToList() : null,				Sampler = Sampler.Value			};
		}
		
		public static PathDto DtoFromByteArray(byte[] state)
		{
			// MemoryStream throws on a null array; the empty message gives Serialize registered
			// fields to fill before ToDto reads them.
			var ms = new MemoryStream(state);
			var serializer = new BinaryReaderSerializer(ms);
			var message = new Path();
			message.Serialize(serializer);
			return message.ToDto();
		}
	}
}

namespace ClientInterface.Generated
{
	[Internal.DtoExtension]
	public static class PathDtoExtension
	{
		public static Path ToMessage(this PathDto dto)
		{
			return new Path(
				
				dto.Parts != null ? dto.Parts.Select((v) => v.ToMessage()).ToList() : null,				dto.Sampler			);
		}
		
		public static byte[] ToByteArray(this PathDto dto)
		{
			var ms = new MemoryStream();
			var serializer = new BinaryWriterSerializer(ms);
			dto.ToMessage().Serialize(serializer);
			return ms.ToArray();
		}
	}
}
