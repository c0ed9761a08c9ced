/*
 * Defines a protobuf-net message with two required result values: a signed integer under tag 1 and
 * an unsigned 64-bit amount under tag 2. Both are written even when zero.
 */
using ProtoBuf;
using System;
namespace protocolMap
{
    [Serializable, ProtoContract(Name="PRT_SM_BBS_ARG")]
    public class PRT_SM_BBS_ARG : IExtensible
    {
        /// <summary>
        /// The value is a signed varint. Negative values encode in ten bytes.
        /// </summary>
        private int _ResultSelLR;
        [ProtoMember(1, IsRequired=true, Name="ResultSelLR", DataFormat=DataFormat.TwosComplement)]
        public int ResultSelLR
        {
            get
            {
                return this._ResultSelLR;
            }
            set
            {
                this._ResultSelLR = value;
            }
        }
        
        /// <summary>
        /// The ulong is a plain varint, so large amounts take up to ten bytes. Because the field is
        /// required, 0 is still written.
        /// </summary>
        private ulong _ResultWinMoney;
        [ProtoMember(2, IsRequired=true, Name="ResultWinMoney", DataFormat=DataFormat.TwosComplement)]
        public ulong ResultWinMoney
        {
            get
            {
                return this._ResultWinMoney;
            }
            set
            {
                this._ResultWinMoney = value;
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
