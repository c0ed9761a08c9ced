/*
 * Defines a protobuf-net message carrying three integer values under tags 1 to 3. All three are
 * required, so this class always writes each one, even when it is 0. A receiver decoding its
 * output therefore sees all three tags.
 */
using ProtoBuf;
using System;
namespace protocolMap
{
    [Serializable, ProtoContract(Name="PRT_FEVER_LEVEL_ARG")]
    public class PRT_FEVER_LEVEL_ARG : IExtensible
    {
        private int _Fever1;
        /// <summary>
        /// TwosComplement writes a plain varint. A value of 5 costs one byte, but -1 costs ten.
        /// </summary>
        [ProtoMember(1, IsRequired=true, Name="Fever1", DataFormat=DataFormat.TwosComplement)]
        public int Fever1
        {
            get
            {
                return this._Fever1;
            }
            set
            {
                this._Fever1 = value;
            }
        }
        
        private int _Fever2;
        /// <summary>
        /// This field follows the same rules as Fever1: it is required and varint-encoded under tag
        /// 2.
        /// </summary>
        [ProtoMember(2, IsRequired=true, Name="Fever2", DataFormat=DataFormat.TwosComplement)]
        public int Fever2
        {
            get
            {
                return this._Fever2;
            }
            set
            {
                this._Fever2 = value;
            }
        }
        
        private int _Fever3;
        /// <summary>
        /// This field is the third required varint and uses tag 3.
        /// </summary>
        [ProtoMember(3, IsRequired=true, Name="Fever3", DataFormat=DataFormat.TwosComplement)]
        public int Fever3
        {
            get
            {
                return this._Fever3;
            }
            set
            {
                this._Fever3 = value;
            }
        }
        
        private IExtension extensionObject;
        /// <summary>
        /// Unknown tags are kept here for round trips. The holder is created lazily when
        /// createIfMissing is true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
