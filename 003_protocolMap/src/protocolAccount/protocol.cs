/*
 * Declares three protobuf-net enums for the protocolAccount namespace: Cmd, Prt and Version. Each
 * ProtoEnum attribute pairs a schema name with the integer written on the wire, so the Value fixes
 * the encoding, not the member order. From 2000 to 3003, Cmd and Prt reuse the same numbers for
 * their ThirdPartyCB members. At 1001 the two enums hold unrelated members.
 */
#pragma warning disable 1591

#region Designer generated code

namespace protocolAccount {

  /// <summary>
  /// Cmd values start at 1001 and then jump to blocks at 2000 and 3000. Each member's C# value
  /// equals its ProtoEnum Value, so a cast to int gives the wire number.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = @"Cmd")]
  public enum Cmd : int {
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_MAP_SERVER_INFO", Value = 1001)]
    CMD_MAP_SERVER_INFO = 1001,
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_UPDATE_ONLINE_NUM", Value = 1002)]
    CMD_UPDATE_ONLINE_NUM = 1002,
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_ThirdPartyCB_1758Play_423IABResult", Value = 2000)]
    CMD_ThirdPartyCB_1758Play_423IABResult = 2000,
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_ThirdPartyCB_1758Play_35BillingResult", Value = 2001)]
    CMD_ThirdPartyCB_1758Play_35BillingResult = 2001,
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_MAP_ThirdPartyCB_1758Play_35BillingResult", Value = 2002)]
    CMD_MAP_ThirdPartyCB_1758Play_35BillingResult = 2002,
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_ThirdPartyCB_9SPlay_IABResult", Value = 3000)]
    CMD_ThirdPartyCB_9SPlay_IABResult = 3000,
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_MAP_ThirdPartyCB_9SPlay_IABResult", Value = 3001)]
    CMD_MAP_ThirdPartyCB_9SPlay_IABResult = 3001,
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_ThirdPartyCB_9SPlay_MyCardResult", Value = 3002)]
    CMD_ThirdPartyCB_9SPlay_MyCardResult = 3002,
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_MAP_ThirdPartyCB_9SPlay_MyCardResult", Value = 3003)]
    CMD_MAP_ThirdPartyCB_9SPlay_MyCardResult = 3003,
  }

  /// <summary>
  /// Prt has no member at 1002, so casting Cmd.CMD_UPDATE_ONLINE_NUM (1002) to Prt gives a value
  /// with no name. From 2000 upward the names repeat Cmd's, with PRT_ in place of CMD_.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = @"Prt")]
  public enum Prt : int {
    [global::ProtoBuf.ProtoEnum(Name = @"PRT_MANAGED_ROOMS", Value = 1001)]
    PRT_MANAGED_ROOMS = 1001,
    [global::ProtoBuf.ProtoEnum(Name = @"PRT_ThirdPartyCB_1758Play_423IABResult", Value = 2000)]
    PRT_ThirdPartyCB_1758Play_423IABResult = 2000,
    [global::ProtoBuf.ProtoEnum(Name = @"PRT_ThirdPartyCB_1758Play_35BillingResult", Value = 2001)]
    PRT_ThirdPartyCB_1758Play_35BillingResult = 2001,
    [global::ProtoBuf.ProtoEnum(Name = @"PRT_MAP_ThirdPartyCB_1758Play_35BillingResult", Value = 2002)]
    PRT_MAP_ThirdPartyCB_1758Play_35BillingResult = 2002,
    [global::ProtoBuf.ProtoEnum(Name = @"PRT_ThirdPartyCB_9SPlay_IABResult", Value = 3000)]
    PRT_ThirdPartyCB_9SPlay_IABResult = 3000,
    [global::ProtoBuf.ProtoEnum(Name = @"PRT_MAP_ThirdPartyCB_9SPlay_IABResult", Value = 3001)]
    PRT_MAP_ThirdPartyCB_9SPlay_IABResult = 3001,
    [global::ProtoBuf.ProtoEnum(Name = @"PRT_ThirdPartyCB_9SPlay_MyCardResult", Value = 3002)]
    PRT_ThirdPartyCB_9SPlay_MyCardResult = 3002,
    [global::ProtoBuf.ProtoEnum(Name = @"PRT_MAP_ThirdPartyCB_9SPlay_MyCardResult", Value = 3003)]
    PRT_MAP_ThirdPartyCB_9SPlay_MyCardResult = 3003,
  }

  /// <summary>
  /// Minor is 0, which is also default(Version), so an unset Version field or variable reads as
  /// Minor.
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
