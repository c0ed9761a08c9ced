/*
 * Configures the Slot2 rule: it names the config file and its directory, sets the board size and
 * supplies the extra info type; PatternOddsRuleSlotBase does the scoring.
 */
namespace LorleTor {
    /// <summary>
    /// Config id SlotGame
    /// </summary>
    public class PatternOddsRuleSlot2 : PatternOddsRuleSlotBase {
        ///////////////////////////////////////
        // Const - SlotSymbols
        public const int ELEM_1 = 1;
        public const int ELEM_2 = 2;
        public const int ELEM_3 = 3;
        public const int ELEM_4 = 4;
        public const int ELEM_5 = 5;
        public const int ELEM_6 = 6;
        public const int ELEM_7 = 7;
        public const int ELEM_8 = 8;
        public const int ELEM_9 = 9;
        public const int ELEM_10 = 10;
        public const int ELEM_11_WILD = 11;
        public const int ELEM_12_SCATTER = 12;
        public const int ELEM_13_BONUS1 = 13;

        public const int BOAR_ELEM_NUM = 13; // 棋盤裡面的基礎ID數量

        public const int BOAR_ELEM_ID_CALC_NUM = 17; // 棋盤裡面的ID數量 = 基礎ELEM數量 + 遊戲邏輯用內建ID數量(Wild: ELEM_12_SCATTER ELEM_13_BONUS1 ELEM_13_BONUS2 ELEM_13_BONUS3)
        ///////////////////////////////////////

        public int RowNum = 5; // 棋盤最大列數

        public PatternOddsRuleSlot2() {
            RuleName = "Slot2";
            ConfigXMLFileExtDir = RuleName;
            ConfigXMLFileName = "Slot2Config.xml";

            BoardBlockNum = 5;
            // The element count is the 17-value calc count, not the 13 base symbols.
            BoardElemNum = BOAR_ELEM_ID_CALC_NUM;
        }

        /// <summary>
        /// Must return CExtraCalcOddsInfoSlot, because the base CalcOdds casts the extra info to
        /// that type and calls Reset on the result.
        /// </summary>
        public override PatternOddsRuleBase.CExtraCalcOddsInfoBase CreateExtraInfo() {
            return new PatternOddsRuleSlotBase.CExtraCalcOddsInfoSlot();
        }
    } // End of PatternOddsRuleSlot2
}
