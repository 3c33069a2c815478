//
// This is auto-generated code
// Do not edit, your changes will be overridden
//

using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using ClientInterface;
using ClientInterface.Internal;

#pragma warning disable 1591

namespace ClientInterface.Generated
{
    public class EnqueuedEncounter : ClientInterface.BaseMessage 
    {
        public GuidField EncounterId { get; private set; }
        public StringField Id { get; private set; }
        public Int32Field Level { get; private set; }
        public StringField LootWeightTable { get; private set; }
        public RepeatedStringField LootTables { get; private set; }

        public EnqueuedEncounter() 
        {
            RegisterField(EncounterId = new GuidField("encounter_id", 1));
            RegisterField(Id = new StringField("id", 2));
            RegisterField(Level = new Int32Field("level", 3));
            RegisterField(LootWeightTable = new StringField("loot_weight_table", 4));
            RegisterField(LootTables = new RepeatedStringField("loot_tables", 5));
        }

        public EnqueuedEncounter(Guid encounterId, string id, int level, string lootWeightTable, List<string> lootTables) : this() 
        {
            this.EncounterId.Value = encounterId;
            this.Id.Value = id;
            this.Level.Value = level;
            this.LootWeightTable.Value = lootWeightTable;
            this.LootTables.Value = lootTables;
        }

        public EnqueuedEncounter Clone()
        {
            return (EnqueuedEncounter)InternalClone();
        }
        
        public EnqueuedEncounterDto ToDto()
        {
            return new EnqueuedEncounterDto {
                EncounterId = this.EncounterId.Value,
                Id = this.Id.Value,
                Level = this.Level.Value,
                LootWeightTable = this.LootWeightTable.Value,
                LootTables = this.LootTables.Value != null ? this.LootTables.Value.ToList() : null,
            };
        }

        public static EnqueuedEncounterDto DtoFromByteArray(byte[] state) 
        {
            MemoryStream ms = new MemoryStream(state);
            BinaryReaderSerializer r = new BinaryReaderSerializer(ms, false);
            EnqueuedEncounter m = new EnqueuedEncounter();
            m.Serialize(r);
            return m.ToDto();
        }
    }

    [ClientInterface.Internal.DtoExtension]
    public static class EnqueuedEncounterDtoExtension
    {
        public static EnqueuedEncounter ToMessage(this EnqueuedEncounterDto dto)
        {
            return new EnqueuedEncounter(dto.EncounterId, dto.Id, dto.Level, dto.LootWeightTable, dto.LootTables != null ? dto.LootTables.ToList() : null);
        }
        
        public static byte[] ToByteArray(this EnqueuedEncounterDto dto) 
        {
            MemoryStream ms = new MemoryStream();
            BinaryWriterSerializer w = new BinaryWriterSerializer(ms, false);
            ToMessage(dto).Serialize(w);
            return ms.ToArray();
        }
    }
}

#pragma warning restore 1591
