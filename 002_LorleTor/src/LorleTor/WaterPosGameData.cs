namespace LorleTor {
    /// <summary>
    /// One water position; only its id and id2 keys are read.
    /// </summary>
    public class WaterPosGameData : GameDataBase {
    } // End of WaterPosGameData
}
