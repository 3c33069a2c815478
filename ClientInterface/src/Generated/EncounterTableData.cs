/*
 * Pairs a table id with a list of area encounter entries. It converts to a DTO, mapping each entry
 * through its own ToDto, and rebuilds a DTO from bytes by deserializing into a temporary instance.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ClientInterface.Internal;

namespace ClientInterface.Generated {
	/// <summary>
	/// Aggregate encounter table data
	/// </summary>
	public class EncounterTableData : BaseMessage {
		public StringField TableId { get; private set;}
		public RepeatedMessageField<AreaEncounterData> Encounters { get; private set;}

		/// <summary>
		/// Registers "table_id" as number 1 and "encounters" as number 2.
		/// </summary>
		public EncounterTableData() {
			RegisterField(TableId = new StringField("table_id", 1));
			RegisterField(Encounters = new RepeatedMessageField<AreaEncounterData>("encounters", 2));
		}

		public EncounterTableData(string tableId, List<AreaEncounterData> encounters) : this() {
			TableId.Value = tableId;
			Encounters.Value = encounters;
		}

		public EncounterTableData Clone() {
			return (EncounterTableData) InternalClone();
		}

		public EncounterTableDataDto ToDto() {
			var dto = new EncounterTableDataDto();
			dto.TableId = TableId.Value;
			// A null list stays null; otherwise each entry is converted in order, so three entries
			// give a three-element DTO list.
			dto.Encounters = Encounters.Value != null ? Encounters.Value.Select(v => v.ToDto()).ToList() : null;
			return dto;
		}

		/// <summary>
		/// Fills a new instance from the stream with Serialize, then returns its DTO form.
		/// </summary>
		public static EncounterTableDataDto DtoFromByteArray(byte[] state) {
			var input = new MemoryStream(state);
			var readSerializer = new BinaryReaderSerializer(input);
			var transientObject = new EncounterTableData();
			transientObject.Serialize(readSerializer);
			return transientObject.ToDto();
		}
	}
}
