using System;
using System.IO;
using ProtoBuf;
using UIDAILib.Proto;

namespace ProtoExample
{
    /// <summary>
    /// Prints the .proto schema of MatchStatus and Position, then writes one value of each with
    /// protobuf-net and reads it back.
    /// </summary>
    static class Program
    {
        static void Main()
        {
            Console.WriteLine(Serializer.GetProto<MatchStatus>());
            Console.WriteLine(Serializer.GetProto<Position>());
            RoundTrip(MatchStatus.Partial);
            RoundTrip(Position.RIGHT_THUMB);
        }

        static void RoundTrip<T>(T value)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                Serializer.Serialize(stream, value);
                byte[] wire = stream.ToArray();
                stream.Position = 0;
                Console.WriteLine(value + " -> " + BitConverter.ToString(wire) + " -> " + Serializer.Deserialize<T>(stream));
            }
        }
    }
}
