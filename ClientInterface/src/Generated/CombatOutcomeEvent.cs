/*
 * Records how a combat ended: a win flag, gold and xp amounts, a list of looted items and a list
 * of killed-mob strings. The fields are registered by the parameterless constructor and filled in
 * by the value constructor. ToDto and DtoFromByteArray then turn the message, or the bytes read
 * into it, into a plain DTO.
 */
using ClientInterface;
using System.IO;
using System.Linq;
using System.Collections.Generic;

namespace ClientInterface.Generated
{
    public class CombatOutcomeEvent: BaseMessage
    {
        public BoolField Winner { get; private set; }
        public Int32Field Gold { get; private set; }
        public Int32Field Xp { get; private set; }
        public RepeatedMessageField<Item> Loot { get; private set; }
        public RepeatedStringField MobsKilled { get; private set; }
        
        public CombatOutcomeEvent()
        {
            // The five fields are registered with numbers 1 to 5. Loot holds nested Item messages,
            // while MobsKilled holds plain strings.
            RegisterField(Winner = new BoolField("winner", 1));
            RegisterField(Gold = new Int32Field("gold", 2));
            RegisterField(Xp = new Int32Field("xp", 3));
            RegisterField(Loot = new RepeatedMessageField<ClientInterface.Generated.Item>("loot", 4));
            RegisterField(MobsKilled = new RepeatedStringField("mobs_killed", 5));
        }
        
        /// <summary>
        /// Chains to this() before any Value is set. Null lists are passed on as null.
        /// </summary>
        public CombatOutcomeEvent(bool winner, int gold, int xp, List<Item> loot, List<string> mobsKilled) : this()
        {
            Winner.Value = winner;
            Gold.Value = gold;
            Xp.Value = xp;
            Loot.Value = loot;
            MobsKilled.Value = mobsKilled;
        }

        public CombatOutcomeEvent Clone()
        {
            return (CombatOutcomeEvent)InternalClone();
        }

        public CombatOutcomeEventDto ToDto()
        {
            // Loot items are converted one by one with ToDto. MobsKilled is copied into a new list
            // with ToList, so the DTO does not share the message's list. Either list stays null
            // when its value is null.
            return new CombatOutcomeEventDto
            {
                Winner = Winner.Value,
                Gold = Gold.Value,
                Xp = Xp.Value,
                Loot = Loot.Value != null ? Loot.Value.Select(v => v.ToDto()).ToList() : null,
                MobsKilled = MobsKilled.Value != null ? MobsKilled.Value.ToList() : null
            };
        }

        public static CombatOutcomeEventDto DtoFromByteArray(byte[] state)
        {
            // The bytes are read into an empty event through Serialize before it is converted.
            var stream = new MemoryStream(state);
            var serializer = new BinaryReaderSerializer(stream, false);
            var original = new CombatOutcomeEvent();
            original.Serialize(serializer);
            return original.ToDto();
        }
    }
}
