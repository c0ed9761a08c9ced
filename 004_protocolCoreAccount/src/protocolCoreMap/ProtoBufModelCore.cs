#pragma warning disable CS1591, CS0612
namespace protocolCoreMap
{
    
    /// <summary>
    /// Login request contract. Only AccessToken is required; every other field falls back to its
    /// initializer when its tag is absent from the payload.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CMD_LOGIN_ARGS")]
    public class CMD_LOGIN_ARGS : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// No initializer, so the token stays null until it is assigned or read from tag 1.
        /// </summary>
        private string _AccessToken;
        /// <summary>
        /// IsRequired makes the serializer write tag 1 even when the value equals its default. The
        /// optional fields below are instead skipped whenever they match their DefaultValue.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"AccessToken", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string AccessToken
        {
            get { return _AccessToken; }
            set { _AccessToken = value; }
        }
        /// <summary>
        /// The initializer and the DefaultValue attribute below must agree. A sender leaves
        /// UserName off the wire when it equals the default, and the receiver then keeps its own
        /// initializer, so both sides see the same value.
        /// </summary>
        private string _UserName = "";
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"UserName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string UserName
        {
            get { return _UserName; }
            set { _UserName = value; }
        }
        /// <summary>
        /// False is the default, so a false InitLogin never reaches the wire and only true costs
        /// bytes.
        /// </summary>
        private bool _InitLogin = default(bool);
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"InitLogin", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool InitLogin
        {
            get { return _InitLogin; }
            set { _InitLogin = value; }
        }
        private string _ServerVer = "";
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"ServerVer", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string ServerVer
        {
            get { return _ServerVer; }
            set { _ServerVer = value; }
        }
        private string _ClientVer = "";
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"ClientVer", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string ClientVer
        {
            get { return _ClientVer; }
            set { _ClientVer = value; }
        }
        private string _BundleIdentifier = "";
        [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"BundleIdentifier", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string BundleIdentifier
        {
            get { return _BundleIdentifier; }
            set { _BundleIdentifier = value; }
        }
        /// <summary>
        /// With TwosComplement, a uint is a plain varint of its value. For example, Device 5 is
        /// written as the single byte 0x05 after its tag, and 0 is not written at all.
        /// </summary>
        private uint _Device = default(uint);
        [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"Device", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint Device
        {
            get { return _Device; }
            set { _Device = value; }
        }
        private string _DeviceId = "";
        [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name=@"DeviceId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string DeviceId
        {
            get { return _DeviceId; }
            set { _DeviceId = value; }
        }
        private string _AdvId = "";
        [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = false, Name=@"AdvId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string AdvId
        {
            get { return _AdvId; }
            set { _AdvId = value; }
        }
        /// <summary>
        /// Tag 20 follows tag 9, leaving 10 to 19 unused in this class. Peers match fields only by
        /// these numbers, so renumbering a member breaks reading against peers that use the current
        /// numbers.
        /// </summary>
        private string _ExtLoginID = "";
        [global::ProtoBuf.ProtoMemberAttribute(20, IsRequired = false, Name=@"ExtLoginID", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string ExtLoginID
        {
            get { return _ExtLoginID; }
            set { _ExtLoginID = value; }
        }
        /// <summary>
        /// This repeated field has no setter. The list is created once, and deserialization appends
        /// into it, so merging into an existing instance adds to the entries already there. With no
        /// IsPacked setting, each element is written with its own tag, and an empty list writes
        /// nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _ClientOptions = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMemberAttribute(21, Name=@"ClientOptions", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> ClientOptions
        {
            get { return _ClientOptions; }
        }

        /// <summary>
        /// Holds fields whose tags this class does not declare. protobuf-net keeps them here on
        /// read and writes them back on serialize, so such fields survive a pass through this
        /// contract.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// With createIfMissing, the library allocates the store only on demand, so a message
        /// without unknown fields keeps extensionObject null.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Login reply contract. It has a required ack at tag 1, repeated nested Platform entries at
    /// tag 2, and an optional Type that is omitted when it is 0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"PRT_LOGIN_ARGS")]
    public class PRT_LOGIN_ARGS : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Required int with TwosComplement: it is always written, even when 0. A negative value is
        /// sign-extended to 64 bits, so an ack of -1 takes ten varint bytes.
        /// </summary>
        private int _ack;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"ack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ack
        {
            get { return _ack; }
            set { _ack = value; }
        }
        /// <summary>
        /// Each Platform is written as its own length-delimited sub-message under tag 2, in list
        /// order. Reading appends them to this getter-only list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Platform> _platforms = new global::System.Collections.Generic.List<Platform>();
        [global::ProtoBuf.ProtoMemberAttribute(2, Name=@"platforms", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Platform> platforms
        {
            get { return _platforms; }
        }

        private int _Type = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Type
        {
            get { return _Type; }
            set { _Type = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    
        /// <summary>
        /// Nested contract with two required fields, so type is written even when it is 0. Its
        /// contract name is Platform, independent of the enclosing class.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"Platform")]
        public class Platform : global::ProtoBuf.IExtensible
        {
            private int _type;
            [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int type
            {
                get { return _type; }
                set { _type = value; }
            }
            /// <summary>
            /// No initializer, so identifier starts null until it is set or read from tag 2.
            /// </summary>
            private string _identifier;
            [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"identifier", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string identifier
            {
                get { return _identifier; }
                set { _identifier = value; }
            }

            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
    
    }

    /// <summary>
    /// Single required field, so a Type of 0 is still written rather than omitted.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CMD_GET_INVITE_CODE_ARG")]
    public class CMD_GET_INVITE_CODE_ARG : global::ProtoBuf.IExtensible
    {
        private uint _Type;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint Type
        {
            get { return _Type; }
            set { _Type = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Reply with a required Ack plus optional invite details. Each uint and bool field defaults to
    /// 0 or false and is left off the wire at that value, so a reply with only Ack set serializes
    /// to tag 1 alone.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"PRT_GET_INVITE_CODE_ARG")]
    public class PRT_GET_INVITE_CODE_ARG : global::ProtoBuf.IExtensible
    {
        private int _Ack;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"Ack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Ack
        {
            get { return _Ack; }
            set { _Ack = value; }
        }
        private uint _Type = default(uint);
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint Type
        {
            get { return _Type; }
            set { _Type = value; }
        }
        /// <summary>
        /// Optional string. The receiver keeps its initializer when the sender's Code matched the
        /// default and was not written.
        /// </summary>
        private string _Code = "";
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"Code", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Code
        {
            get { return _Code; }
            set { _Code = value; }
        }
        private uint _CodeStat = default(uint);
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"CodeStat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint CodeStat
        {
            get { return _CodeStat; }
            set { _CodeStat = value; }
        }
        private uint _CodeMax = default(uint);
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"CodeMax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint CodeMax
        {
            get { return _CodeMax; }
            set { _CodeMax = value; }
        }
        private bool _RewardStat = default(bool);
        [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"RewardStat", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool RewardStat
        {
            get { return _RewardStat; }
            set { _RewardStat = value; }
        }
        /// <summary>
        /// Both reward counts are uint varints. Values up to 127 take one byte, and 128 needs two
        /// (0x80 0x01).
        /// </summary>
        private uint _OwnerReward = default(uint);
        [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"OwnerReward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint OwnerReward
        {
            get { return _OwnerReward; }
            set { _OwnerReward = value; }
        }
        private uint _ShareReward = default(uint);
        [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name=@"ShareReward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint ShareReward
        {
            get { return _ShareReward; }
            set { _ShareReward = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CMD_USE_INVITE_CODE_ARG")]
    public class CMD_USE_INVITE_CODE_ARG : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Required and without an initializer, so Code stays null until it is assigned or read
        /// from tag 1.
        /// </summary>
        private string _Code;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"Code", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Code
        {
            get { return _Code; }
            set { _Code = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Both fields are required, so Ack and Type are each written even when 0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"PRT_USE_INVITE_CODE_ARG")]
    public class PRT_USE_INVITE_CODE_ARG : global::ProtoBuf.IExtensible
    {
        private int _Ack;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"Ack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Ack
        {
            get { return _Ack; }
            set { _Ack = value; }
        }
        private uint _Type;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint Type
        {
            get { return _Type; }
            set { _Type = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Carries only the required Ack. Its serialized form is the tag-1 varint plus any preserved
    /// unknown fields.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"PRT_ENTER_GAME_ARG")]
    public class PRT_ENTER_GAME_ARG : global::ProtoBuf.IExtensible
    {
        private int _Ack;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"Ack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Ack
        {
            get { return _Ack; }
            set { _Ack = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CMD_IAP_ARG")]
    public class CMD_IAP_ARG : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The enum is required and has no initializer, so it starts as the enum's zero value. It
        /// is written as the varint of its underlying number, which means renumbering enum members
        /// changes what peers decode.
        /// </summary>
        private IAPAction _Action;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"Action", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public IAPAction Action
        {
            get { return _Action; }
            set { _Action = value; }
        }
        /// <summary>
        /// OrderId, ProductId, Data and Signature are all optional strings that share one rule:
        /// each is omitted when equal to its initializer.
        /// </summary>
        private string _OrderId = "";
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"OrderId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string OrderId
        {
            get { return _OrderId; }
            set { _OrderId = value; }
        }
        private string _ProductId = "";
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"ProductId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string ProductId
        {
            get { return _ProductId; }
            set { _ProductId = value; }
        }
        private string _Data = "";
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"Data", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Data
        {
            get { return _Data; }
            set { _Data = value; }
        }
        private string _Signature = "";
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"Signature", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Signature
        {
            get { return _Signature; }
            set { _Signature = value; }
        }
        /// <summary>
        /// The ANDROID initializer matches the DefaultValue. When Type is ANDROID, tag 6 is skipped
        /// and the receiver's own initializer restores ANDROID. Changing one without the other
        /// would make an omitted Type read back as a different member.
        /// </summary>
        private IAPType _Type = IAPType.ANDROID;
        [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(IAPType.ANDROID)]
        public IAPType Type
        {
            get { return _Type; }
            set { _Type = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Purchase reply contract. Ack is required; Action, ProductId, Points and OrderId are optional
    /// and omitted at their defaults.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"PRT_IAP_ARG")]
    public class PRT_IAP_ARG : global::ProtoBuf.IExtensible
    {
        private int _Ack;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"Ack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Ack
        {
            get { return _Ack; }
            set { _Ack = value; }
        }
        /// <summary>
        /// PURCHASE is both the initializer and the DefaultValue, so a reply whose Action is
        /// PURCHASE omits tag 2 and still reads back as PURCHASE.
        /// </summary>
        private IAPAction _Action = IAPAction.PURCHASE;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"Action", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(IAPAction.PURCHASE)]
        public IAPAction Action
        {
            get { return _Action; }
            set { _Action = value; }
        }
        private string _ProductId = "";
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"ProductId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string ProductId
        {
            get { return _ProductId; }
            set { _ProductId = value; }
        }
        /// <summary>
        /// A long with TwosComplement is a varint of the value. For example, 300 becomes the two
        /// bytes 0xAC 0x02 after the tag, while 0 is not written.
        /// </summary>
        private long _Points = default(long);
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"Points", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long Points
        {
            get { return _Points; }
            set { _Points = value; }
        }
        /// <summary>
        /// Tag numbers belong to each message separately. OrderId is tag 5 here but tag 2 in
        /// CMD_IAP_ARG, so the two classes are not interchangeable on the wire.
        /// </summary>
        private string _OrderId = "";
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"OrderId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string OrderId
        {
            get { return _OrderId; }
            set { _OrderId = value; }
        }

        /// <summary>
        /// Unknown tags in a reply are kept here and written back if the object is serialized
        /// again.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
#pragma warning restore CS1591, CS0612
