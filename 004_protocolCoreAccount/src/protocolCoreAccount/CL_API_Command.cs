/*
 * Declares three protobuf-net message contracts, each a plain class whose properties only read and
 * write a backing field, so all wire behaviour comes from the ProtoContract and ProtoMember
 * attributes. protobuf-net identifies every value on the wire by the numeric tag in ProtoMember,
 * not by property name or order. Members marked IsRequired are written on every serialization,
 * while the optional ones carry a DefaultValue that matches their field initializer. Each class
 * also implements IExtensible so that fields it does not declare survive a round-trip.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace protocolCoreAccount
{
    /// <summary>
    /// API Command from Agent
    /// </summary>
    [Serializable, ProtoContract(Name = @"CMD_API_CREATE_ARG")]
    public class CMD_API_CREATE_ARG : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The fields without initializers back required members, so a new instance holds 0 or null
        /// until the caller sets them before serializing.
        /// </summary>
        private uint _AgentID;
        private string _Account;
        private string _Password;
        private string _IpAddress;
        /// <summary>
        /// Each initializer equals the member's DefaultValue, so an instance built in code agrees
        /// with one deserialized from a message that omitted the field, since protobuf-net leaves
        /// an absent field's backing value untouched.
        /// </summary>
        private uint _Campaign = default(uint);
        private uint _Device = default(uint);
        private string _ClientVer = "";
        private string _BundleID = "";
        private string _DeviceId = "";
        private string _ExtLoginID = "";
        private string _AdvId = "";

        /// <summary>
        /// The tag number is the wire identity, so changing it breaks compatibility with any peer
        /// using the old number. For example, AgentID = 300 with tag 1 is encoded as the key byte
        /// 0x08 followed by the varint bytes 0xAC 0x02.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"AgentID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint AgentID
        {
            get { return _AgentID; }
            set { _AgentID = value; }
        }

        [ProtoMember(2, IsRequired = true, Name = @"Account", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Account
        {
            get { return _Account; }
            set { _Account = value; }
        }

        [ProtoMember(3, IsRequired = true, Name = @"Password", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Password
        {
            get { return _Password; }
            set { _Password = value; }
        }

        [ProtoMember(4, IsRequired = true, Name = @"IpAddress", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string IpAddress
        {
            get { return _IpAddress; }
            set { _IpAddress = value; }
        }

        /// <summary>
        /// Optional members whose value equals DefaultValue are not written by protobuf-net, so a
        /// Campaign of 0 adds no bytes and reads back as 0 through the initializer.
        /// </summary>
        [ProtoMember(5, IsRequired = false, Name = @"Campaign", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint Campaign
        {
            get { return _Campaign; }
            set { _Campaign = value; }
        }

        [ProtoMember(6, IsRequired = false, Name = @"Device", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint Device
        {
            get { return _Device; }
            set { _Device = value; }
        }

        /// <summary>
        /// Tags jump from 6 to 9 and later from 11 to 20, and that is allowed: tags need not be
        /// contiguous, but reusing a number for a different meaning would misread older messages.
        /// </summary>
        [ProtoMember(9, IsRequired = false, Name = @"ClientVer", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string ClientVer
        {
            get { return _ClientVer; }
            set { _ClientVer = value; }
        }

        [ProtoMember(10, IsRequired = false, Name = @"BundleID", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string BundleID
        {
            get { return _BundleID; }
            set { _BundleID = value; }
        }

        [ProtoMember(11, IsRequired = false, Name = @"DeviceId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string DeviceId
        {
            get { return _DeviceId; }
            set { _DeviceId = value; }
        }

        [ProtoMember(20, IsRequired = false, Name = @"ExtLoginID", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string ExtLoginID
        {
            get { return _ExtLoginID; }
            set { _ExtLoginID = value; }
        }

        [ProtoMember(21, IsRequired = false, Name = @"AdvId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string AdvId
        {
            get { return _AdvId; }
            set { _AdvId = value; }
        }

        /// <summary>
        /// Holds fields with tags this class does not declare; Extensible.GetExtensionObject
        /// creates it lazily only when createIfMissing is true, letting unknown data be re-emitted
        /// on serialization.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Carries a point change for one account, named by AccessToken rather than an account id, plus
    /// a Free flag and optional TopUp and VipPoints values.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CMD_API_ADDPOINTS_ARG")]
    public class CMD_API_ADDPOINTS_ARG : global::ProtoBuf.IExtensible
    {
        private uint _AgentID;
        private string _AccessToken;
        private string _Action;
        private long _Points;
        private bool _Free;
        private string _IpAddress;
        private double _TopUp = default(double);
        private int _VipPoints = default(int);

        [ProtoMember(1, IsRequired = true, Name = @"AgentID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint AgentID
        {
            get { return _AgentID; }
            set { _AgentID = value; }
        }

        [ProtoMember(2, IsRequired = true, Name = @"AccessToken", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string AccessToken
        {
            get { return _AccessToken; }
            set { _AccessToken = value; }
        }

        [ProtoMember(3, IsRequired = true, Name = @"Action", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Action
        {
            get { return _Action; }
            set { _Action = value; }
        }

        /// <summary>
        /// Because Points is a signed long encoded as plain two's complement rather than ZigZag, a
        /// negative value such as -1 takes the full 10 varint bytes on the wire, while small
        /// positive values stay short.
        /// </summary>
        [ProtoMember(4, IsRequired = true, Name = @"Points", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long Points
        {
            get { return _Points; }
            set { _Points = value; }
        }

        /// <summary>
        /// Being required, Free is written even when false, encoded as a varint 0 or 1.
        /// </summary>
        [ProtoMember(5, IsRequired = true, Name = @"Free", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool Free
        {
            get { return _Free; }
            set { _Free = value; }
        }

        [ProtoMember(6, IsRequired = true, Name = @"IpAddress", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string IpAddress
        {
            get { return _IpAddress; }
            set { _IpAddress = value; }
        }

        /// <summary>
        /// TopUp and VipPoints are optional, so a 0 value for either is omitted from the message
        /// and reads back as 0 through the field initializers.
        /// </summary>
        [ProtoMember(7, IsRequired = false, Name = @"TopUp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(double))]
        public double TopUp
        {
            get { return _TopUp; }
            set { _TopUp = value; }
        }

        [ProtoMember(8, IsRequired = false, Name = @"VipPoints", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int VipPoints
        {
            get { return _VipPoints; }
            set { _VipPoints = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Identifies the account by a numeric AccountId and keeps normal and free points as two
    /// separate counts instead of the single Points value plus Free flag used above.
    /// </summary>
    [Serializable, ProtoContract(Name = @"PRT_CHECK_ADDPOINTS_ARG")]
    public class PRT_CHECK_ADDPOINTS_ARG : global::ProtoBuf.IExtensible
    {
        private uint _AccountId;
        private long _Points;
        private long _FreePoints;
        private int _VipPoints;
        private string _Action;

        /// <summary>
        /// Every member of this message is required and none has an initializer, so all five fields
        /// are written each time, zeros included, and Action stays null unless it is set.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"AccountId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint AccountId
        {
            get { return _AccountId; }
            set { _AccountId = value; }
        }

        [ProtoMember(2, IsRequired = true, Name = @"Points", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long Points
        {
            get { return _Points; }
            set { _Points = value; }
        }

        [ProtoMember(3, IsRequired = true, Name = @"FreePoints", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long FreePoints
        {
            get { return _FreePoints; }
            set { _FreePoints = value; }
        }

        [ProtoMember(4, IsRequired = true, Name = @"VipPoints", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int VipPoints
        {
            get { return _VipPoints; }
            set { _VipPoints = value; }
        }

        [ProtoMember(5, IsRequired = true, Name = @"Action", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Action
        {
            get { return _Action; }
            set { _Action = value; }
        }

        /// <summary>
        /// Same unknown-field store as in the other two classes, kept separately for each instance.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }
}
