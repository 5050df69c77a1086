using System;
using System.IO;
using SOLRITRA.SimpleLib;
using Xunit;

namespace RMS.Tests
{
    public class SimpleLibTests
    {
        [Fact]
        public void Streamer_WritesAndReadsTypedValues()
        {
            var ms = new MemoryStream();
            var g = Guid.NewGuid();
            Streamer.WriteString(ms, "hello");
            Streamer.WriteGuid(ms, g);
            Streamer.WriteInt32(ms, 42);
            ms.Position = 0;
            Assert.Equal("hello", Streamer.ReadString(ms));
            Assert.Equal(g, Streamer.ReadGuid(ms));
            Assert.Equal(42, Streamer.ReadInt32(ms));
        }
    }
}
