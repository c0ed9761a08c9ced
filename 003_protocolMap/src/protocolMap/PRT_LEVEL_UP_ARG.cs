/*
 * Holds one required integer, Level, as the whole payload of the protobuf-net message
 * PRT_LEVEL_UP_ARG.
 */
using System;
using ProtoBuf;
namespace protocolMap
{
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"PRT_LEVEL_UP_ARG")]
    public class PRT_LEVEL_UP_ARG : global::ProtoBuf.IExtensible
    {
        private int _Level;
        /// <summary>
        /// Being required, field 1 is written even for Level 0. A value such as 5 takes one byte
        /// after the tag.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Level
        {
            get { return _Level; }
            set { _Level = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
