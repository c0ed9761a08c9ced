/// <summary>
/// Lazily created process-wide singleton holding the main player and account data; the first read
/// of Instance constructs it and calls Init, and later reads return that same object.
/// </summary>
public class GlobalPlayData {
    private static GlobalPlayData instance = null;
    // 玩家数据
    public PlayerData MainPlayerData = new PlayerData();

    // 玩家账户全局数据
    public AccountData MainAccountData = new AccountData();

    public static bool StandAlongMode = false;
    private GlobalPlayData() {
    }

    public static GlobalPlayData Instance {
        get {
            if (instance == null) {
                instance = new GlobalPlayData();
                instance.Init();
            }
            return instance;
        }
    }

    public void Init() {
    }
}
