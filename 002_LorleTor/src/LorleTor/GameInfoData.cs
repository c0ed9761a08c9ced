/*
 * One row of the GameInfo table, registered only in SingleGame mode and read through
 * GetGameInfoData; when the holder loads the row, the auto-mapping step fills each marked field
 * from the row's XML attributes.
 */
using LorleTor;

namespace LorleTor {
    /// <summary>
    /// APK資訊
    /// </summary>
	public class GameInfoData : GameDataBase {
        [AutoMappingGameData]
        public int id;
        [AutoMappingGameData]
        public string bundle;
        [AutoMappingGameData]
        public string title;
        [AutoMappingGameData]
        public string iconurl;
        [AutoMappingGameData]
        public string androidschema;
        [AutoMappingGameData]
        public string googleplay;
        [AutoMappingGameData]
        public string iosschema;
        [AutoMappingGameData]
        public string appstore;
        [AutoMappingGameData]
        public int flags;
        [AutoMappingGameData]
        public string prefix0;
        [AutoMappingGameData]
        public string prefix1;
    } // End of GameInfoData
} // End of namespace LorleTor
