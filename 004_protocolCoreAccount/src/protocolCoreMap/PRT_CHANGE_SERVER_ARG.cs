// A message class that the precompiled serializer reads and writes; its fields, types and
// numbers follow that serializer.
namespace protocolCoreMap
{
    /// <summary>
    /// The setters store values as given: ip is not parsed and port gets no range check.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"PRT_CHANGE_SERVER_ARG")]
    public class PRT_CHANGE_SERVER_ARG : global::ProtoBuf.IExtensible
    {
        private string _ip;
        [global::ProtoBuf.ProtoMemberAttribute(1, Name = @"ip", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string ip
        {
            get { return _ip; }
            set { _ip = value; }
        }
        private int _port;
        /// <summary>
        /// TwosComplement writes port as a plain varint. 8080 takes two bytes after the tag, while
        /// a negative value takes ten because it is sign-extended to 64 bits.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, Name = @"port", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int port
        {
            get { return _port; }
            set { _port = value; }
        }
        /// <summary>
        /// Keeps unknown fields from a read, so they go back out unchanged when the message is
        /// written again.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
