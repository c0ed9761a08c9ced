// A message class that the precompiled serializer reads and writes; its fields, types and
// numbers follow that serializer.
namespace protocolCoreLog
{
    /// <summary>
    /// Log record with a timestamp, a flag and a type, player and account ids, three numbers and
    /// two strings, numbered 1 through 10. Every key still fits in one byte.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"CMD_ACTLOG_ARG")]
    public class CMD_ACTLOG_ARG : global::ProtoBuf.IExtensible
    {
        private long _LogTime;
        [global::ProtoBuf.ProtoMemberAttribute(1, Name = @"LogTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long LogTime
        {
            get { return _LogTime; }
            set { _LogTime = value; }
        }
        private uint _Flag;
        /// <summary>
        /// Flag is field 2 and Type is field 3, the reverse of CMD_ACCLOG_ARG.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, Name = @"Flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint Flag
        {
            get { return _Flag; }
            set { _Flag = value; }
        }
        private uint _Type;
        [global::ProtoBuf.ProtoMemberAttribute(3, Name = @"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint Type
        {
            get { return _Type; }
            set { _Type = value; }
        }
        private uint _PlayerId;
        /// <summary>
        /// PlayerId and AccountId are separate unsigned varints under keys 0x20 and 0x28.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(4, Name = @"PlayerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint PlayerId
        {
            get { return _PlayerId; }
            set { _PlayerId = value; }
        }
        private uint _AccountId;
        [global::ProtoBuf.ProtoMemberAttribute(5, Name = @"AccountId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint AccountId
        {
            get { return _AccountId; }
            set { _AccountId = value; }
        }
        private long _Num1;
        /// <summary>
        /// Num1 and Num2 are longs under keys 0x30 and 0x38; a negative value takes ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(6, Name = @"Num1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long Num1
        {
            get { return _Num1; }
            set { _Num1 = value; }
        }
        private long _Num2;
        [global::ProtoBuf.ProtoMemberAttribute(7, Name = @"Num2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long Num2
        {
            get { return _Num2; }
            set { _Num2 = value; }
        }
        private ulong _Num3;
        /// <summary>
        /// Num3 is unsigned, so values at or above 2^63 fit without a sign; the largest values take
        /// ten varint bytes under key 0x40.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(8, Name = @"Num3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong Num3
        {
            get { return _Num3; }
            set { _Num3 = value; }
        }
        private string _Data1;
        /// <summary>
        /// Data1 is a length-delimited string under key 0x4A.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(9, Name = @"Data1", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Data1
        {
            get { return _Data1; }
            set { _Data1 = value; }
        }
        private string _Data2;
        /// <summary>
        /// Field 10 as a string has key 0x52 ((10 &lt;&lt; 3) | 2).
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(10, Name = @"Data2", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Data2
        {
            get { return _Data2; }
            set { _Data2 = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
