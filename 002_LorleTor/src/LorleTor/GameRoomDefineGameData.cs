namespace LorleTor {
    /// <summary>
    /// A range of room ids.
    /// </summary>
    public class GameRoomDefineGameData : GameDataBase {
        [AutoMappingGameData]
        public int startRoomID;
        [AutoMappingGameData]
        public int endRoomID;
    } // End of GameRoomDefineGameData
}
