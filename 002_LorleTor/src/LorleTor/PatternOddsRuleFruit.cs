namespace LorleTor {
    /// <summary>
    /// The 3x3 fruit machine. Cells are numbered row by row from the top left (0..8), each holding
    /// one of 10 symbols. A board pays the sum of:
    /// - each of the 8 lines (3 rows, 3 columns, 2 diagonals) whose three cells match one rule
    ///   element (a symbol, any seven or any bar), at the best paying element;
    /// - three or more cherries anywhere, one odds per cherry;
    /// - a full board of fruits (bell to cherry) that no line element covers.
    /// A board whose nine cells all match one element sets HitAllRule and ExtraGroups[0] to that
    /// element + 1 (1..12), or 13 for the fruit board.
    /// </summary>
    public class PatternOddsRuleFruit : PatternOddsRuleBase {
        ///////////////////////////////////////
        // Const - symbols, in the machine's picture order
        public const int ELEM_0_SEVEN1 = 0;
        public const int ELEM_1_SEVEN2 = 1;
        public const int ELEM_2_BAR3 = 2;
        public const int ELEM_3_BAR2 = 3;
        public const int ELEM_4_BAR1 = 4;
        public const int ELEM_5_BELL = 5;
        public const int ELEM_6_WATERMELON = 6;
        public const int ELEM_7_GRAPE = 7;
        public const int ELEM_8_ORANGE = 8;
        public const int ELEM_9_CHERRY = 9;
        public const int BOAR_ELEM_NUM = 10;

        // Rule elements beyond the symbols
        public const int RULE_ANY_SEVEN = 10;
        public const int RULE_ANY_BAR = 11;
        public const int RULE_ELEM_NUM = 12;
        public const int EXTRA_GROUP_FULL_FRUIT = 13;

        public const int LINE_NUM = 8;

        /// <summary>
        /// The cells of each line: rows, columns, then the two diagonals.
        /// </summary>
        public static readonly int[,] FRUIT_LINE_DEFINE = new int[LINE_NUM, 3] {
            {0, 1, 2}, {3, 4, 5}, {6, 7, 8},
            {0, 3, 6}, {1, 4, 7}, {2, 5, 8},
            {0, 4, 8}, {2, 4, 6},
        };

        /// <summary>
        /// Odds of a line of three, by rule element.
        /// </summary>
        public static readonly float[] LINE_ODDS = new float[RULE_ELEM_NUM] {
            100, 50, 40, 30, 20, 15, 10, 8, 5, 3, 25, 10,
        };

        public const int CHERRY_ANY_MIN_NUM = 3;
        public const float FULL_FRUIT_ODDS = 30;

        public class CExtraCalcOddsInfoFruit : CExtraCalcOddsInfoBase {
            public bool[] HitLineRule = new bool[LINE_NUM];
            public int[] HitLineRuleElemType = new int[LINE_NUM];
            public bool[] HitAnyNumRule = new bool[9];
            public bool HitAllRule;
            public int TotalHitLineNum;

            public override void Reset() {
                base.Reset();
                for (int i = 0; i < LINE_NUM; i++) {
                    HitLineRule[i] = false;
                    HitLineRuleElemType[i] = -1;
                }
                for (int i = 0; i < HitAnyNumRule.Length; i++)
                    HitAnyNumRule[i] = false;
                HitAllRule = false;
                TotalHitLineNum = 0;
            }
        }

        public PatternOddsRuleFruit() {
            RuleName = "Fruit";
            BoardBlockNum = 9;
            BoardElemNum = BOAR_ELEM_NUM;
        }

        public override CExtraCalcOddsInfoBase CreateExtraInfo() {
            return new CExtraCalcOddsInfoFruit();
        }

        /// <summary>
        /// True when the symbol counts as the rule element: itself, or a seven for any seven, or
        /// a bar for any bar.
        /// </summary>
        public static bool IsElemMatch(int elem, int ruleElemType) {
            if (ruleElemType == RULE_ANY_SEVEN)
                return elem == ELEM_0_SEVEN1 || elem == ELEM_1_SEVEN2;
            if (ruleElemType == RULE_ANY_BAR)
                return elem >= ELEM_2_BAR3 && elem <= ELEM_4_BAR1;
            return elem == ruleElemType;
        }

        /// <summary>
        /// The best paying rule element that all the given cells match, or -1.
        /// </summary>
        private static int MatchRuleElem(CPatternData pattern, int[] cells) {
            int best = -1;
            for (int ruleElem = 0; ruleElem < RULE_ELEM_NUM; ruleElem++) {
                bool all = true;
                for (int i = 0; i < cells.Length && all; i++)
                    all = IsElemMatch(pattern.GetBlockElemData(cells[i]), ruleElem);
                if (all && (best == -1 || LINE_ODDS[ruleElem] > LINE_ODDS[best]))
                    best = ruleElem;
            }
            return best;
        }

        public override float CalcOdds(CPatternData patternData, CExtraCalcOddsInfoBase extraInfo = null) {
            CExtraCalcOddsInfoFruit fruitInfo = extraInfo as CExtraCalcOddsInfoFruit ?? new CExtraCalcOddsInfoFruit();
            fruitInfo.Reset();
            float totalOdds = 0;

            int[] lineCells = new int[3];
            for (int line = 0; line < LINE_NUM; line++) {
                for (int j = 0; j < 3; j++)
                    lineCells[j] = FRUIT_LINE_DEFINE[line, j];
                int ruleElem = MatchRuleElem(patternData, lineCells);
                if (ruleElem >= 0) {
                    totalOdds += LINE_ODDS[ruleElem];
                    fruitInfo.HitLineRule[line] = true;
                    fruitInfo.HitLineRuleElemType[line] = ruleElem;
                    fruitInfo.TotalHitLineNum++;
                }
            }

            int cherryNum = 0;
            for (int i = 0; i < 9; i++) {
                if (patternData.GetBlockElemData(i) == ELEM_9_CHERRY)
                    cherryNum++;
            }
            if (cherryNum >= CHERRY_ANY_MIN_NUM) {
                totalOdds += cherryNum;
                for (int i = 0; i < 9; i++)
                    fruitInfo.HitAnyNumRule[i] = patternData.GetBlockElemData(i) == ELEM_9_CHERRY;
            }

            int[] allCells = new int[] { 0, 1, 2, 3, 4, 5, 6, 7, 8 };
            int fullElem = MatchRuleElem(patternData, allCells);
            if (fullElem >= 0) {
                fruitInfo.HitAllRule = true;
                fruitInfo.AddExtraGroup(fullElem + 1);
            } else {
                bool allFruit = true;
                for (int i = 0; i < 9 && allFruit; i++)
                    allFruit = patternData.GetBlockElemData(i) >= ELEM_5_BELL;
                if (allFruit) {
                    totalOdds += FULL_FRUIT_ODDS;
                    fruitInfo.HitAllRule = true;
                    fruitInfo.AddExtraGroup(EXTRA_GROUP_FULL_FRUIT);
                }
            }

            return totalOdds;
        }
    } // End of PatternOddsRuleFruit
}
