/*
 * Holds one required integer, Minutes, as the whole payload of the protobuf-net message
 * CMD_REQ_ROBOT_KEEP_ARG.
 */
using System;
using ProtoBuf;

namespace protocolMap
{
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"CMD_REQ_ROBOT_KEEP_ARG")]
    public class CMD_REQ_ROBOT_KEEP_ARG : global::ProtoBuf.IExtensible
    {
        private int _Minutes;
        /// <summary>
        /// Required int field 1 is written even when it is 0. A negative Minutes would be
        /// sign-extended into a ten-byte varint.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"Minutes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Minutes
        {
            get { return _Minutes; }
            set { _Minutes = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
