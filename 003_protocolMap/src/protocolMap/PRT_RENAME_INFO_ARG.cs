// A message class that the precompiled serializer reads and writes; its fields, types and
// numbers follow that serializer.
namespace protocolMap
{
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"PRT_RENAME_INFO_ARG")]
    public class PRT_RENAME_INFO_ARG : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Count is a signed int: a negative value takes 10 bytes, and 0 to 127 take one byte.
        /// </summary>
        private int _Count;
        [global::ProtoBuf.ProtoMemberAttribute(1, Name = @"Count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Count
        {
            get { return _Count; }
            set { _Count = value; }
        }
        /// <summary>
        /// Name is a length-prefixed UTF-8 string; a null Name is left out and reads back as null.
        /// </summary>
        private string _Name;
        [global::ProtoBuf.ProtoMemberAttribute(2, Name = @"Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
        /// <summary>
        /// Keeps fields with other numbers met while reading, so they are written back.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
