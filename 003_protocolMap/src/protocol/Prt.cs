/*
 * Declares the Prt enum for the protocol namespace; protobuf-net writes each of its three members
 * as its ProtoEnum Value, 1001 to 1003.
 */
#pragma warning disable 1591

#region Designer generated code

namespace protocol {

  [global::ProtoBuf.ProtoContract(Name = @"Prt")]
  public enum Prt : int {
    [global::ProtoBuf.ProtoEnum(Name = @"PRT_TEST1", Value = 1001)]
    PRT_TEST1 = 1001,
    [global::ProtoBuf.ProtoEnum(Name = @"PRT_TEST2", Value = 1002)]
    PRT_TEST2 = 1002,
    [global::ProtoBuf.ProtoEnum(Name = @"PRT_TEST3", Value = 1003)]
    PRT_TEST3 = 1003,
  }

}

#endregion Designer generated code
