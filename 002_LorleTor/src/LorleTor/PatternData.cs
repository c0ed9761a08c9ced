/*
 * Holds one pattern entry and its odds. The base class gives empty defaults, and the fruit
 * subclass stores each board cell as one digit of a base-BoardElemNum number packed into a single
 * ulong. Cells are read and written with division and remainders by powers of that base. Each
 * record takes 12 bytes on disk: a 4-byte integer odds, then the 8-byte ID. Records are read
 * through one static buffer that all instances share.
 */
using System;
using System.IO;
using System.Collections.Generic;
using ALVARIOUtils;

namespace LorleTor
{
    public class CPatternData
    {
        protected PatternOddsRuleBase _rule;
        /// <summary>
        /// All instances share this buffer, and it only ever grows.
        /// </summary>
        private static byte[] tmpReadBuffer = new byte[32];
        public float Odds;

        public CPatternData(PatternOddsRuleBase rule)
        {
            _rule = rule;
        }

        /// <summary>
        /// A size of zero returns the current buffer as it is; a larger request swaps in a new
        /// array of needSize + 1 bytes. A 12-byte request keeps the first 32-byte array.
        /// </summary>
        protected static byte[] GetTmpReadBuffer(int needSize = 0)
        {
            if (needSize == 0)
                return tmpReadBuffer;
            if (needSize >= tmpReadBuffer.Length)
                tmpReadBuffer = new byte[needSize + 1];
            return tmpReadBuffer;
        }

        public virtual int GetMemorySize()
        {
            return 4;
        }

        public virtual string StrRawID()
        {
            return String.Empty;
        }

        public virtual byte GetBlockElemData(int index)
        {
            return 0;
        }

        /// <summary>
        /// Returns the positions of every cell equal to the symbol in ascending order, or an empty
        /// list if none match.
        /// </summary>
        public virtual List<byte> FindBlockElemData(byte findSymbol)
        {
            var elemIndexs = new List<byte>();
            for (byte i = 0; i < GetBlockElemIndexNum(); i++)
            {
                var elem = GetBlockElemData(i);
                if (elem != findSymbol) continue;
                elemIndexs.Add(i);
            }
            return elemIndexs;
        }

        public virtual void SetBlockElemData(int index, byte value)
        {
        }

        public virtual void SetBlockElemDataXY(int x, int y, byte vv)
        {
        }

        public virtual int GetBlockElemIndexNum()
        {
            return 0;
        }

        public virtual bool LoadData(FileStream file)
        {
            return false;
        }

        public virtual bool SaveData(FileStream file)
        {
            return true;
        }

        public virtual void DumpData()
        {
        }
    }

    public class CPatternDataFruit : CPatternData
    {
        public ulong RawID;

        public CPatternDataFruit(PatternOddsRuleBase rule) : base(rule)
        {
        }

        public override int GetMemorySize()
        {
            return base.GetMemorySize() + 8;
        }

        public override string StrRawID()
        {
            return RawID.ToString("X");
        }

        /// <summary>
        /// Reads the index-th digit in base BoardElemNum: with base 10, RawID 4721 and index 2,
        /// 4721 / 100 = 47, then 47 % 10 = 7.
        /// </summary>
        public override byte GetBlockElemData(int index)
        {
            if (index == 0)
                return (byte) (RawID%(ulong) (int) _rule.BoardElemNum);
            return
                (byte) (RawID/MathUtil.PowUInt64(_rule.BoardElemNum, index)%(ulong) (int) _rule.BoardElemNum);
        }

        /// <summary>
        /// Rebuilds RawID from the digits above index, the new digit and the digits below it. With
        /// base 10, RawID 4721, index 1 and value 5: up = 4700, curr = 50, down = 1, so RawID
        /// becomes 4751.
        /// </summary>
        public override void SetBlockElemData(int index, byte value)
        {
            ulong up = 0;
            ulong curr = 0;
            ulong down = 0;
            var d = MathUtil.PowUInt64(_rule.BoardElemNum, index + 1);
            if (RawID >= d)
            {
                up = RawID/d*d;
            }
            if (index > 0)
                curr = value*MathUtil.PowUInt64(_rule.BoardElemNum, index);
            else
                curr = value;
            if (index > 0)
                down = RawID%MathUtil.PowUInt64(_rule.BoardElemNum, index);
            RawID = up + curr + down;
        }

        public override bool LoadData(FileStream file)
        {
            var size = 4 + 8;
            // A short read leaves the fields unchanged and returns false. After a full read the
            // same shared array is parsed.
            if (file.Read(GetTmpReadBuffer(size), 0, size) == size)
            {
                Odds = BitConverter.ToInt32(GetTmpReadBuffer(), 0);
                RawID = BitConverter.ToUInt64(GetTmpReadBuffer(), 4);
                return true;
            }
            return false;
        }

        public override bool SaveData(FileStream file)
        {
            // The cast drops any fraction of Odds, and the field order matches LoadData.
            FileUtil.WriteInt(file, (int) Odds);
            FileUtil.WriteUInt64(file, RawID);
            return true;
        }

        public override void DumpData()
        {
            var sb = new System.Text.StringBuilder();
            sb.Append("odds " + Odds.ToString("0000") + " ");
            sb.Append("RawID " + RawID.ToString("000000000") + " ");
            WellaviaDebug.Info(sb.ToString());
        }
    }
}
