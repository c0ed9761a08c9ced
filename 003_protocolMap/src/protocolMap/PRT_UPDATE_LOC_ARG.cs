// A message class that the precompiled serializer reads and writes; its fields, types and
// numbers follow that serializer.
namespace protocolMap
{
    /// <summary>
    /// All three members are int varints numbered 1 to 3, so a message whose values are all zero
    /// serializes to no bytes at all under protobuf-net's default of skipping zeros.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"PRT_UPDATE_LOC_ARG")]
    public class PRT_UPDATE_LOC_ARG : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// For example a value of 5 is written as the two bytes 0x08 0x05.
        /// </summary>
        private int _RoomID;
        [global::ProtoBuf.ProtoMemberAttribute(1, Name = @"RoomID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int RoomID
        {
            get { return _RoomID; }
            set { _RoomID = value; }
        }
        private int _MachineIndex;
        [global::ProtoBuf.ProtoMemberAttribute(2, Name = @"MachineIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int MachineIndex
        {
            get { return _MachineIndex; }
            set { _MachineIndex = value; }
        }
        /// <summary>
        /// A negative value here is sign-extended to 64 bits and takes ten bytes.
        /// </summary>
        private int _CasinoGameType;
        [global::ProtoBuf.ProtoMemberAttribute(3, Name = @"CasinoGameType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int CasinoGameType
        {
            get { return _CasinoGameType; }
            set { _CasinoGameType = value; }
        }
        /// <summary>
        /// Stores fields with numbers other than 1 to 3 so they round-trip; it stays null until
        /// first needed.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
