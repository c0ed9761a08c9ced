/*
 * Holds one required IAPType value as the whole payload of the protobuf-net message
 * CMD_REQ_IAP_ARG.
 */
using System;
using ProtoBuf;

namespace protocolMap
{
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"CMD_REQ_IAP_ARG")]
    public class CMD_REQ_IAP_ARG : global::ProtoBuf.IExtensible
    {
        private IAPType _Type;
        /// <summary>
        /// The enum goes out as its underlying integer in a varint, so renumbering IAPType members
        /// changes what the other side reads.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public IAPType Type
        {
            get { return _Type; }
            set { _Type = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
