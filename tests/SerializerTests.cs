using System;
using System.IO;
using ClientInterface;
using ClientInterface.Generated;
using Xunit;

namespace ClientInterface.Tests
{
    public class SerializerTests
    {
        [Fact]
        public void MessageWrittenToBytesReadsBack()
        {
            var sent = new SendChatMessageRequest(Guid.NewGuid(), "hello", null);
            var stream = new MemoryStream();
            sent.Serialize(new BinaryWriterSerializer(stream));

            stream.Position = 0;
            var read = new SendChatMessageRequest();
            read.Serialize(new BinaryReaderSerializer(stream));

            Assert.Equal(sent.ChatId.Value, read.ChatId.Value);
            Assert.Equal("hello", read.ChatMessage.Value);
        }
    }
}
