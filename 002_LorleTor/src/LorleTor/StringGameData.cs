namespace LorleTor {
    /// <summary>
    /// One string of the string table.
    /// </summary>
    public class StringGameData : GameDataBase {
        [AutoMappingGameData]
        public string text;
    } // End of StringGameData
}
