// The rename request; its fields are the ones 008 sets (the serializer has no code of its own
// for this message, so the numbers are given here in the order the callers set them).
namespace protocolMap
{
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"CMD_CHANGE_NAME_ARG")]
    public class CMD_CHANGE_NAME_ARG : global::ProtoBuf.IExtensible
    {
        private string _Name;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
        private bool _Force;
        [global::ProtoBuf.ProtoMemberAttribute(2, Name = @"Force", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool Force
        {
            get { return _Force; }
            set { _Force = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
