// A message class that the precompiled serializer reads and writes; its fields, types and
// numbers follow that serializer.
namespace protocolCoreMap
{
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"PRT_IAP_CONFIRM_ARG")]
    public class PRT_IAP_CONFIRM_ARG : global::ProtoBuf.IExtensible
    {
        private int _Ack;
        [global::ProtoBuf.ProtoMemberAttribute(1, Name = @"Ack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Ack
        {
            get { return _Ack; }
            set { _Ack = value; }
        }
        /// <summary>
        /// The initializer and the DefaultValue attribute both name PURCHASE. protobuf-net treats a
        /// value equal to DefaultValue as implicit and leaves it off the wire. A message without
        /// tag 2 still reads back as PURCHASE, because the new instance already starts there.
        /// </summary>
        private IAPAction _Action = IAPAction.PURCHASE;
        [global::ProtoBuf.ProtoMemberAttribute(2, Name = @"Action", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(IAPAction.PURCHASE)]
        public IAPAction Action
        {
            get { return _Action; }
            set { _Action = value; }
        }
        private string _OrderId;
        /// <summary>
        /// OrderId starts null and its setter applies no format check.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(3, Name = @"OrderId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string OrderId
        {
            get { return _OrderId; }
            set { _OrderId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
