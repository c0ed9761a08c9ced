// A message class that the precompiled serializer reads and writes; its fields, types and
// numbers follow that serializer.
namespace protocolCoreDB
{
    /// <summary>
    /// One record of three unsigned ids and a raw byte payload. It is used directly by
    /// CMD_SAVE_WORLD_BIN_ARG and as list items in PRT_LOAD_WORLD_BIN_ARG.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"WorldBinData")]
    public class WorldBinData : global::ProtoBuf.IExtensible
    {
        private uint _Id1;
        [global::ProtoBuf.ProtoMemberAttribute(1, Name = @"Id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint Id1
        {
            get { return _Id1; }
            set { _Id1 = value; }
        }
        private uint _Id2;
        [global::ProtoBuf.ProtoMemberAttribute(2, Name = @"Id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint Id2
        {
            get { return _Id2; }
            set { _Id2 = value; }
        }
        private uint _Id3;
        /// <summary>
        /// Id3 uses key 0x18; like Id1 and Id2, it is a plain varint with no range check here.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(3, Name = @"Id3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint Id3
        {
            get { return _Id3; }
            set { _Id3 = value; }
        }
        /// <summary>
        /// The array reference is stored as given, with no copy, so later changes by the caller to
        /// the same array show up here.
        /// </summary>
        private byte[] _Data;
        /// <summary>
        /// Written length-delimited under key 0x22; for example, a 3-byte array costs 22 03 plus
        /// the three bytes, five bytes in all. A null array is not written.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(4, Name = @"Data", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] Data
        {
            get { return _Data; }
            set { _Data = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
