/*
 * Defines a protobuf-net message made of a repeated list of CRewardBlockIndexData entries and
 * seven optional scalar members under tags 2 to 8. Each scalar starts from a zero field
 * initializer. When a tag is missing from the input, decoding leaves that scalar at zero. The
 * nested entries follow the same rule, so a message with no tags at all decodes to an empty list
 * and all-zero values.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Collections.Generic;
namespace protocolMap
{
    [Serializable, ProtoContract(Name="PRT_SPIN2_ARG")]
    public class PRT_SPIN2_ARG : IExtensible
    {
        /// <summary>
        /// Each entry is written as a separate length-delimited tag-1 item, and order is preserved.
        /// The list is readonly and filled in place when decoding.
        /// </summary>
        private readonly List<PRT_SPIN2_ARG.CRewardBlockIndexData> _RewardBlockIndexDatas = new List<PRT_SPIN2_ARG.CRewardBlockIndexData>();
        [ProtoMember(1, Name="RewardBlockIndexDatas", DataFormat=DataFormat.Default)]
        public List<PRT_SPIN2_ARG.CRewardBlockIndexData> RewardBlockIndexDatas
        {
            get
            {
                return this._RewardBlockIndexDatas;
            }
        }
        
        /// <summary>
        /// The default of 0 matches the initializer. A value of 0 is not written, and reading a
        /// message without tag 2 yields 0.
        /// </summary>
        private int _RewardEffType = 0;
        [ProtoMember(2, IsRequired=false, Name="RewardEffType", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int RewardEffType
        {
            get
            {
                return this._RewardEffType;
            }
            set
            {
                this._RewardEffType = value;
            }
        }
        
        /// <summary>
        /// This is an optional signed varint. Like RewardEffType, it is omitted at 0 and decodes as
        /// 0 when absent.
        /// </summary>
        private int _RewardEffExtValue = 0;
        [ProtoMember(3, IsRequired=false, Name="RewardEffExtValue", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int RewardEffExtValue
        {
            get
            {
                return this._RewardEffExtValue;
            }
            set
            {
                this._RewardEffExtValue = value;
            }
        }
        
        /// <summary>
        /// The uint cannot hold negative values. When tag 4 is absent, the initializer leaves it at
        /// 0.
        /// </summary>
        private uint _ResultAnnoID = 0u;
        [ProtoMember(4, IsRequired=false, Name="ResultAnnoID", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
        public uint ResultAnnoID
        {
            get
            {
                return this._ResultAnnoID;
            }
            set
            {
                this._ResultAnnoID = value;
            }
        }
        
        /// <summary>
        /// The amount is an unsigned 64-bit varint that starts at 0 when tag 5 is absent.
        /// </summary>
        private ulong _ExtMoney = 0uL;
        [ProtoMember(5, IsRequired=false, Name="ExtMoney", DataFormat=DataFormat.TwosComplement), DefaultValue(0f)]
        public ulong ExtMoney
        {
            get
            {
                return this._ExtMoney;
            }
            set
            {
                this._ExtMoney = value;
            }
        }
        
        /// <summary>
        /// The R variant takes tag 6 and the L variant takes tag 7. Swapping these numbers would
        /// silently exchange the two values for existing peers.
        /// </summary>
        private int _ResultBetBlockHitIndexR = 0;
        [ProtoMember(6, IsRequired=false, Name="ResultBetBlockHitIndexR", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int ResultBetBlockHitIndexR
        {
            get
            {
                return this._ResultBetBlockHitIndexR;
            }
            set
            {
                this._ResultBetBlockHitIndexR = value;
            }
        }
        
        private int _ResultBetBlockHitIndexL = 0;
        [ProtoMember(7, IsRequired=false, Name="ResultBetBlockHitIndexL", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int ResultBetBlockHitIndexL
        {
            get
            {
                return this._ResultBetBlockHitIndexL;
            }
            set
            {
                this._ResultBetBlockHitIndexL = value;
            }
        }
        
        /// <summary>
        /// Tag 8 is optional and decodes as 0 when absent.
        /// </summary>
        private int _EventItemPos = 0;
        [ProtoMember(8, IsRequired=false, Name="EventItemPos", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int EventItemPos
        {
            get
            {
                return this._EventItemPos;
            }
            set
            {
                this._EventItemPos = value;
            }
        }
        
        private IExtension extensionObject;
        /// <summary>
        /// Keeps unknown tags at the message level so they are written back out on
        /// re-serialization.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
        
        /// <summary>
        /// Defines one list entry. Its three members are optional, so an entry whose values are all
        /// zero still counts as one element but carries no fields.
        /// </summary>
        [Serializable, ProtoContract(Name="CRewardBlockIndexData")]
        public class CRewardBlockIndexData : IExtensible
        {
            /// <summary>
            /// The default of 0 is omitted on the wire. An entry with only Money set therefore
            /// decodes with BlockIndex 0.
            /// </summary>
            private int _BlockIndex = 0;
            [ProtoMember(1, IsRequired=false, Name="BlockIndex", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
            public int BlockIndex
            {
                get
                {
                    return this._BlockIndex;
                }
                set
                {
                    this._BlockIndex = value;
                }
            }
            
            /// <summary>
            /// The initializer sets 0, and a missing tag 2 leaves Money at 0.
            /// </summary>
            private ulong _Money = 0uL;
            [ProtoMember(2, IsRequired=false, Name="Money", DataFormat=DataFormat.TwosComplement), DefaultValue(0f)]
            public ulong Money
            {
                get
                {
                    return this._Money;
                }
                set
                {
                    this._Money = value;
                }
            }
            
            /// <summary>
            /// This is an optional signed varint under tag 3 that decodes as 0 when absent.
            /// </summary>
            private int _V3 = 0;
            [ProtoMember(3, IsRequired=false, Name="V3", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
            public int V3
            {
                get
                {
                    return this._V3;
                }
                set
                {
                    this._V3 = value;
                }
            }
            
            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            {
                // The nested entry keeps its own unknown tags, separate from the outer message's
                // holder.
                return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
            }
        }
    }
}
