/*
 * Declares protobuf-net wire contracts that carry a Player or PlayerShare object along with agent,
 * account, acknowledgement, callback and update fields. There is no logic; serialization is driven
 * entirely by the attributes. Every class puts AgentID at tag 1. Required fields are written even
 * when they hold their type's default. Optional fields are left off the wire when they equal their
 * default, so a reader that does not receive one sees the field initializer's value. Fields with
 * the same name do not keep the same tag across classes, for example RandAccessCode, Act and
 * ExtraData, so values must be copied by property name.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace protocolDB
{
    /// <summary>
    /// All seven fields are required, so each is written on every save even when it is zero.
    /// CallBackType and the two CallBackValue ints are carried as plain numbers; nothing in this
    /// class gives them a meaning.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CMD_SAVE_ARG")]
    public class CMD_SAVE_ARG : global::ProtoBuf.IExtensible
    {
        private uint _AgentID;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"AgentID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint AgentID
        {
            get { return _AgentID; }
            set { _AgentID = value; }
        }

        /// <summary>
        /// DataFormat.Default writes the Player as a nested, length-prefixed sub-message at tag 2.
        /// Its contents depend on the Player type's own contract.
        /// </summary>
        private Player _PlayerData;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"PlayerData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public Player PlayerData
        {
            get { return _PlayerData; }
            set { _PlayerData = value; }
        }

        private int _CallBackType;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"CallBackType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int CallBackType
        {
            get { return _CallBackType; }
            set { _CallBackType = value; }
        }

        private int _CallBackValue1;
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name=@"CallBackValue1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int CallBackValue1
        {
            get { return _CallBackValue1; }
            set { _CallBackValue1 = value; }
        }

        private int _CallBackValue2;
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = true, Name=@"CallBackValue2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int CallBackValue2
        {
            get { return _CallBackValue2; }
            set { _CallBackValue2 = value; }
        }

        /// <summary>
        /// RandAccessCode is tag 6 here but tag 5 in PRT_LOAD_ARG. Code that matches a save to a
        /// load must compare the property values, not rely on their positions.
        /// </summary>
        private int _RandAccessCode;
        [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = true, Name=@"RandAccessCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int RandAccessCode
        {
            get { return _RandAccessCode; }
            set { _RandAccessCode = value; }
        }

        private int _NetVipSeq;
        [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = true, Name=@"NetVipSeq", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int NetVipSeq
        {
            get { return _NetVipSeq; }
            set { _NetVipSeq = value; }
        }
        
        private global::ProtoBuf.IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"PRT_LOAD_ARG")]
    public class PRT_LOAD_ARG : global::ProtoBuf.IExtensible
    {
        private uint _AgentID;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"AgentID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint AgentID
        {
            get { return _AgentID; }
            set { _AgentID = value; }
        }

        /// <summary>
        /// Ack is a required signed varint, so a negative value takes ten bytes on the wire. No
        /// value is given a meaning in this class.
        /// </summary>
        private int _Ack;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"Ack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Ack
        {
            get { return _Ack; }
            set { _Ack = value; }
        }

        /// <summary>
        /// AccountId is optional. The initializer yields 0, so a message without tag 3 leaves
        /// AccountId at 0, and a real ID of 0 cannot be told apart from one that was never sent.
        /// </summary>
        private uint _AccountId = uint.Parse("0");

        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = @"AccountId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0L)]
        public uint AccountId
        {
            get { return _AccountId; }
            set { _AccountId = value; }
        }

        /// <summary>
        /// PlayerData is optional and starts as null. When the sender leaves it unset nothing is
        /// written, and the reader keeps null, so callers must check it before use whatever Ack
        /// holds.
        /// </summary>
        private Player _PlayerData = null;

        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name = @"PlayerData", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
        public Player PlayerData
        {
            get { return _PlayerData; }
            set { _PlayerData = value; }
        }

        private int _RandAccessCode;
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = true, Name=@"RandAccessCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int RandAccessCode
        {
            get { return _RandAccessCode; }
            set { _RandAccessCode = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Only AgentID and Id are required. Level through UpdateTime are optional, so a sender can
    /// fill just the values it changes.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CMD_SAVE_PART_ARG")]
    public class CMD_SAVE_PART_ARG : global::ProtoBuf.IExtensible
    {
        private uint _AgentID;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"AgentID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint AgentID
        {
            get { return _AgentID; }
            set { _AgentID = value; }
        }

        private uint _Id;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        /// <summary>
        /// Each optional numeric field here defaults to zero, and protobuf-net skips a non-required
        /// member that equals its default. A field deliberately set to 0 is therefore not sent, and
        /// the reader cannot distinguish it from "not changed". Any code treating zero as
        /// "unchanged" relies on this.
        /// </summary>
        private uint _Level = default(uint);
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
		public uint Level
		{
			get { return _Level; }
        	set { _Level = value; }
        }

        private ulong _Exp = default(ulong);
		[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"Exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(ulong))]
		public ulong Exp
		{
			get { return _Exp; }
        	set { _Exp = value; }
        }

        /// <summary>
        /// VipPoint is the only signed int among the optional counters. A negative value is still
        /// written, as a ten-byte varint, because only zero matches the default.
        /// </summary>
        private int _VipPoint = default(int);
		[global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"VipPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
		public int VipPoint
		{
			get { return _VipPoint; }
        	set { _VipPoint = value; }
        }

        private ulong _Points = default(ulong);
		[global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"Points", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(ulong))]
		public ulong Points
		{
			get { return _Points; }
        	set { _Points = value; }
        }

        private ulong _FreePoints = default(ulong);
		[global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"FreePoints", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(ulong))]
		public ulong FreePoints
		{
			get { return _FreePoints; }
        	set { _FreePoints = value; }
        }

        /// <summary>
        /// UpdateTime is a signed 64-bit varint and is omitted when it is 0. Its unit and epoch are
        /// not fixed by this class.
        /// </summary>
        private long _UpdateTime = default(long);
		[global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name=@"UpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(long))]
		public long UpdateTime
		{
			get { return _UpdateTime; }
        	set { _UpdateTime = value; }
        }
        
        private global::ProtoBuf.IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// AgentID, AccountId and Act are required and always written; only ExtraData may be omitted.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CMD_LOAD_SHARE_ARG")]
    public class CMD_LOAD_SHARE_ARG : global::ProtoBuf.IExtensible
    {
        private uint _AgentID;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"AgentID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint AgentID
        {
            get { return _AgentID; }
            set { _AgentID = value; }
        }

        private uint _AccountId;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"AccountId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint AccountId
        {
            get { return _AccountId; }
            set { _AccountId = value; }
        }

        private string _Act;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"Act", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Act
        {
            get { return _Act; }
            set { _Act = value; }
        }

        /// <summary>
        /// The initializer and the DefaultValue agree. If ExtraData equals that default it is not
        /// written, and a reader that receives no tag 4 keeps the initializer's value, so an absent
        /// field never reads back as null.
        /// </summary>
        private string _ExtraData = "";
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"ExtraData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string ExtraData
        {
            get { return _ExtraData; }
            set { _ExtraData = value; }
        }
        
        private global::ProtoBuf.IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Uses the same names as CMD_LOAD_SHARE_ARG but different tags and rules. Act moves from
    /// required tag 3 to optional tag 4, ExtraData moves from tag 4 to tag 6, and Ack and
    /// PlayerShareData are added.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"PRT_LOAD_SHARE_ARG")]
    public class PRT_LOAD_SHARE_ARG : global::ProtoBuf.IExtensible
    {
        private uint _AgentID;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"AgentID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint AgentID
        {
            get { return _AgentID; }
            set { _AgentID = value; }
        }

        private int _Ack;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"Ack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Ack
        {
            get { return _Ack; }
            set { _Ack = value; }
        }

        private uint _AccountId = uint.Parse("0");
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = @"AccountId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0L)]
        public uint AccountId
        {
            get { return _AccountId; }
            set { _AccountId = value; }
        }

        private string _Act = "";
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name = @"Act", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
        public string Act
        {
            get { return _Act; }
            set { _Act = value; }
        }

        /// <summary>
        /// PlayerShareData is optional and null by default. When it is not sent the reader gets
        /// null, so callers must check it before reading share data.
        /// </summary>
        private PlayerShare _PlayerShareData = null;
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name = @"PlayerShareData", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
        public PlayerShare PlayerShareData
        {
            get { return _PlayerShareData; }
            set { _PlayerShareData = value; }
        }

        private string _ExtraData = "";
        [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"ExtraData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string ExtraData
        {
            get { return _ExtraData; }
            set { _ExtraData = value; }
        }
        
        /// <summary>
        /// As in the other classes, this holds undeclared fields so they are written back out on
        /// re-serialization. The holder is allocated only on demand.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
