/*
 * Message holding a weapon's minimum and maximum damage, its speed and a WeaponType enum value,
 * with conversion to WeaponStatsDto and from bytes. The parameterless constructor registers the
 * four fields, and both the full constructor and DtoFromByteArray build on it.
 */
using System.IO;

namespace ClientInterface.Generated
{
	public class WeaponStats : BaseMessage
	{
		public Int32Field DamageMin { get; private set; }

		public Int32Field DamageMax { get; private set; }

		public FloatField Speed { get; private set; }

		public EnumField<WeaponType> WeaponType { get; private set; }

		public WeaponStats()
		{
			RegisterField(DamageMin = new Int32Field("damage_min", 1));
			RegisterField(DamageMax = new Int32Field("damage_max", 2));
			RegisterField(Speed = new FloatField("speed", 3));
			RegisterField(WeaponType = new EnumField<WeaponType>("weapon_type", 4));
		}

		/// <summary>
		/// Chains to the parameterless constructor first so the fields exist before their values
		/// are set; without it each .Value assignment would reach a null property.
		/// </summary>
		public WeaponStats(int damageMin, int damageMax, float speed, WeaponType weaponType) : this()
		{
			DamageMin.Value = damageMin;
			DamageMax.Value = damageMax;
			Speed.Value = speed;
			WeaponType.Value = weaponType;
		}

		public WeaponStats Clone()
		{
			return (WeaponStats)InternalClone();
		}

		public WeaponStatsDto ToDto()
		{
			// None of the four values is checked for null, since none is a nested message or list.
			var result = new WeaponStatsDto();
			result.DamageMin = DamageMin.Value;
			result.DamageMax = DamageMax.Value;
			result.Speed = Speed.Value;
			result.WeaponType = WeaponType.Value;
			return result;
		}

		public static WeaponStatsDto DtoFromByteArray(byte[] state)
		{
			var stream = new MemoryStream(state);
			var serializer = new BinaryReaderSerializer(stream, false);
			// A fresh instance supplies the registered fields for the reader serializer to fill.
			var message = new WeaponStats();
			message.Serialize(serializer);
			return message.ToDto();
		}
	}
}
