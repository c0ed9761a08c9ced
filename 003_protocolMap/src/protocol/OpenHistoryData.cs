/*
 * Holds one record as a protobuf-net message with eight optional fields, numbered 1 to 8, plus an
 * extension slot that keeps any fields the contract does not declare. Each property is a plain
 * get/set over a backing field. Each backing field starts at the same value its DefaultValue
 * attribute names, so a freshly built object already matches the declared defaults. The class is
 * partial, so other declarations can add to the same type.
 */
namespace protocol
{
	[System.Serializable]
	[ProtoBuf.ProtoContract(Name = @"OpenHistoryData")]
	public partial class OpenHistoryData : ProtoBuf.IExtensible
	{
		private int _DataID = default(int);
		/// <summary>
		/// Members are identified on the wire by field number, not by property name, so renumbering
		/// a member breaks compatibility with data that has already been written. TwosComplement
		/// writes the value as a plain varint.
		/// </summary>
		[ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"DataID", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int DataID
		{
			get { return _DataID; }
			set { _DataID = value; }
		}
		private int _Type = default(int);
		[ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"Type", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int Type
		{
			get { return _Type; }
			set { _Type = value; }
		}
		private int _ExtType = default(int);
		[ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = @"ExtType", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int ExtType
		{
			get { return _ExtType; }
			set { _ExtType = value; }
		}
		/// <summary>
		/// Name starts as an empty string rather than null, matching the DefaultValue below, so an
		/// unset Name reads as "" after construction.
		/// </summary>
		private string _Name = "";
		[ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name = @"Name", DataFormat = ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string Name
		{
			get { return _Name; }
			set { _Name = value; }
		}
		private int _MachineID = default(int);
		[ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name = @"MachineID", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int MachineID
		{
			get { return _MachineID; }
			set { _MachineID = value; }
		}
		private double _OpenMoney = default(double);
		[ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name = @"OpenMoney", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(double))]
		public double OpenMoney
		{
			get { return _OpenMoney; }
			set { _OpenMoney = value; }
		}
		private long _OpenTime = default(long);
		[ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name = @"OpenTime", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long OpenTime
		{
			get { return _OpenTime; }
			set { _OpenTime = value; }
		}
		private ulong _RawID = default(ulong);
		[ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name = @"RawID", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(ulong))]
		public ulong RawID
		{
			get { return _RawID; }
			set { _RawID = value; }
		}
		/// <summary>
		/// The Extensible helper creates this object only when createIfMissing is true. Until then
		/// it stays null and holds nothing.
		/// </summary>
		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
