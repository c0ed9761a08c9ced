/*
 * Defines a protobuf-net message with two required unsigned 64-bit amounts under tags 1 and 2.
 * Both are always written by this class, including zeros.
 */
using ProtoBuf;
using System;
namespace protocolMap
{
    [Serializable, ProtoContract(Name="PRT_UPDATE_JACK_POT_ARG")]
    public class PRT_UPDATE_JACK_POT_ARG : IExtensible
    {
        /// <summary>
        /// The value is a plain varint, so large amounts need up to ten bytes. Tag 1 must stay
        /// distinct from SmallJP's tag 2.
        /// </summary>
        private ulong _BigJP;
        [ProtoMember(1, IsRequired=true, Name="BigJP", DataFormat=DataFormat.TwosComplement)]
        public ulong BigJP
        {
            get
            {
                return this._BigJP;
            }
            set
            {
                this._BigJP = value;
            }
        }
        
        private ulong _SmallJP;
        /// <summary>
        /// This amount is required and written even when it is 0.
        /// </summary>
        [ProtoMember(2, IsRequired=true, Name="SmallJP", DataFormat=DataFormat.TwosComplement)]
        public ulong SmallJP
        {
            get
            {
                return this._SmallJP;
            }
            set
            {
                this._SmallJP = value;
            }
        }
        
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // Unknown tags are kept for round trips.
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
