/*
 * Defines the protobuf-net message contracts for several request and data arguments, each a plain
 * data class whose properties carry ProtoMember tags. protobuf-net reads those tags and DataFormat
 * settings to write and read the wire format, so the tag numbers, not property names or
 * declaration order, decide wire compatibility with the other side. Every class also implements
 * IExtensible through a private extensionObject field, so fields with unknown tags are kept on
 * read and written back out on re-serialization. The classes hold no logic beyond accessors:
 * callers create one, set scalars or add to its lists, and hand it to a protobuf-net serializer.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace protocolMap
{
    /// <summary>
    /// BetMoney is required, so protobuf-net writes it even when it is zero; ReloadLevel is
    /// optional and left out when it equals zero, which a reader then sees as zero anyway.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CMD_REQ_WATERPOS_RELOAD_ARG")]
    public class CMD_REQ_WATERPOS_RELOAD_ARG : global::ProtoBuf.IExtensible
    {
        public CMD_REQ_WATERPOS_RELOAD_ARG() { }

        private int _BetMoney;
        /// <summary>
        /// TwosComplement is the plain varint encoding: 100 takes one byte, but a negative value
        /// such as -1 is sign-extended to 64 bits and takes ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"BetMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int BetMoney
        {
            get { return _BetMoney; }
            set { _BetMoney = value; }
        }
        /// <summary>
        /// The initializer and the DefaultValue attribute must agree: protobuf-net skips writing a
        /// value equal to DefaultValue, so the reader relies on its own initializer to restore it.
        /// </summary>
        private int _ReloadLevel = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ReloadLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ReloadLevel
        {
            get { return _ReloadLevel; }
            set { _ReloadLevel = value; }
        }
        /// <summary>
        /// Starts null and is only allocated through GetExtensionObject when protobuf-net passes
        /// createIfMissing as true, so messages without unknown fields never create it.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Implemented explicitly, so it is reachable only through an IExtensible reference; the
        /// field is passed by ref so the helper can store a newly created extension in it.
        /// </summary>
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// A single required int under tag 1; a serialized instance always contains that field, even
    /// for an Odds of zero.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CMD_GM_REQ_GET_ODDS_PATTERN_ARG")]
    public class CMD_GM_REQ_GET_ODDS_PATTERN_ARG : global::ProtoBuf.IExtensible
    {

        public CMD_GM_REQ_GET_ODDS_PATTERN_ARG() { }

        private int _Odds;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Odds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Odds
        {
            get { return _Odds; }
            set { _Odds = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;

        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// All nine fields are required, so every serialized instance contains tags 1 to 9. The eight
    /// floats use FixedSize and are each written as a 4-byte IEEE-754 value whatever their
    /// magnitude.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CMD_GM_SET_WORLD_FILL_RATE_ARG")]
    public class CMD_GM_SET_WORLD_FILL_RATE_ARG : global::ProtoBuf.IExtensible
    {

        public CMD_GM_SET_WORLD_FILL_RATE_ARG() { }


        private float _rate;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"rate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float rate
        {
            get { return _rate; }
            set { _rate = value; }
        }

        private float _rateBigJP;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"rateBigJP", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float rateBigJP
        {
            get { return _rateBigJP; }
            set { _rateBigJP = value; }
        }
        private float _rateSmallJP;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"rateSmallJP", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float rateSmallJP
        {
            get { return _rateSmallJP; }
            set { _rateSmallJP = value; }
        }
        private float _rateByBet;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"rateByBet", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float rateByBet
        {
            get { return _rateByBet; }
            set { _rateByBet = value; }
        }
        private float _rateFever;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"rateFever", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float rateFever
        {
            get { return _rateFever; }
            set { _rateFever = value; }
        }
        private float _rateMachine;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"rateMachine", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float rateMachine
        {
            get { return _rateMachine; }
            set { _rateMachine = value; }
        }
        private float _ratePersonal;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"ratePersonal", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float ratePersonal
        {
            get { return _ratePersonal; }
            set { _ratePersonal = value; }
        }
        /// <summary>
        /// The only integer among the floats; it uses varint encoding, so changing its type to
        /// float would also require changing its DataFormat and would break existing readers.
        /// </summary>
        private int _rateCustom1ID;
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"rateCustom1ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int rateCustom1ID
        {
            get { return _rateCustom1ID; }
            set { _rateCustom1ID = value; }
        }
        private float _rateCustom1;
        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name = @"rateCustom1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float rateCustom1
        {
            get { return _rateCustom1; }
            set { _rateCustom1 = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;

        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Differs from the SM variant below only in lacking the BetNums list; both put num under tag
    /// 1.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CMD_GM_FAST_SPIN_ARG")]
    public class CMD_GM_FAST_SPIN_ARG : global::ProtoBuf.IExtensible
    {

        public CMD_GM_FAST_SPIN_ARG() { }

        private int _num;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int num
        {
            get { return _num; }
            set { _num = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;

        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Carries the same required num as CMD_GM_FAST_SPIN_ARG plus a repeated list of bet values
    /// under tag 2.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CMD_GM_SM_FAST_SPIN_ARG")]
    public class CMD_GM_SM_FAST_SPIN_ARG : global::ProtoBuf.IExtensible
    {

        public CMD_GM_SM_FAST_SPIN_ARG() { }

        private int _num;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int num
        {
            get { return _num; }
            set { _num = value; }
        }
        /// <summary>
        /// Readonly with only a getter: callers fill it with BetNums.Add, and protobuf-net appends
        /// to this same instance when reading. IsPacked is not set, so each element gets its own
        /// tag-and-varint pair; three bets produce three field-2 entries, and an empty list writes
        /// nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _BetNums = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(2, Name = @"BetNums", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> BetNums
        {
            get { return _BetNums; }
        }
        private global::ProtoBuf.IExtension extensionObject;

        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
  /// <summary>
  /// Four required fields under tags 1 to 4, so all four are always on the wire, including zero
  /// values.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CMD_MAPSERVER_CHANGE_TO_KEEP_ARG")]
    public class CMD_MAPSERVER_CHANGE_TO_KEEP_ARG : global::ProtoBuf.IExtensible
    {

        public CMD_MAPSERVER_CHANGE_TO_KEEP_ARG() { }

        /// <summary>
        /// A uint with TwosComplement is an unsigned varint; a value such as 3000000000 takes five
        /// bytes and never needs the ten-byte negative form.
        /// </summary>
        private uint _AgentID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"AgentID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint AgentID
        {
            get { return _AgentID; }
            set { _AgentID = value; }
        }
        private int _KeepRoomID;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"KeepRoomID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int KeepRoomID
        {
            get { return _KeepRoomID; }
            set { _KeepRoomID = value; }
        }
        private int _KeepMachineIndex;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"KeepMachineIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int KeepMachineIndex
        {
            get { return _KeepMachineIndex; }
            set { _KeepMachineIndex = value; }
        }
        private uint _AccID;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"AccID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint AccID
        {
            get { return _AccID; }
            set { _AccID = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;

        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Its tags start at 2 and reuse the numbers CMD_MAPSERVER_CHANGE_TO_KEEP_ARG gives KeepRoomID,
    /// KeepMachineIndex and AccID; a payload carrying tag 1 read into this type puts that field in
    /// extensionObject instead of a property.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CMD_MAPSERVER_CLEAR_KEEP_ARG")]
    public class CMD_MAPSERVER_CLEAR_KEEP_ARG : global::ProtoBuf.IExtensible
    {

        public CMD_MAPSERVER_CLEAR_KEEP_ARG() { }

        
        private int _KeepRoomID;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"KeepRoomID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int KeepRoomID
        {
            get { return _KeepRoomID; }
            set { _KeepRoomID = value; }
        }
        private int _KeepMachineIndex;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"KeepMachineIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int KeepMachineIndex
        {
            get { return _KeepMachineIndex; }
            set { _KeepMachineIndex = value; }
        }
        private uint _AccID;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"AccID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint AccID
        {
            get { return _AccID; }
            set { _AccID = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;

        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Carries a required type, text and ID, plus a repeated list of string parameters under tag 4.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CMD_MAPSERVER_ANNO_MSG_ARG")]
    public class CMD_MAPSERVER_ANNO_MSG_ARG : global::ProtoBuf.IExtensible
    {

        public CMD_MAPSERVER_ANNO_MSG_ARG() { }

        private int _MsgType;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"MsgType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int MsgType
        {
            get { return _MsgType; }
            set { _MsgType = value; }
        }
        /// <summary>
        /// No initializer, so it is null until a caller assigns it, unlike PlayerName further down,
        /// which has a declared default.
        /// </summary>
        private string _Msg;
        /// <summary>
        /// Strings are written as UTF-8 bytes with a length prefix.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Msg
        {
            get { return _Msg; }
            set { _Msg = value; }
        }
        private int _MsgID;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"MsgID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int MsgID
        {
            get { return _MsgID; }
            set { _MsgID = value; }
        }
        /// <summary>
        /// Like BetNums, a getter-only list filled by Add; each string is written as its own
        /// field-4 entry, and protobuf-net reads them back in the order written.
        /// </summary>
        private readonly global::System.Collections.Generic.List<string> _Params = new global::System.Collections.Generic.List<string>();
        [global::ProtoBuf.ProtoMember(4, Name=@"Params", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<string> Params
        {
            get { return _Params; }
        }
        private global::ProtoBuf.IExtension extensionObject;

        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Holds a required bet index and a repeated list of CMachineData, each written under tag 2 as
    /// a length-prefixed nested message.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PRT_MACHINE_LIST_DATA_ARG")]
    public class PRT_MACHINE_LIST_DATA_ARG : global::ProtoBuf.IExtensible
    {

        public PRT_MACHINE_LIST_DATA_ARG() { }

        private int _betIndex;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"betIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int betIndex
        {
            get { return _betIndex; }
            set { _betIndex = value; }
        }
        /// <summary>
        /// Getter-only, so callers add entries with MachineDatas.Add; an empty list writes nothing,
        /// and a reader then gets an empty list from the initializer.
        /// </summary>
        private readonly global::System.Collections.Generic.List<CMachineData> _MachineDatas = new global::System.Collections.Generic.List<CMachineData>();
        [global::ProtoBuf.ProtoMember(2, Name = @"MachineDatas", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<CMachineData> MachineDatas
        {
            get { return _MachineDatas; }
        }
        private global::ProtoBuf.IExtension extensionObject;

        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

        /// <summary>
        /// Describes one machine: an optional Index and three optional nested parts. A sender can
        /// fill only the parts it needs; a part left null is not written, and the reader's property
        /// stays null.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CMachineData")]
        public class CMachineData : global::ProtoBuf.IExtensible
        {
            public CMachineData() { }

            private global::ProtoBuf.IExtension extensionObject;
            /// <summary>
            /// Optional with default zero, so a machine at Index 0 is not written and is recovered
            /// from the initializer on read.
            /// </summary>
            private int _Index = default(int);
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"Index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int Index
            {
                get { return _Index; }
                set { _Index = value; }
            }

            /// <summary>
            /// DefaultValue(default(CMachineData1)) is null; it matches the initializer, and
            /// protobuf-net does not write a null member in any case.
            /// </summary>
            private CMachineData1 _Data1 = null;
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"Data1", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue(default(CMachineData1))]

            public CMachineData1 Data1
            {
                get { return _Data1; }
                set { _Data1 = value; }
            }
            private CMachineData2 _Data2 = null;
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"Data2", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue(default(CMachineData2))]

            public CMachineData2 Data2
            {
                get { return _Data2; }
                set { _Data2 = value; }
            }
            private CMachineData3 _Data3 = null;
            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"Data3", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue(default(CMachineData3))]

            public CMachineData3 Data3
            {
                get { return _Data3; }
                set { _Data3 = value; }
            }

            IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
     
        /// <summary>
        /// Two optional flags, each omitted when false. With both false this message has no
        /// content, yet as long as Data1 is non-null the parent still writes tag 2 with length 0,
        /// so the reader gets a non-null Data1 with both flags false.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"CMachineData1")]
        public class CMachineData1 : global::ProtoBuf.IExtensible
        {
            public CMachineData1() { }

            private global::ProtoBuf.IExtension extensionObject;
            /// <summary>
            /// Booleans are written as a one-byte varint, 1 for true, when they are written at all.
            /// </summary>
            private bool _HavePlayer = default(bool);
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"HavePlayer", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue(default(bool))]
            public bool HavePlayer
            {
                get { return _HavePlayer; }
                set { _HavePlayer = value; }
            }
            private bool _HaveKeep = default(bool);
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"HaveKeep", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue(default(bool))]
            public bool HaveKeep
            {
                get { return _HaveKeep; }
                set { _HaveKeep = value; }
            }

            IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        /// <summary>
        /// Holds one optional string that protobuf-net omits when it equals the declared default;
        /// the reader then keeps its initializer's value.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"CMachineData2")]
        public class CMachineData2 : global::ProtoBuf.IExtensible
        {
            public CMachineData2() { }

            private global::ProtoBuf.IExtension extensionObject;
            /// <summary>
            /// Initializer and DefaultValue must stay equal; otherwise an omitted field would be
            /// read back as a different value from the one that was sent.
            /// </summary>
            private string _PlayerName = @"";
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"PlayerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue(@"")]
            public string PlayerName
            {
                get { return _PlayerName; }
                set { _PlayerName = value; }
            }

            IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        /// <summary>
        /// Three optional ints, each left out when zero; an instance with all three at zero still
        /// reaches the reader as a non-null Data3 because the parent writes the empty nested
        /// message.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"CMachineData3")]
        public class CMachineData3 : global::ProtoBuf.IExtensible
        {
            public CMachineData3() { }

            private global::ProtoBuf.IExtension extensionObject;
            /// <summary>
            /// Like the other optional ints, a negative value here costs ten bytes under
            /// TwosComplement, while values up to 127 take one.
            /// </summary>
            private int _V1 = default(int);
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"V1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int V1
            {
                get { return _V1; }
                set { _V1 = value; }
            }
            private int _V2 = default(int);
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"V2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int V2
            {
                get { return _V2; }
                set { _V2 = value; }
            }
            private int _V3 = default(int);
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"V3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int V3
            {
                get { return _V3; }
                set { _V3 = value; }
            }

            IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

    }
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
