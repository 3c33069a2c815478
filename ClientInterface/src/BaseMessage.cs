/*
 * Base for messages that hold a fixed set of registered fields, looked up by numeric id or by
 * name. Subclasses call RegisterField in their constructors. Serialize passes the whole field list
 * to FieldCollectionHelper, so the same method writes or reads depending on the serializer it is
 * given. Cloning runs the message through an in-memory binary write and read into a new instance
 * of the same type.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace ClientInterface
{
	public abstract class BaseMessage : IMessage, IFieldCollection
	{
		private List<IField> fields = new List<IField>();

		private Dictionary<int, IField> idToField = new Dictionary<int,IField>();
		private Dictionary<string, IField> nameToField = new Dictionary<string, IField>();

		/// <summary>
		/// Ids and names must be unique within a message: Dictionary.Add throws on a duplicate, and
		/// by then the field has already been added to the list.
		/// </summary>
		protected void RegisterField(IField field)
		{
			fields.Add(field);
			idToField.Add(field.FieldId, field);
			nameToField.Add(field.FieldName, field);
		}

		public IField GetFieldById(int id)
		{
			return idToField[id];
		}

		public IField GetFieldByName(string name)
		{
			return nameToField[name];
		}

		public IList<IField> GetFields()
		{
			return fields;
		}

		public void Serialize(ISerializer serializer)
		{
			FieldCollectionHelper.SerializeFieldCollection(this, serializer);
		}

		/// <summary>
		/// Recurses into field values that are themselves field collections, so a nested message is
		/// sent whole on the next delta write, not just its own top-level flag.
		/// </summary>
		public void MarkAllFieldsDirty()
		{
			foreach (var field in GetFields())
			{
				field.IsDirty = true;

				if (field.HasValue() && typeof(IFieldCollection).IsAssignableFrom(field.GetValue().GetType()))
				{
					var fieldCollection = (IFieldCollection)field.GetValue();
					fieldCollection.MarkAllFieldsDirty();
				}
			}
		}

		public override string ToString()
		{
			var sb = new StringBuilder();
			sb.Append("{\"" + GetType().Name + "\":{");
			var fields = GetFields();
			for (int i = 0; i < fields.Count; i++)
			{
				var field = fields[i];
				sb.Append("\"");
				sb.Append(field.FieldName);
				var val = field.ToString();
				// Values that already start with [ or { are embedded as raw JSON; anything else,
				// including an empty string, is wrapped in quotes.
				if (val.Length > 0 && (val[0] == '[' || val[0] == '{'))
				{
					sb.Append("\":");
					sb.Append(val);
				}
				else
				{
					sb.Append("\":\"");
					sb.Append(val);
					sb.Append("\"");
				}

				if (i != fields.Count - 1) sb.Append(",");
			}
			sb.Append("}}");
			return sb.ToString();
		}

		/// <summary>
		/// Writes with delta compression off so every field goes out, then reads into a fresh
		/// instance made by the type's public parameterless constructor.
		/// </summary>
		protected BaseMessage InternalClone()
		{
			var stream = new MemoryStream();
			var serializer = new BinaryWriterSerializer(stream, false);
			Serialize(serializer);

			var clone = (BaseMessage)Activator.CreateInstance(GetType());
			stream.Position = 0;
			var deserializer = new BinaryReaderSerializer(stream, false);
			clone.Serialize(deserializer);

			return clone;
		}
	}
}
