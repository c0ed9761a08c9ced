/*
 * Declares the Cmd, Prt and Version enums of protocolDB for protobuf-net; each member's wire
 * number is its ProtoEnum Value.
 */
#pragma warning disable 1591

#region Designer generated code

namespace protocolDB {

  [global::ProtoBuf.ProtoContract(Name = @"Cmd")]
  public enum Cmd : int {
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_LOAD", Value = 1001)]
    CMD_LOAD = 1001,
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_SAVE", Value = 1002)]
    CMD_SAVE = 1002,
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_SAVE_PART", Value = 1003)]
    CMD_SAVE_PART = 1003,
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_LOAD_SHARE", Value = 1004)]
    CMD_LOAD_SHARE = 1004,
  }

  /// <summary>
  /// Prt values do not follow Cmd's. PRT_LOAD_SHARE is 1002, the same number as Cmd.CMD_SAVE, while
  /// CMD_LOAD_SHARE is 1004, so match members by name, not by number.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = @"Prt")]
  public enum Prt : int {
    [global::ProtoBuf.ProtoEnum(Name = @"PRT_LOAD", Value = 1001)]
    PRT_LOAD = 1001,
    [global::ProtoBuf.ProtoEnum(Name = @"PRT_LOAD_SHARE", Value = 1002)]
    PRT_LOAD_SHARE = 1002,
  }

  [global::ProtoBuf.ProtoContract(Name = @"Version")]
  public enum Version : int {
    [global::ProtoBuf.ProtoEnum(Name = @"Major", Value = 1)]
    Major = 1,
    [global::ProtoBuf.ProtoEnum(Name = @"Minor", Value = 0)]
    Minor = 0,
  }

}

#endregion Designer generated code
