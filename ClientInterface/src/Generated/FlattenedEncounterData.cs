//
// This is auto-generated code
// Do not edit, your changes will be overridden
//

using System.Collections.Generic;
using System.Linq;
using System.IO;
using ClientInterface;
using ClientInterface.Internal;

#pragma warning disable 1591

namespace ClientInterface.Generated
{
    public class FlattenedEncounterData : ClientInterface.BaseMessage 
    {
        public StringField EncounterId { get; private set; }
        public RepeatedMessageField<CombatMobData> Mobs { get; private set; }
        public Int32Field MinLevel { get; private set; }
        public Int32Field MaxLevel { get; private set; }
        public RepeatedStringField LootTables { get; private set; }
        public StringField LootWeightTableIdentifier { get; private set; }

        public FlattenedEncounterData() 
        {
            RegisterField(EncounterId = new StringField("encounter_id", 1));
            RegisterField(Mobs = new RepeatedMessageField<CombatMobData>("mobs", 2));
            RegisterField(MinLevel = new Int32Field("min_level", 3));
            RegisterField(MaxLevel = new Int32Field("max_level", 4));
            RegisterField(LootTables = new RepeatedStringField("loot_tables", 5));
            RegisterField(LootWeightTableIdentifier = new StringField("loot_weight_table_identifier", 6));
        }

        public FlattenedEncounterData(string encounterId, List<CombatMobData> mobs, int minLevel, int maxLevel, List<string> lootTables, string lootWeightTableIdentifier) : this() 
        {
            this.EncounterId.Value = encounterId;
            this.Mobs.Value = mobs;
            this.MinLevel.Value = minLevel;
            this.MaxLevel.Value = maxLevel;
            this.LootTables.Value = lootTables;
            this.LootWeightTableIdentifier.Value = lootWeightTableIdentifier;
        }

        public FlattenedEncounterData Clone()
        {
            return (FlattenedEncounterData)InternalClone();
        }
        
        public FlattenedEncounterDataDto ToDto()
        {
            return new FlattenedEncounterDataDto {
                EncounterId = this.EncounterId.Value,
                Mobs = this.Mobs.Value != null ? this.Mobs.Value.Select(v => v.ToDto()).ToList() : null,
                MinLevel = this.MinLevel.Value,
                MaxLevel = this.MaxLevel.Value,
                LootTables = this.LootTables.Value != null ? this.LootTables.Value.ToList() : null,
                LootWeightTableIdentifier = this.LootWeightTableIdentifier.Value,
            };
        }

        public static FlattenedEncounterDataDto DtoFromByteArray(byte[] state) 
        {
            MemoryStream ms = new MemoryStream(state);
            BinaryReaderSerializer r = new BinaryReaderSerializer(ms, false);
            FlattenedEncounterData m = new FlattenedEncounterData();
            m.Serialize(r);
            return m.ToDto();
        }
    }

    [ClientInterface.Internal.DtoExtension]
    public static class FlattenedEncounterDataDtoExtension
    {
        public static FlattenedEncounterData ToMessage(this FlattenedEncounterDataDto dto)
        {
            return new FlattenedEncounterData(dto.EncounterId, dto.Mobs != null ? dto.Mobs.Select(v => v.ToMessage()).ToList() : null, dto.MinLevel, dto.MaxLevel, dto.LootTables != null ? dto.LootTables.ToList() : null, dto.LootWeightTableIdentifier);
        }
        
        public static byte[] ToByteArray(this FlattenedEncounterDataDto dto) 
        {
            MemoryStream ms = new MemoryStream();
            BinaryWriterSerializer w = new BinaryWriterSerializer(ms, false);
            ToMessage(dto).Serialize(w);
            return ms.ToArray();
        }
    }
}

#pragma warning restore 1591
