// A message class that the precompiled serializer reads and writes; its fields, types and
// numbers follow that serializer.
namespace protocolCoreMonitor
{
    /// <summary>
    /// Sends Name as tag 1 and PID as tag 2. A new instance has Name null and PID 0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"CMD_LOGIN_ARG")]
    public class CMD_LOGIN_ARG : global::ProtoBuf.IExtensible
    {
        private string _Name;
        [global::ProtoBuf.ProtoMemberAttribute(1, Name = @"Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
        private int _PID;
        /// <summary>
        /// TwosComplement varint: a PID of 1234 takes two bytes after the tag, and a negative one
        /// takes ten.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, Name = @"PID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int PID
        {
            get { return _PID; }
            set { _PID = value; }
        }
        /// <summary>
        /// Keeps unknown fields from a read so they survive a later write.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
