/*
 * Describes a sub-area's content setup: area and sub-area ids, a name, lists of loot-table and
 * encounter-table names, a level range, a loot weight table identifier and a theme. It is held as
 * registered field objects on a BaseMessage. It converts between the message, SubAreaDataDto and a
 * byte array. In both directions the two string lists are copied with ToList, so the message and
 * DTO never share a list. Nulls pass through unchanged.
 */
using ClientInterface;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace ClientInterface.Generated
{
    public class SubAreaData
        : BaseMessage
    {
        public Int32Field AreaId { get; private set; }
        
        public Int32Field SubAreaId { get; private set; }
        
        public StringField Name { get; private set; }
        
        /// <summary>
        /// Repeated field whose Value is a list of strings. EncounterTables below works the same
        /// way, with each list kept separate.
        /// </summary>
        public RepeatedStringField LootTables { get; private set; }
        
        public RepeatedStringField EncounterTables { get; private set; }
        
        public Int32Field MinLevel { get; private set; }
        
        public Int32Field MaxLevel { get; private set; }
        
        public StringField LootWeightTableIdentifier { get; private set; }
        
        public StringField Theme { get; private set; }
        
        public SubAreaData()
        {
            // Numbers 1 to 9 follow the creation order, and the full constructor's parameters
            // match that order.
            this.AreaId = new Int32Field("area_id", 1);
            this.RegisterField(this.AreaId);
            this.SubAreaId = new Int32Field("sub_area_id", 2);
            this.RegisterField(this.SubAreaId);
            this.Name = new StringField("name", 3);
            this.RegisterField(this.Name);
            this.LootTables = new RepeatedStringField("loot_tables", 4);
            this.RegisterField(this.LootTables);
            this.EncounterTables = new RepeatedStringField("encounter_tables", 5);
            this.RegisterField(this.EncounterTables);
            this.MinLevel = new Int32Field("min_level", 6);
            this.RegisterField(this.MinLevel);
            this.MaxLevel = new Int32Field("max_level", 7);
            this.RegisterField(this.MaxLevel);
            this.LootWeightTableIdentifier = new StringField("loot_weight_table_identifier", 8);
            this.RegisterField(this.LootWeightTableIdentifier);
            this.Theme = new StringField("theme", 9);
            this.RegisterField(this.Theme);
        }
        
        /// <summary>
        /// lootTables and encounterTables are adjacent List&lt;string&gt; parameters, and minLevel
        /// and maxLevel are adjacent ints. Either pair swapped at a call site compiles silently.
        /// </summary>
        public SubAreaData(System.Int32 areaId, System.Int32 subAreaId, System.String name, List<System.String> lootTables, List<System.String> encounterTables, System.Int32 minLevel, System.Int32 maxLevel, System.String lootWeightTableIdentifier, System.String theme)
            : this()
        {
            this.AreaId.Value = areaId;
            this.SubAreaId.Value = subAreaId;
            this.Name.Value = name;
            // Neither list is copied here; ToMessage passes in fresh copies made with ToList.
            this.LootTables.Value = lootTables;
            this.EncounterTables.Value = encounterTables;
            this.MinLevel.Value = minLevel;
            this.MaxLevel.Value = maxLevel;
            this.LootWeightTableIdentifier.Value = lootWeightTableIdentifier;
            this.Theme.Value = theme;
        }
        
        /// <summary>
        /// The cast throws InvalidCastException if InternalClone returns a different type.
        /// </summary>
        public SubAreaData Clone()
        { return (SubAreaData)this.InternalClone(); }
        
        public SubAreaDataDto ToDto()
        {
            // Each list is copied separately. For example, two loot tables and null encounter
            // tables give the DTO a new two-item LootTables list and a null EncounterTables.
            // Changing the DTO's list afterwards leaves the message unchanged.
            return new SubAreaDataDto
            {
                AreaId = this.AreaId.Value,
                SubAreaId = this.SubAreaId.Value,
                Name = this.Name.Value,
                LootTables = this.LootTables.Value != null ? this.LootTables.Value.ToList() : null,
                EncounterTables = this.EncounterTables.Value != null ? this.EncounterTables.Value.ToList() : null,
                MinLevel = this.MinLevel.Value,
                MaxLevel = this.MaxLevel.Value,
                LootWeightTableIdentifier = this.LootWeightTableIdentifier.Value,
                Theme = this.Theme.Value,
            };
        }
        
        /// <summary>
        /// Create DTO by taking an byte array (serialized DTO).
        /// </summary>
        /// <param name="state"> Byte array (serialized DTO). </param>
        /// <returns> Created DTO. </returns>
        public static SubAreaDataDto DtoFromByteArray(byte[] state)
        {
            var memStream = new MemoryStream(state);
            var reader = new BinaryReaderSerializer(memStream, false);
            var message = new global::ClientInterface.Generated.SubAreaData();
            
            // Fills the fresh message, lists included, from the reader before ToDto copies the
            // values out.
            message.Serialize(reader);
            return message.ToDto();
        }
    }

    [Internal.DtoExtension]
    public static class SubAreaDataDtoExtension
    {
        public static global::ClientInterface.Generated.SubAreaData ToMessage(this SubAreaDataDto dto)
        {
            // Mirrors ToDto: both lists are copied with ToList and nulls pass through. A null dto
            // throws NullReferenceException at the first member access.
            return new global::ClientInterface.Generated.SubAreaData(
                dto.AreaId,
                dto.SubAreaId,
                dto.Name,
                dto.LootTables != null ? dto.LootTables.ToList() : null,
                dto.EncounterTables != null ? dto.EncounterTables.ToList() : null,
                dto.MinLevel,
                dto.MaxLevel,
                dto.LootWeightTableIdentifier,
                dto.Theme
                
            );
        }
        
        /// <summary>
        /// Serialize DTO into byte array.
        /// </summary>
        /// <param name="dto"> DTO. </param>
        /// <returns> Byte array. </returns>
        public static byte[] ToByteArray(this SubAreaDataDto dto)
        {
            var memStream = new MemoryStream();
            var writer = new BinaryWriterSerializer(memStream, false);
            
            // The DTO is turned into a message so that Serialize can write all nine fields,
            // including both lists.
            dto.ToMessage().Serialize(writer);
			
            // ToArray copies the stream's whole contents regardless of its position.
            return memStream.ToArray();
        }
    }
}
