/*
 * Declares the Cmd, Prt and Version enums of protocolGlobal, which protobuf-net writes as their
 * ProtoEnum Value integers. Cmd and Prt are numbered independently: they agree at 1001 and 2001
 * but differ elsewhere. Cmd, Prt and Version repeat across the sibling protocol namespaces, so
 * code that imports more than one of them with using directives must qualify the type name.
 */
#pragma warning disable 1591

#region Designer generated code

namespace protocolGlobal {

  /// <summary>
  /// Cmd numbers fall in three blocks: 1001 to 1006, 2001 to 2002, and 3001. CMD_UPDATE_SPIN_RESULT
  /// at 3001 has no Prt member of the same number.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = @"Cmd")]
  public enum Cmd : int {
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_SPIN", Value = 1001)]
    CMD_SPIN = 1001,
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_GET_OPEN_HISTORY", Value = 1002)]
    CMD_GET_OPEN_HISTORY = 1002,
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_GET_JP_SUCCESS", Value = 1003)]
    CMD_GET_JP_SUCCESS = 1003,
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_UPDATE_ONLINE_NUM", Value = 1004)]
    CMD_UPDATE_ONLINE_NUM = 1004,
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_SPIN2", Value = 1005)]
    CMD_SPIN2 = 1005,
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_SPIN_SLOT", Value = 1006)]
    CMD_SPIN_SLOT = 1006,
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_REQ_WATERPOS_DATA", Value = 2001)]
    CMD_REQ_WATERPOS_DATA = 2001,
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_REQ_WATERPOS_RELOAD", Value = 2002)]
    CMD_REQ_WATERPOS_RELOAD = 2002,
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_UPDATE_SPIN_RESULT", Value = 3001)]
    CMD_UPDATE_SPIN_RESULT = 3001,
  }

  /// <summary>
  /// Casting Cmd.CMD_SPIN2 (1005) to Prt yields PRT_UPDATE_JP_MAX, not PRT_SPIN2 (1006), because
  /// Prt's numbering departs from Cmd's after 1001.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = @"Prt")]
  public enum Prt : int {
    [global::ProtoBuf.ProtoEnum(Name = @"PRT_SPIN", Value = 1001)]
    PRT_SPIN = 1001,
    [global::ProtoBuf.ProtoEnum(Name = @"PRT_UPDATE_JACK_POT", Value = 1002)]
    PRT_UPDATE_JACK_POT = 1002,
    [global::ProtoBuf.ProtoEnum(Name = @"PRT_ANNOUNCEMENT", Value = 1003)]
    PRT_ANNOUNCEMENT = 1003,
    [global::ProtoBuf.ProtoEnum(Name = @"PRT_OPEN_HISTORY", Value = 1004)]
    PRT_OPEN_HISTORY = 1004,
    [global::ProtoBuf.ProtoEnum(Name = @"PRT_UPDATE_JP_MAX", Value = 1005)]
    PRT_UPDATE_JP_MAX = 1005,
    [global::ProtoBuf.ProtoEnum(Name = @"PRT_SPIN2", Value = 1006)]
    PRT_SPIN2 = 1006,
    [global::ProtoBuf.ProtoEnum(Name = @"PRT_SPIN_SLOT", Value = 1007)]
    PRT_SPIN_SLOT = 1007,
    [global::ProtoBuf.ProtoEnum(Name = @"PRT_WATERPOS_DATA", Value = 2001)]
    PRT_WATERPOS_DATA = 2001,
  }

  /// <summary>
  /// Minor is 0, so it equals default(Version) and is what an unassigned Version holds.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = @"Version")]
  public enum Version : int {
    [global::ProtoBuf.ProtoEnum(Name = @"Major", Value = 1)]
    Major = 1,
    [global::ProtoBuf.ProtoEnum(Name = @"Minor", Value = 0)]
    Minor = 0,
  }

}

#endregion Designer generated code
