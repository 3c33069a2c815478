/*
 * Holds one projectile in flight in seven registered fields: an id, a float timer, target and
 * source unit ids, the source team as a byte, the source level and a nested ProjectileData
 * message. It converts to CombatLogicProjectileDto, clones itself, and reads a DTO back from bytes
 * written by the DTO extension.
 */
using System.IO;

namespace ClientInterface.Generated {
	//
	//	CombatLogicProjectile
	//
	public class CombatLogicProjectile : BaseMessage {
		public Int32Field Id { get; private set; }
		public FloatField Timer { get; private set; }
		public Int32Field TargetUnit { get; private set; }
		public Int32Field SourceUnit { get; private set; }
		/// <summary>
		/// The team is a ByteField, so it ranges over 0 to 255; a caller with an int team must
		/// narrow it before constructing.
		/// </summary>
		public ByteField SourceTeam { get; private set; }
		public Int32Field SourceLevel { get; private set; }
		public MessageField<ProjectileData> Data { get; private set; }
		public CombatLogicProjectile () {
			RegisterField(Id = new Int32Field("id", 1));
			RegisterField(Timer = new FloatField("timer", 2));
			RegisterField(TargetUnit = new Int32Field("target_unit", 3));
			RegisterField(SourceUnit = new Int32Field("source_unit", 4));
			RegisterField(SourceTeam = new ByteField("source_team", 5));
			RegisterField(SourceLevel = new Int32Field("source_level", 6));
			RegisterField(Data = new MessageField<ProjectileData>("data", 7));
		}
		/// <summary>
		/// Takes the seven values in registration order and sets them after chaining to the
		/// parameterless constructor, which creates the fields.
		/// </summary>
		public CombatLogicProjectile (
			int id,
			float timer,
			int targetUnit,
			int sourceUnit,
			byte sourceTeam,
			int sourceLevel,
			ProjectileData data)
			: this () {
			this.Id.Value = id;
			this.Timer.Value = timer;
			this.TargetUnit.Value = targetUnit;
			this.SourceUnit.Value = sourceUnit;
			this.SourceTeam.Value = sourceTeam;
			this.SourceLevel.Value = sourceLevel;
			this.Data.Value = data;
		}

		public CombatLogicProjectile Clone() {
			return (CombatLogicProjectile)InternalClone();
		}
		/// <summary>
		/// The nested projectile data is converted by its own ToDto when present and left null
		/// otherwise.
		/// </summary>
		public CombatLogicProjectileDto ToDto() {
			return new CombatLogicProjectileDto() {
				Id = this.Id.Value,
				Timer = this.Timer.Value,
				TargetUnit = this.TargetUnit.Value,
				SourceUnit = this.SourceUnit.Value,
				SourceTeam = this.SourceTeam.Value,
				SourceLevel = this.SourceLevel.Value,
				Data = this.Data.Value != null ? this.Data.Value.ToDto() : null,
			};
		}

		/// <summary>
		/// Static read into a new projectile, followed by ToDto.
		/// </summary>
		public static CombatLogicProjectileDto DtoFromByteArray(byte[] state ) {
			var mem = new MemoryStream(state);
			var reader = new BinaryReaderSerializer(mem, false);
			var msg = new CombatLogicProjectile();
			msg.Serialize(reader);
			return msg.ToDto();
		}
	}
}
