/*
 * Stores one slot-machine pattern as Odds, a ReelGridIndex and a raw byte array. The raw bytes
 * have one of two encodings, chosen by Type. To decode a cell, the code finds the rule's
 * RuleConfig.ReelGridSets[ReelGridIndex]. TYPE0 packs two 4-bit values per byte and reaches them
 * by linear block index; MappingData2 turns an (x, y) cell into that index. TYPE1 stores one start
 * row per reel, and the cell value is Reels[x].ReelSymbolIndexs[start + y]. Writing through
 * SetBlockElemData or SetBlockElemDataXY works only for TYPE0; TYPE1 is filled through
 * SetRowIndexData. LoadData and SaveData share one byte layout. CloneToType converts only from
 * TYPE1 to TYPE0.
 */
using System;
using System.IO;
using System.Text;
using ALVARIOUtils;

namespace LorleTor
{
    public class CPatternDataSlot : CPatternData
    {
        public enum PatternSlotType
        {
            TYPE0 = 0,
            TYPE1 = 1,
        }


        /// <summary>
        /// Selects how _rawID is read. LoadData overwrites it with the first byte of a record.
        /// </summary>
        public PatternSlotType Type = PatternSlotType.TYPE0; //数据类型
        /// <summary>
        /// The key into RuleConfig.ReelGridSets. It is stored as a single byte by SaveData and
        /// LoadData, so only 0–255 survive a save/load round trip.
        /// </summary>
        public int ReelGridIndex; //阶段index 

        //TYPE0 : 每个字节保存两个块，低4位为前一个块，高4位为后一个块
        //TYPE1 : 每个通道一个字节，表示该通道的起始行
        private byte[] _rawID;

        public CPatternDataSlot(PatternOddsRuleBase rule) : base(rule)
        {
        }

        /// <summary>
        /// With the same type, the clone gets a copy of the raw bytes. From TYPE1 to TYPE0, every
        /// mapped cell is decoded and re-packed into nibbles. Any other conversion returns null, as
        /// does a missing rule, config or grid set.
        /// </summary>
        public CPatternDataSlot CloneToType(PatternSlotType toType)
        {
            var result = new CPatternDataSlot(_rule);
            result.Odds = Odds;
            result.ReelGridIndex = ReelGridIndex;
            result.Type = toType;

            if (Type != toType)
            {
                //如果两个图式类型不同，那么原始数据格式肯定不同，只是从一种格式转换到另外一种

                if (_rule == null) return null;
                if (_rule.RuleConfig == null) //规则配置为空的话，肯定无法转换
                {
                    return null;
                }
                if (_rule.RuleConfig.ReelGridSets.ContainsKey(ReelGridIndex) == false)
                {
                    return null;
                }
                PatternOddsRuleBase.CRuleConfig_ReelGridSet reelGridSet = _rule.RuleConfig.ReelGridSets[ReelGridIndex];
                if (reelGridSet == null)
                {
                    return null;
                }

                //TYPE1 to TYPE0
                if (toType == PatternSlotType.TYPE0)
                {
                    // Walks MappingData in order, so position i in the list becomes TYPE0 block
                    // index i. The (r, y) cell is decoded through this object's current Type and
                    // written into the TYPE0 result.
                    for (int i = 0; i < reelGridSet.MappingData.Count; i++)
                    {
                        var vv = GetBlockElemData(reelGridSet.MappingData[i].r, reelGridSet.MappingData[i].y);
                        result.SetBlockElemData(i, vv);
                    }
                }
                else
                {
                    //TYPE0 to TYPE1
                    return null;
                }
            }
            else
            {
                if (GetRawID() != null)
                {
                    // Copies the array instead of sharing it, because SetRawID keeps whatever
                    // array it is given.
                    var newData = new byte[GetRawID().Length];
                    GetRawID().CopyTo(newData, 0);
                    result.SetRawID(newData);
                }
            }

            return result;
        }

        /// <summary>
        /// Adds 4 bytes each for Type and ReelGridIndex to the base size, plus the raw byte count.
        /// It is an estimate, not the serialized size, which stores both fields as single bytes.
        /// </summary>
        public override int GetMemorySize()
        {
            int size = base.GetMemorySize();

            size += 4; //Type
            size += 4; //ReelGridIndex

            size += RawIDLength();

            return size;
        }

        /// <summary>
        /// Returns the length as a byte, to match the single length byte that SaveData writes.
        /// CheckAllocRawID keeps arrays grown through the setters at no more than 255 bytes.
        /// </summary>
        public byte RawIDLength()
        {
            if (_rawID != null)
            {
                return (byte) _rawID.Length;
            }

            return 0;
        }

        /// <summary>
        /// Stores the caller's array itself. Later changes the caller makes to that array show up
        /// in this pattern.
        /// </summary>
        public void SetRawID(byte[] data)
        {
            _rawID = data;
        }

