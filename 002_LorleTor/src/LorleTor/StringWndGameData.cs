namespace LorleTor {
    /// <summary>
    /// One window string: id is the window, id2 the string.
    /// </summary>
    public class StringWndGameData : GameDataBase {
        [AutoMappingGameData]
        public string text;
    } // End of StringWndGameData
}
