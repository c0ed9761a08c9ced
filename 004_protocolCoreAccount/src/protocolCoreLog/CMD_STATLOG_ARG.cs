// A message class that the precompiled serializer reads and writes; its fields, types and
// numbers follow that serializer.
namespace protocolCoreLog
{
    /// <summary>
    /// Stats record with a timestamp, two type codes, two 64-bit numbers and an event string,
    /// numbered 1 through 6.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"CMD_STATLOG_ARG")]
    public class CMD_STATLOG_ARG : global::ProtoBuf.IExtensible
    {
        private long _LogTime;
        /// <summary>
        /// LogTime is a long varint under key 0x08; for example, 1000000000 takes five bytes after
        /// the key.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, Name = @"LogTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long LogTime
        {
            get { return _LogTime; }
            set { _LogTime = value; }
        }
        private uint _Type1;
        /// <summary>
        /// Type1 and Type2 are independent unsigned varints under keys 0x10 and 0x18.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, Name = @"Type1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint Type1
        {
            get { return _Type1; }
            set { _Type1 = value; }
        }
        private uint _Type2;
        [global::ProtoBuf.ProtoMemberAttribute(3, Name = @"Type2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint Type2
        {
            get { return _Type2; }
            set { _Type2 = value; }
        }
        private long _Num1;
        /// <summary>
        /// Num1 and Num2 are longs under keys 0x20 and 0x28; negative values cost ten bytes each.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(4, Name = @"Num1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long Num1
        {
            get { return _Num1; }
            set { _Num1 = value; }
        }
        private long _Num2;
        [global::ProtoBuf.ProtoMemberAttribute(5, Name = @"Num2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long Num2
        {
            get { return _Num2; }
            set { _Num2 = value; }
        }
        private string _Event;
        /// <summary>
        /// Event is a length-delimited UTF-8 string under key 0x32; a null Event is not written.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(6, Name = @"Event", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Event
        {
            get { return _Event; }
            set { _Event = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
