// A message class that the precompiled serializer reads and writes; its fields, types and
// numbers follow that serializer.
namespace protocolCoreMap
{
    /// <summary>
    /// A new instance has Ack 0, Msg null and an empty Args list.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"PRT_MSG_BOX_ARG")]
    public class PRT_MSG_BOX_ARG : global::ProtoBuf.IExtensible
    {
        private int _Ack;
        [global::ProtoBuf.ProtoMemberAttribute(1, Name = @"Ack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Ack
        {
            get { return _Ack; }
            set { _Ack = value; }
        }
        private string _Msg;
        [global::ProtoBuf.ProtoMemberAttribute(2, Name = @"Msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Msg
        {
            get { return _Msg; }
            set { _Msg = value; }
        }
        /// <summary>
        /// Args is read-only and never null. Each string is its own tag-3 entry, kept in list
        /// order, so a reader merging into an existing instance appends after any strings already
        /// present.
        /// </summary>
        private readonly global::System.Collections.Generic.List<string> _Args = new global::System.Collections.Generic.List<string>();
        [global::ProtoBuf.ProtoMemberAttribute(3, Name = @"Args", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<string> Args
        {
            get { return _Args; }
        }
        /// <summary>
        /// Keeps unknown fields from a read, so a later write puts them back out.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
