/*
 * One row of the app info table, registered only in MultiGames mode; when the holder loads a row,
 * it passes the row's XML attributes to the auto-mapping step, which fills the marked fields.
 */
namespace LorleTor {
    /// <summary>
    /// Bundle
    /// </summary>
    public class AppInfoData : GameDataBase {
        [AutoMappingGameData]
        public string bundle; 
        [AutoMappingGameData]
        public string key; 
        [AutoMappingGameData]
        public string ga1; 
        [AutoMappingGameData]
        public string ga2;

        [AutoMappingGameData]
        public int master;
        [AutoMappingGameData]
        public string pushId; 
        [AutoMappingGameData]
        public string pushKey;
        [AutoMappingGameData]
        public string adwId; 
        [AutoMappingGameData]
        public string adwLabel; 
        [AutoMappingGameData]
        public string appid; // 帆船機臉書導購用
    } // End of AppInfoData
}
