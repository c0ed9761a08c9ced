// A message class that the precompiled serializer reads and writes; its fields, types and
// numbers follow that serializer.
namespace protocolCoreAccount
{
    /// <summary>
    /// Message carrying an agent id, a signed Ack code, a text Message and any number of key/value
    /// pairs. protobuf-net matches each property to the number in its ProtoMember attribute, so
    /// wire compatibility depends on those numbers and formats, not on property names or order.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"PRT_API_COMMON_RESULT_ARG")]
    public class PRT_API_COMMON_RESULT_ARG : global::ProtoBuf.IExtensible
    {
        private uint _APIAgentID;
        /// <summary>
        /// TwosComplement on a uint is a plain varint under key 0x08 (field 1, wire type 0); for
        /// example APIAgentID = 300 is written as the bytes 08 AC 02.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, Name = @"APIAgentID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint APIAgentID
        {
            get { return _APIAgentID; }
            set { _APIAgentID = value; }
        }
        private int _Ack;
        /// <summary>
        /// Ack is a signed int in TwosComplement, so a negative value is sign-extended to 64 bits
        /// and takes ten varint bytes, while 0 through 127 take one byte.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, Name = @"Ack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Ack
        {
            get { return _Ack; }
            set { _Ack = value; }
        }
        private string _Message;
        /// <summary>
        /// Written length-delimited as UTF-8 under key 0x1A; protobuf-net writes nothing for a null
        /// string, so the reader sees the field as absent.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(3, Name = @"Message", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Message
        {
            get { return _Message; }
            set { _Message = value; }
        }
        /// <summary>
        /// The list is readonly and created with the instance, so ExtParams is never null; with no
        /// setter, protobuf-net fills this list in place and appends to whatever it already holds
        /// when reading into a used instance.
        /// </summary>
        private readonly global::System.Collections.Generic.List<PRT_API_COMMON_RESULT_ARG.CExtParam> _ExtParams = new global::System.Collections.Generic.List<PRT_API_COMMON_RESULT_ARG.CExtParam>();
        /// <summary>
        /// Each entry is written as its own field-4 record (key 0x22) holding a nested CExtParam,
        /// in list order; an empty list writes nothing. This is a list, not a dictionary, so two
        /// entries with the same Key are both kept.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(4, Name = @"ExtParams", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PRT_API_COMMON_RESULT_ARG.CExtParam> ExtParams
        {
            get { return _ExtParams; }
        }
        /// <summary>
        /// One key/value pair, nested inside the outer message; its field numbers 1 and 2 are
        /// counted separately from the outer message's numbering.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"CExtParam")]
        public class CExtParam : global::ProtoBuf.IExtensible
        {
            private string _Key;
            [global::ProtoBuf.ProtoMemberAttribute(1, Name = @"Key", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string Key
            {
                get { return _Key; }
                set { _Key = value; }
            }
            private string _Value;
            [global::ProtoBuf.ProtoMemberAttribute(2, Name = @"Value", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string Value
            {
                get { return _Value; }
                set { _Value = value; }
            }
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
        /// <summary>
        /// Holds fields whose numbers this class does not declare, so they survive a read followed
        /// by a write; the interface method creates the store only when createIfMissing is true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