        public byte[] GetRawID()
        {
            return _rawID;
        }

        /// <summary>
        /// Grows _rawID to index + 1 bytes and copies the old contents over. The new bytes start at
        /// zero. An index of 255 or more is refused, and the caller then skips the write.
        /// </summary>
        bool CheckAllocRawID(int index)
        {
            if (index >= 255)
            {
                return false;
            }

            if (_rawID == null)
            {
                _rawID = new byte[index + 1];
            }
            else
            {
                if (index >= _rawID.Length)
                {
                    var newBytes = new byte[index + 1];
                    Array.Copy(_rawID, newBytes, _rawID.Length);

                    _rawID = newBytes;
                }
            }

            return true;
        }


        /// <summary>
        /// Writing past the end extends the array. A write whose index is refused by
        /// CheckAllocRawID has no effect and gives no warning.
        /// </summary>
        public void SetRawIDValue(int index, byte value)
        {
            if (CheckAllocRawID(index))
            {
                _rawID[index] = value;
            }
        }

        /// <summary>
        /// Out-of-range indexes and a null array both read as 0. TYPE0 and TYPE1 decoding therefore
        /// treat unset bytes as value 0 or start row 0.
        /// </summary>
        public byte GetRawIDValue(int index)
        {
            if (_rawID == null) return 0;

            if (index >= 0 && index < _rawID.Length)
                return _rawID[index];

            return 0;
        }

        /// <summary>
        /// Prints bytes from last to first, high nibble before low. For example, [0x21, 0x43] gives
        /// "4 3 2 1 ".
        /// </summary>
        public override string StrRawID()
        {
            int i;
            StringBuilder sb = new StringBuilder();
            for (i = RawIDLength() - 1; i >= 0; i--)
            {
                sb.Append(GetRawIDValue(i) >> 4);
                sb.Append(" ");
                sb.Append(GetRawIDValue(i) & 15);
                sb.Append(" ");
            }

            return sb.ToString();
        }

        // TYPE0  X 轴表示具体列X轴, Y轴表示具体行 Y轴
        // Type1  行index(X轴) 以row为坐标，列index(Y轴)以1个字节为单元
        public byte GetBlockElemData(int x, int y)
        {
            if (Type == PatternSlotType.TYPE0)
            {
                if (_rule == null) return 0;
                if (_rule.RuleConfig == null) //规则配置为空的话，肯定无法转换
                {
                    return 0;
                }
                if (_rule.RuleConfig.ReelGridSets.ContainsKey(ReelGridIndex) == false)
                {
                    return 0;
                }
                PatternOddsRuleBase.CRuleConfig_ReelGridSet reelGridSet = _rule.RuleConfig.ReelGridSets[ReelGridIndex];
                if (reelGridSet == null) return 0;

                if (reelGridSet.MappingData2.ContainsKey(x, y))
                {
                    int index = reelGridSet.MappingData2[x, y];
                    return GetBlockElemData(index);
                }

            }
            else if (Type == PatternSlotType.TYPE1)
            {
                if (_rule == null) return 0;
                if (_rule.RuleConfig == null) //规则配置为空的话，肯定无法转换
                {
                    return 0;
                }
                if (_rule.RuleConfig.ReelGridSets.ContainsKey(ReelGridIndex) == false)
                {
                    return 0;
                }
                PatternOddsRuleBase.CRuleConfig_ReelGridSet reelGridSet = _rule.RuleConfig.ReelGridSets[ReelGridIndex];
                if (reelGridSet == null) return 0;

                // Reads the TYPE1 start row for reel x. With start row 3 and y = 1, the symbol
                // comes from ReelSymbolIndexs[4].
                int index = GetRawIDValue(x);

                return (byte)reelGridSet.Reels[x].ReelSymbolIndexs[index + y]; 

            }

            return 0;
        }

        /// <summary>
        /// Both types report the block count as the grid set's MappingData.Count, not the raw byte
        /// length. A missing rule, config or grid set gives 0.
        /// </summary>
        public override int GetBlockElemIndexNum()
        {
            if (Type == PatternSlotType.TYPE0)
            {
                if (_rule == null) return 0;
                if (_rule.RuleConfig == null) //规则配置为空的话，肯定无法转换
                {
                    return 0;
                }
                if (_rule.RuleConfig.ReelGridSets.ContainsKey(ReelGridIndex) == false)
                {
                    return 0;
                }
                PatternOddsRuleBase.CRuleConfig_ReelGridSet reelGridSet = _rule.RuleConfig.ReelGridSets[ReelGridIndex];

                return reelGridSet.MappingData.Count;
            }
            else if(Type == PatternSlotType.TYPE1)
            {
                if (_rule == null) return 0;
                if (_rule.RuleConfig == null) //规则配置为空的话，肯定无法转换
                {
                    return 0;
                }
                if (_rule.RuleConfig.ReelGridSets.ContainsKey(ReelGridIndex) == false)
                {
                    return 0;
                }
                PatternOddsRuleBase.CRuleConfig_ReelGridSet reelGridSet = _rule.RuleConfig.ReelGridSets[ReelGridIndex];

                return reelGridSet.MappingData.Count;
            }

            return 0;
        }

