/*
 * Defines protobuf-net message contracts: a five-field request carrying an agent, account, name,
 * room and machine slot plus a timestamp, and a player-data record with money, level, experience
 * and VIP bands, current and kept positions, a flag, and a repeated list of per-game-type keep
 * entries. The serializer matches fields by their ProtoMember tag numbers, not by declaration
 * order or property name, so changing a tag breaks compatibility with peers already using it. Each
 * class keeps an extension object so that fields it does not know survive a read-then-write round
 * trip.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;

namespace protocolMap
{
	#region Gen By Proto
	[Serializable, ProtoContract(Name = @"CMD_MAPSERVER_CHECK_KEEP_VALID_ARG")]
	public partial class CMD_MAPSERVER_CHECK_KEEP_VALID_ARG : IExtensible
	{
		/// <summary>
		/// Required members are written even when they hold zero, unlike the optional members
		/// elsewhere in this file, which are skipped when equal to their declared default.
		/// </summary>
		private uint _AgentID;
		[ProtoMember(1, IsRequired = true, Name = @"AgentID", DataFormat = DataFormat.TwosComplement)]
		public uint AgentID
		{
			get { return _AgentID; }
			set { _AgentID = value; }
		}

		/// <summary>
		/// Tag 6 sits out of numeric order in the source; the serializer follows tag numbers, so
		/// this position in the class has no effect on the wire.
		/// </summary>
		private long _KeepDateTime = default(long);
		/// <summary>
		/// ZigZag maps signed values to unsigned before varint encoding, so a small negative such
		/// as -1 becomes 1 and takes one byte instead of ten.
		/// </summary>
		[ProtoMember(6, IsRequired = false, Name = @"KeepDateTime", DataFormat = DataFormat.ZigZag)]
		[DefaultValue(default(long))]
		public long KeepDateTime
		{
			get { return _KeepDateTime; }
			set { _KeepDateTime = value; }
		}

		private int _KeepRoomID;
		[ProtoMember(2, IsRequired = true, Name = @"KeepRoomID", DataFormat = DataFormat.TwosComplement)]
		public int KeepRoomID
		{
			get { return _KeepRoomID; }
			set { _KeepRoomID = value; }
		}

		private int _KeepMachineIndex;
		[ProtoMember(3, IsRequired = true, Name = @"KeepMachineIndex", DataFormat = DataFormat.TwosComplement)]
		public int KeepMachineIndex
		{
			get { return _KeepMachineIndex; }
			set { _KeepMachineIndex = value; }
		}

		private uint _AccID;
		[ProtoMember(4, IsRequired = true, Name = @"AccID", DataFormat = DataFormat.TwosComplement)]
		public uint AccID
		{
			get { return _AccID; }
			set { _AccID = value; }
		}

		/// <summary>
		/// Starts null because it has no initializer; callers should set it before serializing,
		/// since it is marked required.
		/// </summary>
		private string _Name;
		[ProtoMember(5, IsRequired = true, Name = @"Name", DataFormat = DataFormat.Default)]
		public string Name
		{
			get { return _Name; }
			set { _Name = value; }
		}

		/// <summary>
		/// Lazily holds unrecognized fields; Extensible.GetExtensionObject creates it on demand
		/// only when createIfMissing is true.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name = @"PRT_PLAYER_DATA_ARG")]
	public partial class PRT_PLAYER_DATA_ARG : IExtensible
	{
		/// <summary>
		/// Tag 1 is the only required member of this class; every other scalar here is optional and
		/// is omitted when it equals its default.
		/// </summary>
		private ulong _Money;
		[ProtoMember(1, IsRequired = true, Name = @"Money", DataFormat = DataFormat.TwosComplement)]
		public ulong Money
		{
			get { return _Money; }
			set { _Money = value; }
		}

		/// <summary>
		/// Initialized to match its DefaultValue, so an instance built in code and one read from a
		/// message without this field both hold the same value.
		/// </summary>
		private string _Name = "";
		[ProtoMember(2, IsRequired = false, Name = @"Name", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string Name
		{
			get { return _Name; }
			set { _Name = value; }
		}

		/// <summary>
		/// Because optional members equal to their default are not written, a receiver cannot tell
		/// an explicit zero from an absent field.
		/// </summary>
		private uint _Level = default(uint);
		[ProtoMember(3, IsRequired = false, Name = @"Level", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint Level
		{
			get { return _Level; }
			set { _Level = value; }
		}

		private ulong _Exp = default(ulong);
		[ProtoMember(4, IsRequired = false, Name = @"Exp", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(ulong))]
		public ulong Exp
		{
			get { return _Exp; }
			set { _Exp = value; }
		}

		private ulong _ExpBottom = default(ulong);
		[ProtoMember(5, IsRequired = false, Name = @"ExpBottom", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(ulong))]
		public ulong ExpBottom
		{
			get { return _ExpBottom; }
			set { _ExpBottom = value; }
		}

		private ulong _ExpTop = default(ulong);
		[ProtoMember(6, IsRequired = false, Name = @"ExpTop", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(ulong))]
		public ulong ExpTop
		{
			get { return _ExpTop; }
			set { _ExpTop = value; }
		}

		private int _VipLevel = default(int);
		[ProtoMember(7, IsRequired = false, Name = @"VipLevel", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int VipLevel
		{
			get { return _VipLevel; }
			set { _VipLevel = value; }
		}

		private int _VipPoint = default(int);
		[ProtoMember(8, IsRequired = false, Name = @"VipPoint", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int VipPoint
		{
			get { return _VipPoint; }
			set { _VipPoint = value; }
		}

		private int _VipPointBottom = default(int);
		[ProtoMember(9, IsRequired = false, Name = @"VipPointBottom", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int VipPointBottom
		{
			get { return _VipPointBottom; }
			set { _VipPointBottom = value; }
		}

		private int _VipPointTop = default(int);
		[ProtoMember(10, IsRequired = false, Name = @"VipPointTop", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int VipPointTop
		{
			get { return _VipPointTop; }
			set { _VipPointTop = value; }
		}

		private int _RoomID = default(int);
		[ProtoMember(11, IsRequired = false, Name = @"RoomID", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int RoomID
		{
			get { return _RoomID; }
			set { _RoomID = value; }
		}

		private int _MachineIndex = default(int);
		[ProtoMember(12, IsRequired = false, Name = @"MachineIndex", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int MachineIndex
		{
			get { return _MachineIndex; }
			set { _MachineIndex = value; }
		}

		private int _KeepRoomID = default(int);
		[ProtoMember(13, IsRequired = false, Name = @"KeepRoomID", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int KeepRoomID
		{
			get { return _KeepRoomID; }
			set { _KeepRoomID = value; }
		}

		private int _KeepMachineIndex = default(int);
		[ProtoMember(14, IsRequired = false, Name = @"KeepMachineIndex", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int KeepMachineIndex
		{
			get { return _KeepMachineIndex; }
			set { _KeepMachineIndex = value; }
		}

		/// <summary>
		/// Stored as a double here and in CKeepInfo, whereas the request class above carries
		/// KeepDateTime as a ZigZag long under tag 6, so the two are not wire-compatible with each
		/// other.
		/// </summary>
		private double _KeepDateTime = default(double);
		[ProtoMember(15, IsRequired = false, Name = @"KeepDateTime", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(double))]
		public double KeepDateTime
		{
			get { return _KeepDateTime; }
			set { _KeepDateTime = value; }
		}

		/// <summary>
		/// Tags 16 and 17 are the first that need a two-byte field key: the key is the tag shifted
		/// left by three bits plus the wire type, and 16 &lt;&lt; 3 = 128 exceeds the 127 that fits
		/// in a single varint byte.
		/// </summary>
		private uint _Flag = default(uint);
		[ProtoMember(16, IsRequired = false, Name = @"Flag", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint Flag
		{
			get { return _Flag; }
			set { _Flag = value; }
		}

		/// <summary>
		/// Read-only and created with the object, so it is never null; deserialization adds entries
		/// to this existing list, which means reading into a reused instance appends to whatever it
		/// already holds, and an empty list writes nothing.
		/// </summary>
		private readonly List<PRT_PLAYER_DATA_ARG.CKeepInfo> _KeepInfos = new List<PRT_PLAYER_DATA_ARG.CKeepInfo>();
		[ProtoMember(17, Name = @"KeepInfos", DataFormat = DataFormat.Default)]
		public List<PRT_PLAYER_DATA_ARG.CKeepInfo> KeepInfos
		{
			get { return _KeepInfos; }
		}

		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		[Serializable, ProtoContract(Name = @"CKeepInfo")]
		public partial class CKeepInfo : IExtensible
		{
			/// <summary>
			/// Nested entry type for tag 17; all four of its fields are optional, so an entry with
			/// every value at zero encodes as an empty message.
			/// </summary>
			private int _GameType = default(int);
			[ProtoMember(1, IsRequired = false, Name = @"GameType", DataFormat = DataFormat.TwosComplement)]
			[DefaultValue(default(int))]
			public int GameType
			{
				get { return _GameType; }
				set { _GameType = value; }
			}

			private int _KeepRoomID = default(int);
			[ProtoMember(2, IsRequired = false, Name = @"KeepRoomID", DataFormat = DataFormat.TwosComplement)]
			[DefaultValue(default(int))]
			public int KeepRoomID
			{
				get { return _KeepRoomID; }
				set { _KeepRoomID = value; }
			}

			private int _KeepMachineIndex = default(int);
			[ProtoMember(3, IsRequired = false, Name = @"KeepMachineIndex", DataFormat = DataFormat.TwosComplement)]
			[DefaultValue(default(int))]
			public int KeepMachineIndex
			{
				get { return _KeepMachineIndex; }
				set { _KeepMachineIndex = value; }
			}

			private double _KeepDateTime = default(double);
			[ProtoMember(4, IsRequired = false, Name = @"KeepDateTime", DataFormat = DataFormat.TwosComplement)]
			[DefaultValue(default(double))]
			public double KeepDateTime
			{
				get { return _KeepDateTime; }
				set { _KeepDateTime = value; }
			}

			/// <summary>
			/// Each nested entry keeps its own unknown-field store, independent of its parent
			/// record's store.
			/// </summary>
			private IExtension extensionObject;
			IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}

	}
	#endregion

}
