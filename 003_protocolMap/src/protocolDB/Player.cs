// A message class that the precompiled serializer reads and writes; its fields, types and
// numbers follow that serializer.
namespace protocolDB
{
    /// <summary>
    /// Every member number here is from 1 to 14, so each field key is one byte of (number &lt;&lt;
    /// 3) | wire type; for example, Data at 12 is length-delimited (type 2), giving (12 &lt;&lt; 3)
    /// | 2 = 98.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"Player")]
    public class Player : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Unsigned fields with TwosComplement are plain varints carrying 7 bits per byte, so an Id
        /// of 300 takes 2 bytes and the largest uint takes 5.
        /// </summary>
        private uint _Id;
        [global::ProtoBuf.ProtoMemberAttribute(1, Name = @"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        private uint _AccountId;
        [global::ProtoBuf.ProtoMemberAttribute(2, Name = @"AccountId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint AccountId
        {
            get { return _AccountId; }
            set { _AccountId = value; }
        }
        /// <summary>
        /// Name is written as a length prefix followed by its UTF-8 bytes; a null Name is left out
        /// of the message.
        /// </summary>
        private string _Name;
        [global::ProtoBuf.ProtoMemberAttribute(3, Name = @"Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
        private uint _Flag;
        [global::ProtoBuf.ProtoMemberAttribute(4, Name = @"Flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint Flag
        {
            get { return _Flag; }
            set { _Flag = value; }
        }
        private uint _GmLevel;
        [global::ProtoBuf.ProtoMemberAttribute(5, Name = @"GmLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint GmLevel
        {
            get { return _GmLevel; }
            set { _GmLevel = value; }
        }
        private uint _Level;
        [global::ProtoBuf.ProtoMemberAttribute(6, Name = @"Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint Level
        {
            get { return _Level; }
            set { _Level = value; }
        }
        /// <summary>
        /// Exp, like Points and FreePoints below, is a 64-bit unsigned varint of 1 to 10 bytes.
        /// </summary>
        private ulong _Exp;
        [global::ProtoBuf.ProtoMemberAttribute(7, Name = @"Exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong Exp
        {
            get { return _Exp; }
            set { _Exp = value; }
        }
        /// <summary>
        /// VipPoint is signed: a negative value is sign-extended to 64 bits and takes the full 10
        /// bytes, while 0 to 127 take 1 byte.
        /// </summary>
        private int _VipPoint;
        [global::ProtoBuf.ProtoMemberAttribute(8, Name = @"VipPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int VipPoint
        {
            get { return _VipPoint; }
            set { _VipPoint = value; }
        }
        private ulong _Points;
        [global::ProtoBuf.ProtoMemberAttribute(9, Name = @"Points", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong Points
        {
            get { return _Points; }
            set { _Points = value; }
        }
        private ulong _FreePoints;
        [global::ProtoBuf.ProtoMemberAttribute(10, Name = @"FreePoints", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong FreePoints
        {
            get { return _FreePoints; }
            set { _FreePoints = value; }
        }
        /// <summary>
        /// UpdateTime is a signed 64-bit varint, so a negative value also takes 10 bytes.
        /// </summary>
        private long _UpdateTime;
        [global::ProtoBuf.ProtoMemberAttribute(11, Name = @"UpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long UpdateTime
        {
            get { return _UpdateTime; }
            set { _UpdateTime = value; }
        }
        /// <summary>
        /// Data keeps the array reference it is given, and the getter hands back that same array,
        /// so changing the array's contents after setting it changes what is written.
        /// </summary>
        private byte[] _Data;
        [global::ProtoBuf.ProtoMemberAttribute(12, Name = @"Data", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] Data
        {
            get { return _Data; }
            set { _Data = value; }
        }
        private int _Apps;
        [global::ProtoBuf.ProtoMemberAttribute(13, Name = @"Apps", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Apps
        {
            get { return _Apps; }
            set { _Apps = value; }
        }
        /// <summary>
        /// Nothing here ties DataSize to the length of Data; whoever fills the message sets both.
        /// </summary>
        private uint _DataSize;
        [global::ProtoBuf.ProtoMemberAttribute(14, Name = @"DataSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint DataSize
        {
            get { return _DataSize; }
            set { _DataSize = value; }
        }
        /// <summary>
        /// Holds fields met while reading whose numbers this class does not declare, so writing the
        /// message again keeps them; the store is made only when asked for with createIfMissing
        /// true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
