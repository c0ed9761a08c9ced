namespace LorleTor {
    /// <summary>
    /// One hint shown in the marquee.
    /// </summary>
    public class HintsGameData : GameDataBase {
        [AutoMappingGameData]
        public string text;
        [AutoMappingGameData]
        public int shieldHide;
    } // End of HintsGameData
}
