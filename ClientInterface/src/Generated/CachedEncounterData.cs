/*
 * Holds a list of floats, two nested messages and a list of nested messages, with DTO and byte
 * conversions. Every list is copied rather than shared when crossing between message and DTO.
 * Nested messages are converted one by one through their own ToDto or ToMessage, and any null list
 * or nested message stays null.
 */
using System.Collections.Generic;
using System.Linq;
using ClientInterface;

namespace ClientInterface.Generated {
    public class CachedEncounterData : BaseMessage {

        public RepeatedFloatField PowerCurve {get; private set;}

        public MessageField<Attributes> BaseAttributes {get; private set;}

        public MessageField<XpInfoTable> XpTable {get; private set;}

        public RepeatedMessageField<WorldItemWeightTable> LootWeightTable {get; private set;}

        public CachedEncounterData() {
            RegisterField(this.PowerCurve = new RepeatedFloatField("power_curve", 1));
            RegisterField(this.BaseAttributes = new MessageField<Attributes>("base_attributes", 2));
            RegisterField(this.XpTable = new MessageField<XpInfoTable>("xp_table", 3));
            RegisterField(this.LootWeightTable = new RepeatedMessageField<WorldItemWeightTable>("loot_weight_table", 4));
        }

        public CachedEncounterData(List<float> powerCurve, Attributes baseAttributes, XpInfoTable xpTable, List<WorldItemWeightTable> lootWeightTable) : this() {
            this.PowerCurve.Value = powerCurve;
            this.BaseAttributes.Value = baseAttributes;
            this.XpTable.Value = xpTable;
            this.LootWeightTable.Value = lootWeightTable;
        }

        public CachedEncounterData Clone() {
            return (CachedEncounterData) this.InternalClone();
        }

        public CachedEncounterDataDto ToDto() {
            // ToList gives the DTO its own list: a PowerCurve of [0.5, 1.0] becomes a new
            // two-element list, so adding to the DTO list leaves the message untouched. The null
            // checks guard each list and message as a whole, not the elements inside a list.
            return new CachedEncounterDataDto() {
                PowerCurve = this.PowerCurve.Value != null ? this.PowerCurve.Value.ToList() : null,
                BaseAttributes = this.BaseAttributes.Value != null ? this.BaseAttributes.Value.ToDto() : null,
                XpTable = this.XpTable.Value != null ? this.XpTable.Value.ToDto() : null,
                LootWeightTable = this.LootWeightTable.Value != null ? this.LootWeightTable.Value.Select(v => v.ToDto()).ToList() : null
            };
        }

        /// <summary>
        /// A null array throws in the MemoryStream constructor. Otherwise Serialize on the fresh
        /// instance fills the fields that ToDto then reads.
        /// </summary>
        public static CachedEncounterDataDto DtoFromByteArray(byte[] state) {
            var s = new System.IO.MemoryStream(state);
            var serializer = new BinaryReaderSerializer(s, false);
            var instance = new CachedEncounterData();
            instance.Serialize(serializer);
            return instance.ToDto();
        }

    }

    [ClientInterface.Internal.DtoExtension]
    public static class CachedEncounterDataDtoExtension {

        public static CachedEncounterData ToMessage(this CachedEncounterDataDto dto) {
            // Mirrors ToDto: each list is copied with ToList, and LootWeightTable elements are
            // converted in order by Select, so element order survives the round trip.
            return new CachedEncounterData(dto.PowerCurve != null ? dto.PowerCurve.ToList() : null, dto.BaseAttributes != null ? dto.BaseAttributes.ToMessage() : null, dto.XpTable != null ? dto.XpTable.ToMessage() : null, dto.LootWeightTable != null ? dto.LootWeightTable.Select(v => v.ToMessage()).ToList() : null);
        }

        public static byte[] ToByteArray(this CachedEncounterDataDto dto) {
            var s = new System.IO.MemoryStream();
            var serializer = new BinaryWriterSerializer(s, false);
            dto.ToMessage().Serialize(serializer);
            return s.ToArray();
        }

    }


}
