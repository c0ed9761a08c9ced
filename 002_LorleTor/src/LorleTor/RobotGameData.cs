namespace LorleTor {
    /// <summary>
    /// One robot; only its id key is read.
    /// </summary>
    public class RobotGameData : GameDataBase {
    } // End of RobotGameData
}
