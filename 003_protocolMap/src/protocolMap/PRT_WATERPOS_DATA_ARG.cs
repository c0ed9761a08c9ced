/*
 * Defines a protobuf-net message with a required integer Bet and a repeated list of CWaterPosData
 * entries. Each entry has a required Name and otherwise optional members that decode to zero, or
 * to an empty list, when absent. For example, a message with Bet 10 and two entries writes tag 1
 * once, then two tag-2 nested messages. Each of those holds at least its tag-1 Name.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
namespace protocolMap
{
    [Serializable, ProtoContract(Name="PRT_WATERPOS_DATA_ARG")]
    public class PRT_WATERPOS_DATA_ARG : IExtensible
    {
        /// <summary>
        /// Bet is required, so it is written even when it is 0. A negative bet would encode as a
        /// ten-byte varint.
        /// </summary>
        private int _Bet;
        [ProtoMember(1, IsRequired=true, Name="Bet", DataFormat=DataFormat.TwosComplement)]
        public int Bet
        {
            get
            {
                return this._Bet;
            }
            set
            {
                this._Bet = value;
            }
        }
        
        /// <summary>
        /// The list is readonly and filled in place. Entries keep their wire order, and an empty
        /// list writes no tag 2.
        /// </summary>
        private readonly List<PRT_WATERPOS_DATA_ARG.CWaterPosData> _WaterPosDatas = new List<PRT_WATERPOS_DATA_ARG.CWaterPosData>();
        [ProtoMember(2, Name="WaterPosDatas", DataFormat=DataFormat.Default)]
        public List<PRT_WATERPOS_DATA_ARG.CWaterPosData> WaterPosDatas
        {
            get
            {
                return this._WaterPosDatas;
            }
        }
        
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
        
        /// <summary>
        /// Defines one list entry. Only Name is required, and the remaining members start from the
        /// zero values set by their initializers.
        /// </summary>
        [Serializable, ProtoContract(Name="CWaterPosData")]
        public class CWaterPosData : IExtensible
        {
            /// <summary>
            /// Name has no initializer. A new entry starts with null until a caller sets it.
            /// </summary>
            private string _Name;
            [ProtoMember(1, IsRequired=true, Name="Name", DataFormat=DataFormat.Default)]
            public string Name
            {
                get
                {
                    return this._Name;
                }
                set
                {
                    this._Name = value;
                }
            }
            
            /// <summary>
            /// When tag 2 is missing, CurPos keeps its 0.0 initializer.
            /// </summary>
            private double _CurPos = 0.0;
            [ProtoMember(2, IsRequired=false, Name="CurPos", DataFormat=DataFormat.TwosComplement), DefaultValue(0.0)]
            public double CurPos
            {
                get
                {
                    return this._CurPos;
                }
                set
                {
                    this._CurPos = value;
                }
            }
            
            /// <summary>
            /// OpenPos follows the same rule as CurPos: when tag 3 is absent, it stays at 0.0.
            /// </summary>
            private double _OpenPos = 0.0;
            [ProtoMember(3, IsRequired=false, Name="OpenPos", DataFormat=DataFormat.TwosComplement), DefaultValue(0.0)]
            public double OpenPos
            {
                get
                {
                    return this._OpenPos;
                }
                set
                {
                    this._OpenPos = value;
                }
            }
            
            /// <summary>
            /// This is an optional signed varint that decodes as 0 when tag 4 is absent.
            /// </summary>
            private int _Type = 0;
            [ProtoMember(4, IsRequired=false, Name="Type", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
            public int Type
            {
                get
                {
                    return this._Type;
                }
                set
                {
                    this._Type = value;
                }
            }
            
            /// <summary>
            /// Tag 5 is optional, so a value of 0 and an absent field look the same to a reader.
            /// </summary>
            private int _CurrRankLevel = 0;
            [ProtoMember(5, IsRequired=false, Name="CurrRankLevel", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
            public int CurrRankLevel
            {
                get
                {
                    return this._CurrRankLevel;
                }
                set
                {
                    this._CurrRankLevel = value;
                }
            }
            
            /// <summary>
            /// IsPacked is not set, so each double is written as its own tag-6 item. The list is
            /// readonly and appended to during decoding, and order is preserved.
            /// </summary>
            private readonly List<double> _WPRank = new List<double>();
            [ProtoMember(6, Name="WPRank", DataFormat=DataFormat.TwosComplement)]
            public List<double> WPRank
            {
                get
                {
                    return this._WPRank;
                }
            }
            
            /// <summary>
            /// Tag 7 is optional and decodes as 0 when absent.
            /// </summary>
            private int _DataID = 0;
            [ProtoMember(7, IsRequired=false, Name="DataID", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
            public int DataID
            {
                get
                {
                    return this._DataID;
                }
                set
                {
                    this._DataID = value;
                }
            }
            
            private IExtension extensionObject;
            /// <summary>
            /// Each entry keeps its own unknown tags for round trips.
            /// </summary>
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
            }
        }
    }
}