        /// <summary>
        /// For TYPE0, index / 2 picks the byte and the parity picks the nibble: even is low, odd is
        /// high. Index 5 reads the high nibble of byte 2. An index past the raw data reads 0.
        /// </summary>
        public override byte GetBlockElemData(int index)
        {
            if (Type == PatternSlotType.TYPE0)
            {
                int x = index/2;
                bool low = (index&1)==0;
                if (x >= 0 && x<RawIDLength())
                {
                    if (low)
                    {
                        return (byte)(GetRawIDValue(x) & 0xf);
                    }

                    return (byte) ((((uint)(GetRawIDValue(x))) >> 4)&0xf);
                }
            }
            else if (Type == PatternSlotType.TYPE1)
            {
                if (_rule == null) return 0;
                if (_rule.RuleConfig == null) //规则配置为空的话，肯定无法转换
                {
                    return 0;
                }
                if (_rule.RuleConfig.ReelGridSets.ContainsKey(ReelGridIndex) == false)
                {
                    return 0;
                }
                PatternOddsRuleBase.CRuleConfig_ReelGridSet reelGridSet = _rule.RuleConfig.ReelGridSets[ReelGridIndex];

                //Type1的获取 ，取index就行， 如果数据比较多的话效率不高 ?!! 
                if (index < 0 || index>=reelGridSet.MappingData.Count) return 0;

                //计算chanelNum，计算Y的实际位置
                byte x = reelGridSet.MappingData[index].r;
                // For TYPE1, MappingData[index] gives the reel r (named x here) and the row y.
                // Decoding then matches the (x, y) overload: start row of reel x plus y.
                byte y = reelGridSet.MappingData[index].y;
                return (byte)_rule.RuleConfig.ReelGridSets[ReelGridIndex].Reels[x].ReelSymbolIndexs[GetRawIDValue(x) + y]; 
            }

            return 0;
        }

        /// <summary>
        /// Only TYPE0 can write here; any other type logs a warning and returns. vv must be in
        /// 0–15. The target nibble is masked out and vv is added, so byte 0x30 with even index and
        /// vv = 7 becomes 0x37. A larger vv would spill into the other nibble or lose bits in the
        /// cast.
        /// </summary>
        public override void SetBlockElemData(int index, byte vv)
        {
            if (Type == PatternSlotType.TYPE0)
            {
                int x = index/2;
                bool low = (index&1)==0;
                if (low)
                {
                    SetRawIDValue(x, (byte) ((GetRawIDValue(x) & 0xf0) + vv));
                }
                else
                {
                    // Keeps the low nibble and puts vv into the high one, so byte 0x05 with odd
                    // index and vv = 2 becomes 0x25.
                    SetRawIDValue(x, (byte) ((GetRawIDValue(x) & 0x0f) + (vv << 4)));
                }
            }
            else
            {
                WellaviaDebug.LogWarning("CPatternData SetBlockElemData error, Type{0} can't do this.", Type);
                return;
            }
            
        }

        /// <summary>
        /// Maps (x, y) to a block index through MappingData2 and writes the nibble there. Unmapped
        /// cells and missing config are ignored silently; types other than TYPE0 log a warning.
        /// </summary>
        public override void SetBlockElemDataXY(int x, int y, byte vv)
        {
            if (Type == PatternSlotType.TYPE0)
            {
                if (_rule == null) return;
                if (_rule.RuleConfig == null) //规则配置为空的话，肯定无法转换
                {
                    return;
                }
                if (_rule.RuleConfig.ReelGridSets.ContainsKey(ReelGridIndex) == false)
                {
                    return;
                }
                PatternOddsRuleBase.CRuleConfig_ReelGridSet reelGridSet = _rule.RuleConfig.ReelGridSets[ReelGridIndex];
                if (reelGridSet == null) return;

                if (reelGridSet.MappingData2.ContainsKey(x, y))
                {
                    int index = reelGridSet.MappingData2[x, y];
                    SetBlockElemData(index, vv);
                }

            }
            else
            {
                WellaviaDebug.LogWarning("CPatternData SetBlockElemData error, Type{0} can't do this.", Type);
                return;
            }
        }

