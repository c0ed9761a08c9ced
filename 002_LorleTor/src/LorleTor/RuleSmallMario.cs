/*
 * Holds a static board definition: a symbol enum and a 24-block table that maps each block index
 * to a bet number index. The table is built lazily on first access to BlockDatas and then shared
 * by both lookup methods, which return -1 for indexes outside 0 to 23.
 */
using System.Collections.Generic;

namespace LorleTor {
    /// <summary>
    /// 遊戲初始化用 棋盤定義
    /// </summary>
	public class RuleSmallMario {
        /// <summary>
        /// Values are given explicitly, so reordering the members does not renumber them.
        /// </summary>
        public enum ESlotElemType {
            // 以 SlotMachine View Sheet定義的項目
            CHERRY = 0,     //   0 櫻桃
            APPLE = 1,      //   1 蘋果
            ORANGE = 2,     //   2 柳丁
            MANGO = 3,      //   3 芒果
            WATERMELON = 4, //   4 西瓜
            BELL = 5,       //   5 鈴鐺
            SEVEN01 = 6,    //   6 7_01
            STAR = 7,       //   7 星星
            Bar100 = 8,     //   8 Bar100
            Bar50 = 9,      //   9 Bar50
            Bar = 10,       //  10 Bar
            Train0 = 11,    //  11 火車-經典
            Train1 = 12,    //  12 火車-魅幻
            Joker = 13,     //  13 Joker
            OnceMore = 14,  //  14 Once More

            // 以下是Code中可能用到的
            Light = 15,     //  第一個沒對中的Last出燈光圖示
            EventItem0 = 16, 
            EventItem1 = 17,
            EventItem2 = 18,
            EventItem3 = 19,
        }

        public class CBlockData {
            /// <summary>
            /// -1 is both the default and the value set for blocks 6 and 18.
            /// </summary>
            public int BetNumIndex = -1;
        }

        private static List<CBlockData> _blockDatas;
        public static List<CBlockData> BlockDatas {
            get {
                // Built once on first read and then reused; all 24 entries are created before any
                // index is assigned, so each index from 0 to 23 exists.
                if (_blockDatas == null) {
                    _blockDatas = new List<CBlockData>();

                    for (int i = 0; i < 24; i++) {
                        CBlockData data = new CBlockData();

                        _blockDatas.Add(data);
                    }

                    _blockDatas[0].BetNumIndex = 8;
                    _blockDatas[1].BetNumIndex = 7;
                    _blockDatas[2].BetNumIndex = 0;
                    _blockDatas[3].BetNumIndex = 2;
                    _blockDatas[4].BetNumIndex = 4;
                    _blockDatas[5].BetNumIndex = 0;
                    _blockDatas[6].BetNumIndex = -1;
                    _blockDatas[7].BetNumIndex = 7;
                    _blockDatas[8].BetNumIndex = 0;
                    _blockDatas[9].BetNumIndex = 1;
                    _blockDatas[10].BetNumIndex = 3;
                    _blockDatas[11].BetNumIndex = 0;               
                    _blockDatas[12].BetNumIndex = 6;
                    _blockDatas[13].BetNumIndex = 7;
                    _blockDatas[14].BetNumIndex = 0;
                    _blockDatas[15].BetNumIndex = 2;
                    _blockDatas[16].BetNumIndex = 5;
                    _blockDatas[17].BetNumIndex = 0;                
                    _blockDatas[18].BetNumIndex = -1;
                    _blockDatas[19].BetNumIndex = 7;
                    _blockDatas[20].BetNumIndex = 0;
                    _blockDatas[21].BetNumIndex = 1;
                    _blockDatas[22].BetNumIndex = 3;
                    _blockDatas[23].BetNumIndex = 8;
                }

                return _blockDatas;
            }
        }

        public static int GetBetNumIndexByBlockIndex(int index) {
            // Both the -1 entries (blocks 6 and 18) and out-of-range indexes such as 24 return -1,
            // so callers cannot tell them apart.
            if(index.Between(0, BlockDatas.Count - 1)) {
                return BlockDatas[index].BetNumIndex;
            }

            return -1;
        }

        public static int GetOpenIndexByBlockIndex(int index) {
            // Block 23 returns 9 here instead of its table value 8; every other block gives the
            // same result as GetBetNumIndexByBlockIndex.
            if (index == 23)
                return 9;

            if (index.Between(0, BlockDatas.Count - 1)) {
                return BlockDatas[index].BetNumIndex;
            }

            return -1;
        }
    } // End of class RuleSmallMario
}
