/*
 * Describes one segment of a path: start and end Vec2 positions, start and end DateTimes and a
 * PathMovementType, held as five registered fields numbered 1 to 5 in declaration order.
 * Conversions move these values between the message, its DTO and bytes. Only the two Vec2
 * positions need null checks, because DateTime and enum values are value types and are copied
 * directly.
 */
using System;
using System.IO;
using System.Linq;

namespace ClientInterface.Generated
{
	public class PathPart : BaseMessage
	{
		public MessageField<Vec2> StartPosition { get; private set; }

		public MessageField<Vec2> EndPosition { get; private set; }

		public DateTimeField StartTime { get; private set; }

		public DateTimeField EndTime { get; private set; }

		public EnumField<PathMovementType> MovementType { get; private set; }

		public PathPart()
		{
			RegisterField(StartPosition = new MessageField<Vec2>("start_position", 1));
			RegisterField(EndPosition = new MessageField<Vec2>("end_position", 2));
			RegisterField(StartTime = new DateTimeField("start_time", 3));
			RegisterField(EndTime = new DateTimeField("end_time", 4));
			RegisterField(MovementType = new EnumField<PathMovementType>("movement_type", 5));
		}

		/// <summary>
		/// Either position may be null here; the DTO extension passes null when the DTO has no
		/// position.
		/// </summary>
		public PathPart(Vec2 startPosition, Vec2 endPosition, DateTime startTime, DateTime endTime, PathMovementType movementType) : this()
		{
			StartPosition.Value = startPosition;
			EndPosition.Value = endPosition;
			StartTime.Value = startTime;
			EndTime.Value = endTime;
			MovementType.Value = movementType;
		}
				
		public PathPart Clone()
		{
			return (PathPart)InternalClone();
		}
		
		/// <summary>
		/// Each position goes through Vec2's ToDto or is left null; the two times and the movement
		/// type are copied by value.
		/// </summary>
		public PathPartDto ToDto()
		{
			return new PathPartDto()
			{
				StartPosition = StartPosition.Value != null ? StartPosition.Value.ToDto() : null,				EndPosition = EndPosition.Value != null ? EndPosition.Value.ToDto() : null,				StartTime = StartTime.Value,				EndTime = EndTime.Value,				MovementType = MovementType.Value			};
		}
		
		public static PathPartDto DtoFromByteArray(byte[] state)
		{
			var ms = new MemoryStream(state);
			var serializer = new BinaryReaderSerializer(ms);
			var message = new PathPart();
			message.Serialize(serializer);
			return message.ToDto();
		}
	}
}

namespace ClientInterface.Generated
{
	[Internal.DtoExtension]
	public static class PathPartDtoExtension
	{
		public static PathPart ToMessage(this PathPartDto dto)
		{
			return new PathPart(
				 	
				dto.StartPosition != null ? dto.StartPosition.ToMessage() : null, 				dto.EndPosition != null ? dto.EndPosition.ToMessage() : null, 				dto.StartTime,				dto.EndTime,				dto.MovementType			);
		}
		
		/// <summary>
		/// Builds the message first, then writes it; ToArray returns everything written to the
		/// stream, whatever its current position.
		/// </summary>
		public static byte[] ToByteArray(this PathPartDto dto)
		{
			var ms = new MemoryStream();
			var serializer = new BinaryWriterSerializer(ms);
			dto.ToMessage().Serialize(serializer);
			return ms.ToArray();
		}
	}
}
