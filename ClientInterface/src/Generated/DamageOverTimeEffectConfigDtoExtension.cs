/*
 * Turns a DamageOverTimeEffectConfigDto into a DamageOverTimeEffectConfig message or into bytes.
 * ToByteArray first builds the message with ToMessage, then has it serialize itself into a memory
 * stream.
 */
using System.IO;
using System.Linq;
using ClientInterface;
using ClientInterface.Internal;

namespace ClientInterface.Generated {
    [DtoExtension]
    public static class DamageOverTimeEffectConfigDtoExtension {
    	public static DamageOverTimeEffectConfig ToMessage(this DamageOverTimeEffectConfigDto dto) {
    		// A null DamageMultiplierPerTick is passed as null rather than converted. The tick
    		// count, tick cooldown and both visual ids are passed through in constructor order.
    		return new DamageOverTimeEffectConfig(dto.DamageMultiplierPerTick != null ? dto.DamageMultiplierPerTick.ToMessage() : null, dto.AmountOfTicks, dto.TickCooldown, dto.DotVisualId, dto.DotHitVisualId);
    	}
    
    	public static byte[] ToByteArray(this DamageOverTimeEffectConfigDto dto) {
    		var output = new MemoryStream();
    		var writeSerializer = new BinaryWriterSerializer(output);
    		// The bytes come from the message's own Serialize, so the DTO's byte form always
    		// matches the message's wire form.
    		dto.ToMessage().Serialize(writeSerializer);
    		return output.ToArray();
    	}
    }
}
