using System.IO;
using ProtoBuf;
using UIDAILib.Proto;
using Xunit;

namespace Tests
{
    public class ProtoTests
    {
        static byte[] Wire<T>(T value, out T back)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                Serializer.Serialize(stream, value);
                stream.Position = 0;
                back = Serializer.Deserialize<T>(stream);
                return stream.ToArray();
            }
        }

        [Fact]
        public void Enums_carry_their_wire_numbers()
        {
            MatchStatus status;
            Assert.Equal(new byte[] { 0x08, 2 }, Wire(MatchStatus.Partial, out status));
            Assert.Equal(MatchStatus.Partial, status);
            Position position;
            Assert.Equal(new byte[] { 0x08, 12 }, Wire(Position.RIGHT_THUMB, out position));
            Assert.Equal(Position.RIGHT_THUMB, position);
        }

        [Fact]
        public void Schema_carries_the_wire_names()
        {
            string ms = Serializer.GetProto<MatchStatus>();
            Assert.Contains("enum Ms", ms);
            foreach (string value in new[] { "E = 1;", "P = 2;", "F = 3;", "S = 4;" })
                Assert.Contains(value, ms);
            string position = Serializer.GetProto<Position>();
            Assert.Contains("enum Position", position);
            Assert.Contains("RIGHT_THUMB = 12;", position);
        }
    }
}
