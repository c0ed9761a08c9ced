namespace LorleTor {
    /// <summary>
    /// One VIP level: the VIP experience it starts at and its bonuses.
    /// </summary>
    public class VipLevelGameData : GameDataBase {
        [AutoMappingGameData]
        public int exp0;
        [AutoMappingGameData]
        public string vipName;
        [AutoMappingGameData]
        public string iconName;
        [AutoMappingGameData]
        public long levelUpBonusMoney;
        [AutoMappingGameData]
        public float topUpBonus;
        [AutoMappingGameData]
        public float expBonus;
        [AutoMappingGameData]
        public float leaderboardBonus;
        [AutoMappingGameData]
        public int onlineBonus;
        [AutoMappingGameData]
        public int dailyBonus;
        [AutoMappingGameData]
        public int keepTimeBonus;
    } // End of VipLevelGameData
}
