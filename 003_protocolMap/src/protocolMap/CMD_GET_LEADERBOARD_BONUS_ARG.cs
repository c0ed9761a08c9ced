/*
 * Holds one required integer, Dummy, as the only content of the protobuf-net message
 * CMD_GET_LEADERBOARD_BONUS_ARG.
 */
using System;
using ProtoBuf;

namespace protocolMap
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CMD_GET_LEADERBOARD_BONUS_ARG")]
    public class CMD_GET_LEADERBOARD_BONUS_ARG : global::ProtoBuf.IExtensible
    {
        private int _Dummy;
        /// <summary>
        /// Being required, the field is written even when its value is 0. The encoded message is
        /// then never empty: it is the tag byte 0x08 followed by 0x00.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Dummy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Dummy
        {
            get { return _Dummy; }
            set { _Dummy = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
