// A message class that the precompiled serializer reads and writes; its fields, types and
// numbers follow that serializer.
namespace protocolCoreAccount
{
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"CMD_LOGOUT_ARG")]
    public class CMD_LOGOUT_ARG : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// An unsigned varint under field 1; a zero value is not written, so a reader sees the same
        /// 0 as when the field is absent.
        /// </summary>
        private uint _AccountId;
        [global::ProtoBuf.ProtoMemberAttribute(1, Name = @"AccountId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint AccountId
        {
            get { return _AccountId; }
            set { _AccountId = value; }
        }
        /// <summary>
        /// A signed int with TwosComplement: a negative value costs ten bytes, while a value from 0
        /// to 127 costs one byte after the tag byte 0x10.
        /// </summary>
        private int _RandAccessCode;
        [global::ProtoBuf.ProtoMemberAttribute(2, Name = @"RandAccessCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int RandAccessCode
        {
            get { return _RandAccessCode; }
            set { _RandAccessCode = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
