/*
 * Scores a slot board as the sum of its pay lines: CalcOdds picks the reel grid set for the
 * pattern, resets the slot extra info and adds CalcLineOdds for every line in that set's pay line
 * table. Each line is matched left to right with wild substitution and priced from the grid set's
 * symbol odds table. Winning lines are recorded in the extra info when hit checking is on.
 * CalcMappingData separately numbers a grid's cells in row order.
 */
using System.Collections.Generic;

namespace LorleTor {
    /// <summary>
    /// Slot機的賠率路徑處理
    /// </summary>
    public class PatternOddsRuleSlotBase : PatternOddsRuleBase {
        /// <summary>
        /// Per-call list of winning lines, cleared by Reset at the start of each CalcOdds.
        /// </summary>
        public class CExtraCalcOddsInfoSlot : CExtraCalcOddsInfoBase {
            public class CLineHitData {
                public int LineIndex;
                public byte SymbolIndex;
                public byte HitNum;
            }

            public List<CLineHitData> HitLineDatas = new List<CLineHitData>();

            public override void Reset() {
                base.Reset();
                HitLineDatas.Clear();
            }

            public void AddHitLine(int lineIndex, byte symBolIndex, byte hitNum) {
                CLineHitData hitData = new CLineHitData();
                hitData.LineIndex = lineIndex;
                hitData.SymbolIndex = symBolIndex;
                hitData.HitNum = hitNum;

                HitLineDatas.Add(hitData);
            }
        }

        ///////////////////////////////////////
        public PatternOddsRuleSlotBase() {
        }

        private float CalcLineOdds(int lineIndex, CPatternDataSlot slotPattern, CExtraCalcOddsInfoSlot slotExtraInfo) {
            float lineOdds = 0;

            CRuleConfig_ReelGridSet reelGridSet = RuleConfig.ReelGridSets[slotPattern.ReelGridIndex];
            CRuleConfig_SymbolOddsSet symbolOddsSet = RuleConfig.SymbolOddsSets[reelGridSet.OddsSetIndex];
            // Line data for this index in the grid set's pay line table; its Points are turned
            // into 0-based rows with the - 1 below.
            CRuleConfig_LineData payLineData = RuleConfig.PayLines[reelGridSet.PayLineIndex].LineDatas[lineIndex];

            bool firstSolt = false;
            byte matchNum = 0;
            byte matchSymbolID = 0; // 不含 Wild, matchSymbolID 可能是 1~ELEM_9_FIREARMS(包含Wild的時候)

            // Wilds always count. The first non-wild fixes the symbol, later cells must equal it,
            // and the run stops at the first mismatch. Example: W, 3, 3, 5, 3 gives symbol 3 with
            // matchNum 3.
            for (int blockIndex = 0; blockIndex < payLineData.Points.Count; blockIndex++) {
                byte symbolID = slotPattern.GetBlockElemData(blockIndex, payLineData.Points[blockIndex] - 1);

                if (IsWild(symbolID)) {
                    matchNum += 1;
                } else if(!firstSolt) {
                    matchNum += 1;
                    matchSymbolID = symbolID;
                    firstSolt = true;
                } else if(matchSymbolID == symbolID) {
                    matchNum += 1;
                } else {
                    break; // none pass symbol.
                }
            }

            // A line of only wilds never sets firstSolt and scores 0. A match count with no Pays
            // entry, such as 2 when the table lists only 3 to 5, also scores 0 and records no hit.
            if(firstSolt) {
                CRuleConfig_SymbolOdds symbolOdds;
                if(symbolOddsSet.SymbolOdds.TryGetValue(matchSymbolID, out symbolOdds)) {
                    if(symbolOdds.Pays.ContainsKey(matchNum)) {
                        lineOdds = symbolOdds.Pays[matchNum];

                        if(CExtraCalcOddsInfoBase.CheckHitResult) {
                            slotExtraInfo.AddHitLine(lineIndex, matchSymbolID, matchNum);
                        }
                    }
                }
            }

            return lineOdds;
        }

        public override float CalcOdds(CPatternData patternData, CExtraCalcOddsInfoBase extraInfo = null) {
            float totalOdds = 0;

            CPatternDataSlot slotPatternData = patternData as CPatternDataSlot;
            CExtraCalcOddsInfoSlot slotExtraInfo = extraInfo as CExtraCalcOddsInfoSlot;

            // Reset clears the hits of the previous call; extraInfo must be a
            // CExtraCalcOddsInfoSlot, because the cast result is used directly.
            slotExtraInfo.Reset();

            CRuleConfig_ReelGridSet reelGridSet = RuleConfig.ReelGridSets[slotPatternData.ReelGridIndex];
            CRuleConfig_PayLine payLine = RuleConfig.PayLines[reelGridSet.PayLineIndex];

            for(int i = 0; i < payLine.LineDatas.Count; i++) {
                totalOdds += CalcLineOdds(i, slotPatternData, slotExtraInfo);
            }

            return totalOdds;
        }

        /// <summary>
        /// 要使用動畫滾動的順序計算
        /// </summary>
        /// <param name="reelGridSet"></param>
        public static void CalcMappingData(CRuleConfig_ReelGridSet reelGridSet) {
            // Numbers cells row by row across the reels, skipping reels shorter than the current
            // row. Reels with 3, 4 and 3 rows give indices 0 to 2 for row 0, 3 to 5 for row 1 and
            // 6 to 8 for row 2, and row 3 holds only reel 1 as index 9. Entries are appended to
            // the existing MappingData lists.
            int index = 0;

            // 1.先確認最大行數為何
            int maxRow = 0;
            for (int i = 0; i < reelGridSet.Reels.Count; i++) {
                if (reelGridSet.Reels[i].RowNum > maxRow) maxRow = reelGridSet.Reels[i].RowNum;
            }

            // 2.開始由上往下依序設定
            for(int i = 0; i < maxRow; i++) {
                for(int j = 0; j < reelGridSet.Reels.Count; j++) {
                    if(i < reelGridSet.Reels[j].RowNum) {
                        CRuleConfig_ReelGridSet.CReelMappingData mappingData = new CRuleConfig_ReelGridSet.CReelMappingData();
                        mappingData.r = (byte)j;
                        mappingData.y = (byte)i;

                        reelGridSet.MappingData.Add(mappingData);
                        reelGridSet.MappingData2.Add(j, i, index);

                        index ++;
                    }
                }
            }
        }
    } // End of PatternOddsRuleSlotBase
} // End of namespace LorleTor
