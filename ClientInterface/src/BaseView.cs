/*
 * Base for views: field collections with a numeric InternalId that also receive event messages on
 * separately registered event ids. An incoming event is decoded from the caller's serializer into
 * its registered message type, then handed to that event's listener and to EventReceived. After
 * fields are updated, NotifyChangedFields lets each field report its change and then raises
 * StateModified.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace ClientInterface
{
	public abstract class BaseView : IView
	{
		private List<IField> fields = new List<IField>();

		private Dictionary<int, IField> idToField = new Dictionary<int, IField>();
		private Dictionary<string, IField> nameToField = new Dictionary<string, IField>();

		private Dictionary<int, Type> eventToType = new Dictionary<int, Type>();
		private Dictionary<int, Action<IMessage>> eventListenerLookup = new Dictionary<int, Action<IMessage>>();

		public int InternalId { get; private set; }

		public event Action<IView, IMessage> EventReceived;
        public event Action<IView> StateModified;

        public BaseView(int id)
        {
            InternalId = id;
        }

		protected void RegisterField(IField field)
		{
			fields.Add(field);
			idToField.Add(field.FieldId, field);
			nameToField.Add(field.FieldName, field);
		}

		/// <summary>
		/// Each event id can be registered once; a second Add throws. The type must derive from
		/// BaseMessage, because MessageFactory casts the new instance to it.
		/// </summary>
		protected void RegisterEventFields(int eventFieldId, Type type, Action<IMessage> listener)
		{
			eventToType.Add(eventFieldId, type);
			eventListenerLookup.Add(eventFieldId, listener);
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
			FieldCollectionHelper.SerializeFieldCollection (this, serializer);
		}

		/// <summary>
		/// An unregistered id is ignored and nothing is read from the serializer, so the stream
		/// position does not move. A null listener is skipped, but EventReceived still fires.
		/// </summary>
		public void HandleIncomingEvent (int eventFieldId, ISerializer serializer)
		{
			Type type;
			if (eventToType.TryGetValue(eventFieldId, out type)) {
				var message = MessageFactory.Create(type, serializer);

				Action<IMessage> listener;
				if (eventListenerLookup.TryGetValue(eventFieldId, out listener)) {
					if (listener != null) listener(message);
                    if (EventReceived != null) EventReceived(this, message);
                }
			}
		}

		/// <summary>
		/// Unlike BaseMessage, only the top-level flags are set; nested field values are not
		/// visited.
		/// </summary>
		public void MarkAllFieldsDirty()
		{
			foreach (var field in GetFields()) {
				field.IsDirty = true;
			}
		}

		/// <summary>
		/// Any exception is caught and printed, so a field that throws stops the later fields and
		/// StateModified from being notified.
		/// </summary>
		public void NotifyChangedFields(){
            try {
                foreach (var field in fields) {
                    field.Notify();
                }
                if (StateModified != null) StateModified(this);
            } catch (Exception e) {
                Console.WriteLine ("Notify error: " + e.Message);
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
	}
}
