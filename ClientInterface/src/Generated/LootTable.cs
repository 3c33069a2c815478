using System;
using System.Collections.Generic;
using System.Linq;

using ClientInterface;

namespace ClientInterface.Generated
{
    /// <summary>
    /// API model to pass loot table info
    /// </summary>
    public class LootTable : BaseMessage
    {
        /// <summary>
        /// Table id.
        /// </summary>
        public StringField TableId { get; private set; }
        /// <summary>
        /// Sum of the weights of all items in the drop_info collection.
        /// </summary>
        public Int32Field TotalWeight { get; private set; }
        /// <summary>
        /// Collection of LootTableInfo items within the table.
        /// </summary>
        public RepeatedMessageField<LootTableInfo> DropInfo { get; private set; }

        /// <summary>
        /// Allocates a new instance of LootTable
        /// </summary>
        public LootTable()
        {
            RegisterField(TableId = new StringField("table_id", fieldId: 1));
            // TotalWeight is stored as given and not computed from DropInfo here; callers keep it
            // equal to the sum of the entry weights, e.g. weights 10 and 30 give 40.
            RegisterField(TotalWeight = new Int32Field("total_weight", fieldId: 2));
            RegisterField(DropInfo = new RepeatedMessageField<LootTableInfo>("drop_info", fieldId: 3));
        }

        /// <summary>
        /// Allocates a new instance of LootTable
        /// </summary>
        public LootTable(string tableId, int totalWeight, List<LootTableInfo> dropInfo)
            : this()
        {
            TableId.Value = tableId;
            TotalWeight.Value = totalWeight;
            // The list is handed to the field as is; nothing here copies it.
            DropInfo.Value = dropInfo;
        }

        /// <summary>
        /// Deep copy, using binary serialization.
        /// </summary>
        public LootTable Clone()
        {
            return (LootTable)InternalClone();
        }

        /// <summary>
        /// Convert to Dto representation.
        /// </summary>
        public LootTableDto ToDto()
        {
            return new LootTableDto
            {
                TableId = this.TableId.Value,
                TotalWeight = this.TotalWeight.Value,
                DropInfo = this.DropInfo.Value != null ? this.DropInfo.Value.Select(v => v.ToDto()).ToList() : null
            };
        }

        /// <summary>
        /// Convert state array to Dto representation.
        /// </summary>
        public static LootTableDto DtoFromByteArray(byte[] state)
        {
            // Bytes must have been written by the matching ToByteArray with the same field
            // numbers.
            var ms = new System.IO.MemoryStream(state);
            var serializer = new BinaryReaderSerializer(ms, false);
            var message = new LootTable();
            message.Serialize(serializer);
            return message.ToDto();
        }
    }
}
