using System;

using ClientInterface;

namespace ClientInterface.Generated
{
    /// <summary>
    /// Main-menu news item; every field is a string and any of them may be left unset.
    /// </summary>
    public class MainNewsData : BaseMessage
    {
        /// <summary>
        /// Unique identifier
        /// </summary>
        public StringField Id { get; private set; }
        /// <summary>
        /// Title
        /// </summary>
        public StringField Title { get; private set; }
        /// <summary>
        /// Content
        /// </summary>
        public StringField Content { get; private set; }
        /// <summary>
        /// Text of the first button
        /// </summary>
        public StringField Button1Text { get; private set; }
        /// <summary>
        /// Text of the second button
        /// </summary>
        public StringField Button2Text { get; private set; }
        /// <summary>
        /// Button link (optional)
        /// </summary>
        public StringField Button1Link { get; private set; }
        /// <summary>
        /// Button link (optional)
        /// </summary>
        public StringField Button2Link { get; private set; }
        /// <summary>
        /// Image file name that exists on the launcher.
        /// </summary>
        public StringField Image { get; private set; }

        /// <summary>
        /// Allocates a new instance of MainNewsData
        /// </summary>
        public MainNewsData()
        {
            // Numbers 1 to 8 fix the wire layout; new fields need new numbers, never reused ones.
            RegisterField(Id = new StringField("id", fieldId: 1));
            RegisterField(Title = new StringField("title", fieldId: 2));
            RegisterField(Content = new StringField("content", fieldId: 3));
            RegisterField(Button1Text = new StringField("button_1_text", fieldId: 4));
            RegisterField(Button2Text = new StringField("button_2_text", fieldId: 5));
            // Link fields are optional, so readers must accept them as unset.
            RegisterField(Button1Link = new StringField("button_1_link", fieldId: 6));
            RegisterField(Button2Link = new StringField("button_2_link", fieldId: 7));
            RegisterField(Image = new StringField("image", fieldId: 8));
        }

        /// <summary>
        /// Allocates a new instance of MainNewsData
        /// </summary>
        public MainNewsData(string id, string title, string content, string button1Text, string button2Text, string button1Link, string button2Link, string image)
            : this()
        {
            // Assignment order does not matter, as each value goes to its own registered field.
            Id.Value = id;
            Title.Value = title;
            Content.Value = content;
            Button1Text.Value = button1Text;
            Button2Text.Value = button2Text;
            Button1Link.Value = button1Link;
            Button2Link.Value = button2Link;
            Image.Value = image;
        }

        /// <summary>
        /// Deep copy, using binary serialization.
        /// </summary>
        public MainNewsData Clone()
        {
            // Copy goes through serialization, so it is independent of the source object.
            return (MainNewsData)InternalClone();
        }

        /// <summary>
        /// Convert to Dto representation.
        /// </summary>
        public MainNewsDataDto ToDto()
        {
            return new MainNewsDataDto
            {
                Id = this.Id.Value,
                Title = this.Title.Value,
                Content = this.Content.Value,
                Button1Text = this.Button1Text.Value,
                Button2Text = this.Button2Text.Value,
                Button1Link = this.Button1Link.Value,
                Button2Link = this.Button2Link.Value,
                Image = this.Image.Value
            };
        }

        /// <summary>
        /// Convert state array to Dto representation.
        /// </summary>
        public static MainNewsDataDto DtoFromByteArray(byte[] state)
        {
            // The stream wraps the given array, so the array must not change while reading.
            var ms = new System.IO.MemoryStream(state);
            var serializer = new BinaryReaderSerializer(ms, false);
            var message = new MainNewsData();
            // Here Serialize reads the eight string fields from the stream into the new message.
            message.Serialize(serializer);
            return message.ToDto();
        }
    }
}
