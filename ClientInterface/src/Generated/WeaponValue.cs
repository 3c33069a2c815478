/*
 * Message pairing a weapon type with a minimum and maximum weapon speed, converting to
 * WeaponValueDto or from bytes. The weapon type is a plain integer here, unlike the WeaponType
 * enum in WeaponStats.
 */
using System.IO;

namespace ClientInterface.Generated
{
	public class WeaponValue : BaseMessage
	{
		public Int32Field WeaponType { get; private set; }

		public FloatField WeaponSpeedMin { get; private set; }

		public FloatField WeaponSpeedMax { get; private set; }

		public WeaponValue()
		{
			RegisterField(WeaponType = new Int32Field("weapon_type", 1));
			RegisterField(WeaponSpeedMin = new FloatField("weapon_speed_min", 2));
			RegisterField(WeaponSpeedMax = new FloatField("weapon_speed_max", 3));
		}

		/// <summary>
		/// Runs the parameterless constructor first so the three fields exist before values are
		/// written to them.
		/// </summary>
		public WeaponValue(int weaponType, float weaponSpeedMin, float weaponSpeedMax) : this()
		{
			WeaponType.Value = weaponType;
			WeaponSpeedMin.Value = weaponSpeedMin;
			WeaponSpeedMax.Value = weaponSpeedMax;
		}

		public WeaponValue Clone()
		{
			return (WeaponValue)InternalClone();
		}

		public WeaponValueDto ToDto()
		{
			var result = new WeaponValueDto();
			result.WeaponType = WeaponType.Value;
			result.WeaponSpeedMin = WeaponSpeedMin.Value;
			result.WeaponSpeedMax = WeaponSpeedMax.Value;
			return result;
		}

		public static WeaponValueDto DtoFromByteArray(byte[] state)
		{
			var stream = new MemoryStream(state);
			var serializer = new BinaryReaderSerializer(stream, false);
			// Reads into a fresh message whose fields come from the parameterless constructor,
			// then converts it to the DTO.
			var message = new WeaponValue();
			message.Serialize(serializer);
			return message.ToDto();
		}
	}
}
