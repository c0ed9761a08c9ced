/*
 * Defines a protobuf-net message whose only member is a required integer result under tag 1. The
 * result is written even when it is 0.
 */
using ProtoBuf;
using System;
namespace protocolMap
{
    [Serializable, ProtoContract(Name="PRT_SPINSLOT_ERROR_RESULT_ARG")]
    public class PRT_SPINSLOT_ERROR_RESULT_ARG : IExtensible
    {
        /// <summary>
        /// The varint encoding makes negative codes ten bytes long. Because the field is required,
        /// a 0 result is still present on the wire.
        /// </summary>
        private int _result;
        [ProtoMember(1, IsRequired=true, Name="result", DataFormat=DataFormat.TwosComplement)]
        public int result
        {
            get
            {
                return this._result;
            }
            set
            {
                this._result = value;
            }
        }
        
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
