/*
 * Declares two enums that protobuf-net maps to wire numbers: the outcome of a match and the body
 * position of a biometric sample. Each member's ProtoEnum Value equals its C# value, so the
 * serialized number and a cast to int always agree.
 */
namespace UIDAILib.Proto {
    /// <summary>
    /// Serialized under the contract name Ms with one-letter member names; members are listed
    /// alphabetically, not by value, and no member has value 0, so default(MatchStatus) is unnamed.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"Ms")]
    public enum MatchStatus
    {
            
        [global::ProtoBuf.ProtoEnum(Name=@"E", Value=1)]
        Error = 1,
            
        [global::ProtoBuf.ProtoEnum(Name=@"F", Value=3)]
        Failed = 3,
            
        [global::ProtoBuf.ProtoEnum(Name=@"P", Value=2)]
        Partial = 2,
            
        [global::ProtoBuf.ProtoEnum(Name=@"S", Value=4)]
        Success = 4
    }

    /// <summary>
    /// Values run 1 to 14 with no 0: irises take 1 and 2, the ten fingers 3 to 12 with the left
    /// hand first, then UNKNOWN and FACE.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"Position")]
    public enum Position
    {
            
        [global::ProtoBuf.ProtoEnum(Name=@"LEFT_INDEX", Value=3)]
        LEFT_INDEX = 3,
            
        [global::ProtoBuf.ProtoEnum(Name=@"LEFT_IRIS", Value=1)]
        LEFT_IRIS = 1,
            
        [global::ProtoBuf.ProtoEnum(Name=@"LEFT_LITTLE", Value=4)]
        LEFT_LITTLE = 4,
            
        [global::ProtoBuf.ProtoEnum(Name=@"LEFT_MIDDLE", Value=5)]
        LEFT_MIDDLE = 5,
            
        [global::ProtoBuf.ProtoEnum(Name=@"LEFT_RING", Value=6)]
        LEFT_RING = 6,
            
        [global::ProtoBuf.ProtoEnum(Name=@"LEFT_THUMB", Value=7)]
        LEFT_THUMB = 7,
            
        [global::ProtoBuf.ProtoEnum(Name=@"RIGHT_INDEX", Value=8)]
        RIGHT_INDEX = 8,
            
        [global::ProtoBuf.ProtoEnum(Name=@"RIGHT_IRIS", Value=2)]
        RIGHT_IRIS = 2,
            
        [global::ProtoBuf.ProtoEnum(Name=@"RIGHT_LITTLE", Value=9)]
        RIGHT_LITTLE = 9,
            
        [global::ProtoBuf.ProtoEnum(Name=@"RIGHT_MIDDLE", Value=10)]
        RIGHT_MIDDLE = 10,
            
        [global::ProtoBuf.ProtoEnum(Name=@"RIGHT_RING", Value=11)]
        RIGHT_RING = 11,
            
        [global::ProtoBuf.ProtoEnum(Name=@"RIGHT_THUMB", Value=12)]
        RIGHT_THUMB = 12,
            
        [global::ProtoBuf.ProtoEnum(Name=@"UNKNOWN", Value=13)]
        UNKNOWN = 13,
            
        [global::ProtoBuf.ProtoEnum(Name=@"FACE", Value=14)]
        FACE = 14
    }

}
