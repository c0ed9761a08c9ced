/*
 * Configures the Slot1 rule on top of PatternOddsRuleSlotBase, which does all the line scoring;
 * this class only supplies the config location, the board size and the slot-specific extra info.
 */
namespace LorleTor {
    /// <summary>
    /// Config id SlotGame
    /// </summary>
    public class PatternOddsRuleSlot1 : PatternOddsRuleSlotBase {
        ///////////////////////////////////////
        // Const - SlotSymbols
        public const int ELEM_1_CAPTAIN = 1;
        public const int ELEM_2_PIRATE = 2;
        public const int ELEM_3_OFFICER = 3;
        public const int ELEM_4_SAILOR1 = 4;
        public const int ELEM_5_SAILOR2 = 5;
        public const int ELEM_6_FLAG = 6;
        public const int ELEM_7_ANCHOR = 7;
        public const int ELEM_8_TELESCOPE = 8;
        public const int ELEM_9_FIREARMS = 9;
        public const int ELEM_10_DOUBLE_BLADE = 10;
        public const int ELEM_11_WILD = 11;
        public const int ELEM_12_SCATTER = 12;
        public const int ELEM_13_BONUS1 = 13;

        public const int BOAR_ELEM_NUM = 13; // 棋盤裡面的基礎ID數量

        public const int BOAR_ELEM_ID_CALC_NUM = 17; // 棋盤裡面的ID數量 = 基礎ELEM數量 + 遊戲邏輯用內建ID數量(Wild: ELEM_12_SCATTER ELEM_13_BONUS1 ELEM_13_BONUS2 ELEM_13_BONUS3)
        ///////////////////////////////////////

        public int RowNum = 5; // 棋盤最大列數

        public PatternOddsRuleSlot1() {
            RuleName = "Slot1";
            ConfigXMLFileExtDir = RuleName;
            ConfigXMLFileName = "Slot1Config.xml";

            BoardBlockNum = 5;
            // The board element count uses the 17-value calc count rather than BOAR_ELEM_NUM,
            // which is 13.
            BoardElemNum = BOAR_ELEM_ID_CALC_NUM;
        }

        /// <summary>
        /// PatternOddsRuleSlotBase.CalcOdds casts extraInfo to CExtraCalcOddsInfoSlot and calls
        /// Reset on it, so this method must return that type.
        /// </summary>
        public override PatternOddsRuleBase.CExtraCalcOddsInfoBase CreateExtraInfo() {
            return new PatternOddsRuleSlotBase.CExtraCalcOddsInfoSlot();
        }
    } // End of PatternOddsRuleSlot1
}
