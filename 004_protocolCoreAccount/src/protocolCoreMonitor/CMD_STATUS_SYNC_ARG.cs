// A message class that the precompiled serializer reads and writes; its fields, types and
// numbers follow that serializer.
namespace protocolCoreMonitor
{
    /// <summary>
    /// Status is tag 1 and Name is tag 2, the reverse of CMD_LOGIN_ARG, where Name is tag 1. The
    /// tag numbers, not the order of the C# members, decide the wire layout.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"CMD_STATUS_SYNC_ARG")]
    public class CMD_STATUS_SYNC_ARG : global::ProtoBuf.IExtensible
    {
        private int _Status;
        /// <summary>
        /// Any int is accepted. A new instance starts at 0, and a negative value costs ten bytes as
        /// a TwosComplement varint.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, Name = @"Status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Status
        {
            get { return _Status; }
            set { _Status = value; }
        }
        private string _Name;
        [global::ProtoBuf.ProtoMemberAttribute(2, Name = @"Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
        /// <summary>
        /// Keeps unknown fields from a read so they are written back out.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
