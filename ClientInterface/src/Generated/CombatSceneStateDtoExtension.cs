/*
 * Builds a CombatSceneState from its DTO and serializes the result to bytes.
 */
using System.Linq;
using System.IO;
using ClientInterface;
using ClientInterface.Internal;

namespace ClientInterface.Generated
{
    [DtoExtension]
    public static class CombatSceneStateDtoExtension
    {
        public static CombatSceneState ToMessage(this CombatSceneStateDto dto)
        {
            // The two nested DTOs are converted through their own extension classes only when
            // present, and otherwise passed as null. The positional ints and bools must keep the
            // constructor's order, because swapping two of them would still compile.
            return new CombatSceneState(dto.CombatDuration, dto.Encounter != null ? FlattenedEncounterDataDtoExtension.ToMessage(dto.Encounter) : null, dto.HasStarted, dto.EndHp, dto.WinnerTeam, dto.EndTotalXp, dto.TotalDuration, dto.SentRewards, dto.AverageMobLevel, dto.EnqueuedEncounter != null ? EnqueuedEncounterDtoExtension.ToMessage(dto.EnqueuedEncounter) : null);
        }

        public static byte[] ToByteArray(this CombatSceneStateDto dto)
        {
            var stream = new MemoryStream();
            var serializer = new BinaryWriterSerializer(stream, false);
            dto.ToMessage().Serialize(serializer);
            return stream.ToArray();
        }
    }
}
