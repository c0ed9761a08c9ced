// A message class that the precompiled serializer reads and writes; its fields, types and
// numbers follow that serializer.
namespace protocolCoreAccount
{
    /// <summary>
    /// Members are numbered 1 to 3 in declaration order, and readers match them by number, not by
    /// position.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"PRT_API_ADDPOINTS_ARG")]
    public class PRT_API_ADDPOINTS_ARG : global::ProtoBuf.IExtensible
    {
        private uint _AgentID;
        [global::ProtoBuf.ProtoMemberAttribute(1, Name = @"AgentID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint AgentID
        {
            get { return _AgentID; }
            set { _AgentID = value; }
        }
        /// <summary>
        /// Ack is a signed int varint under tag byte 0x10, and zero is left out on write.
        /// </summary>
        private int _Ack;
        [global::ProtoBuf.ProtoMemberAttribute(2, Name = @"Ack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Ack
        {
            get { return _Ack; }
            set { _Ack = value; }
        }
        /// <summary>
        /// A long with TwosComplement is a plain varint: positive values take one to nine bytes,
        /// and any negative value, such as -5, takes ten.
        /// </summary>
        private long _Points;
        [global::ProtoBuf.ProtoMemberAttribute(3, Name = @"Points", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long Points
        {
            get { return _Points; }
            set { _Points = value; }
        }
        /// <summary>
        /// Holds any other field numbers so that a read followed by a write keeps them.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
