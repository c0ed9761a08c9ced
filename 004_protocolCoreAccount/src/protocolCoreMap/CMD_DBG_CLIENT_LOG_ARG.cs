// A message class that the precompiled serializer reads and writes; its fields, types and
// numbers follow that serializer.
namespace protocolCoreMap
{
    /// <summary>
    /// Both fields are plain strings with tags 1 and 2. Nothing initializes them, so a new instance
    /// holds null in each until a setter or the reader fills it.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"CMD_DBG_CLIENT_LOG_ARG")]
    public class CMD_DBG_CLIENT_LOG_ARG : global::ProtoBuf.IExtensible
    {
        private string _message;
        [global::ProtoBuf.ProtoMemberAttribute(1, Name = @"message", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string message
        {
            get { return _message; }
            set { _message = value; }
        }
        private string _message2;
        [global::ProtoBuf.ProtoMemberAttribute(2, Name = @"message2", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string message2
        {
            get { return _message2; }
            set { _message2 = value; }
        }
        /// <summary>
        /// Holds fields read from the wire whose tags this class does not declare, so they can be
        /// written back out. Extensible.GetExtensionObject creates it lazily only when
        /// createIfMissing is true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
