/*
 * Carries a player's shared record as a protobuf-net message: identity (Id, AccountId, Name,
 * Flag), GmLevel, Level, experience, a VIP score and two point counters, in fields 1 to 10. Every
 * member is required, so a full record is written even for a new player whose counters are all
 * zero. Unknown fields go to the extension store and are kept when the record is serialized again.
 */
using System;
using ProtoBuf;

namespace protocolDB
{
	[Serializable, ProtoContract(Name=@"PlayerShare")]
	public class PlayerShare : IExtensible
	{
		private uint _Id;
		[ProtoMember(1, IsRequired = true, Name=@"Id", DataFormat = DataFormat.TwosComplement)]
		public uint Id
		{
			get { return _Id; }
			set { _Id = value; }
		}
		
		private uint _AccountId;
		[ProtoMember(2, IsRequired = true, Name=@"AccountId", DataFormat = DataFormat.TwosComplement)]
		public uint AccountId
		{
			get { return _AccountId; }
			set { _AccountId = value; }
		}
		
		private string _Name;
		[ProtoMember(3, IsRequired = true, Name=@"Name", DataFormat = DataFormat.Default)]
		public string Name
		{
			get { return _Name; }
			set { _Name = value; }
		}
		
		private uint _Flag;
		[ProtoMember(4, IsRequired = true, Name=@"Flag", DataFormat = DataFormat.TwosComplement)]
		public uint Flag
		{
			get { return _Flag; }
			set { _Flag = value; }
		}
		
		private uint _GmLevel;
		[ProtoMember(5, IsRequired = true, Name=@"GmLevel", DataFormat = DataFormat.TwosComplement)]
		public uint GmLevel
		{
			get { return _GmLevel; }
			set { _GmLevel = value; }
		}

		private uint _Level;
		[ProtoMember(6, IsRequired = true, Name=@"Level", DataFormat = DataFormat.TwosComplement)]
		public uint Level
		{
			get { return _Level; }
			set { _Level = value; }
		}
		/// <summary>
		/// Exp is an unsigned 64-bit varint, so its size grows with the value: 1,000,000 lies
		/// between 2^14 and 2^21 and takes three bytes.
		/// </summary>
		private ulong _Exp;
		[ProtoMember(7, IsRequired = true, Name=@"Exp", DataFormat = DataFormat.TwosComplement)]
		public ulong Exp
		{
			get { return _Exp; }
			set { _Exp = value; }
		}

		/// <summary>
		/// VipPoint is the only signed member here and uses plain varint, so a negative value takes
		/// ten bytes.
		/// </summary>
		private int _VipPoint;
		[ProtoMember(8, IsRequired = true, Name=@"VipPoint", DataFormat = DataFormat.TwosComplement)]
		public int VipPoint
		{
			get { return _VipPoint; }
			set { _VipPoint = value; }
		}
		
		/// <summary>
		/// Points and FreePoints are separate fields 9 and 10, with key bytes 0x48 and 0x50.
		/// </summary>
		private ulong _Points;
		[ProtoMember(9, IsRequired = true, Name=@"Points", DataFormat = DataFormat.TwosComplement)]
		public ulong Points
		{
			get { return _Points; }
			set { _Points = value; }
		}
		
		private ulong _FreePoints;
		[ProtoMember(10, IsRequired = true, Name=@"FreePoints", DataFormat = DataFormat.TwosComplement)]
		public ulong FreePoints
		{
			get { return _FreePoints; }
			set { _FreePoints = value; }
		}

		/// <summary>
		/// Holds fields that were read but not recognised, so a round trip keeps them.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