        /// <summary>
        /// data为rowData, index 为columnIndex
        /// </summary>
        /// <param name="index"></param>
        /// <param name="value"></param>
        public void SetRowIndexData(int index, byte value)
        {
            if (Type == PatternSlotType.TYPE1)
            {
                SetRawIDValue(index, value);
            }
            else
            {
                WellaviaDebug.LogWarning("CPatternData SetRowIndexData error, Type{0} can't do this.", Type);
                return;
            }
        }


        /// <summary>
        /// Reads a record in this order: Type byte, Odds int, ReelGridIndex byte, length byte, then
        /// that many raw bytes. A read failure returns false, but fields already read stay
        /// overwritten.
        /// </summary>
        public override bool LoadData(FileStream file)
        {
            byte byteV;

            if (FileUtil.ReadBYTE(file, out byteV))
            {
                Type = (PatternSlotType) byteV;
            }
            else
            {
                return false;
            }

            int intV;
            if (FileUtil.ReadInt(file, out intV))
            {
                Odds = intV;
            }
            else
            {
                return false;
            }

            if (FileUtil.ReadBYTE(file, out byteV))
            {
                ReelGridIndex = byteV;
            }
            else
            {
                return false;
            }


            byte length;
            if (FileUtil.ReadBYTE(file, out byteV))
            {
                length = byteV;
            }
            else
            {
                return false;
            }

            byte[] bytes;

            if (FileUtil.ReadBytes(file, out bytes, length))
            {
                SetRawID(bytes);
            }
            else
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Writes the same field order that LoadData reads. It returns true in every case.
        /// </summary>
        public override bool SaveData(FileStream file)
        {
            FileUtil.WriteBYTE(file, (byte) Type);
            FileUtil.WriteInt(file, (int) Odds);
            FileUtil.WriteBYTE(file, (byte) ReelGridIndex);

            FileUtil.WriteBYTE(file, RawIDLength());
            FileUtil.WriteBytes(file, GetRawID());

            return true;
        }

        /// <summary>
        /// TYPE0 prints each byte low nibble first, which is the reverse of StrRawID. It then
        /// prints block indexes 0–14 as three rows of five, whatever size the grid really has.
        /// TYPE1 prints the raw start rows, then the same 15 decoded cells.
        /// </summary>
        public override void DumpData()
        {
            int i;
            StringBuilder logSb = new StringBuilder();
            if (Type == PatternSlotType.TYPE0)
            {
                logSb.Append(Type + " ");
                for (i = 0; i < RawIDLength(); i++)
                {
                    logSb.Append(GetRawIDValue(i) & 15);
                    logSb.Append( " ");
                    logSb.Append(GetRawIDValue(i) >> 4);
                    logSb.Append(" ");
                }

                logSb.Append("\n");
                logSb.AppendFormat("{0,2} {1,2} {2,2} {3,2} {4,2}\n", GetBlockElemData(0), GetBlockElemData(1),
                    GetBlockElemData(2), GetBlockElemData(3),
                    GetBlockElemData(4));
                logSb.AppendFormat("{0,2} {1,2} {2,2} {3,2} {4,2}\n", GetBlockElemData(5), GetBlockElemData(6),
                    GetBlockElemData(7), GetBlockElemData(8),
                    GetBlockElemData(9));
                logSb.AppendFormat("{0,2} {1,2} {2,2} {3,2} {4,2}\n", GetBlockElemData(10), GetBlockElemData(11),
                    GetBlockElemData(12), GetBlockElemData(13),
                    GetBlockElemData(14));
                logSb.AppendFormat("odds:{0}", Odds);
            }

            else if (Type == PatternSlotType.TYPE1)
            {
                logSb.Append(Type + " ");
                for (i = 0; i < RawIDLength(); i++)
                {
                    logSb.Append(GetRawIDValue(i));
                    logSb.Append(" ");

                }

                logSb.Append("\n");
                logSb.AppendFormat("{0,2} {1,2} {2,2} {3,2} {4,2}\n", GetBlockElemData(0), GetBlockElemData(1),
                    GetBlockElemData(2), GetBlockElemData(3),
                    GetBlockElemData(4));
                logSb.AppendFormat("{0,2} {1,2} {2,2} {3,2} {4,2}\n", GetBlockElemData(5), GetBlockElemData(6),
                    GetBlockElemData(7), GetBlockElemData(8),
                    GetBlockElemData(9));
                logSb.AppendFormat("{0,2} {1,2} {2,2} {3,2} {4,2}\n", GetBlockElemData(10), GetBlockElemData(11),
                    GetBlockElemData(12), GetBlockElemData(13),
                    GetBlockElemData(14));
                logSb.AppendFormat("odds:{0}", Odds);

            }
            else
            {
                logSb.AppendFormat("Invalid Type {0}", Type);
            }

            WellaviaDebug.Log(logSb.ToString());
        }
    }
}
