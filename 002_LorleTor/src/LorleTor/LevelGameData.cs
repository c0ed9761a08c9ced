using System;

namespace LorleTor {
    /// <summary>
    /// One level: the experience it starts at and its rewards.
    /// </summary>
    public class LevelGameData : GameDataBase {
        [AutoMappingGameData]
        public UInt64 exp0;
        [AutoMappingGameData]
        public float addRateBonus;
        [AutoMappingGameData]
        public long levelUpBonusMoney;
        [AutoMappingGameData]
        public int maxBetIndex;
    } // End of LevelGameData
}
