/*
 * Registers the game's windows and resolves their localized strings. The lazily created singleton
 * runs the base Init on first access. V_Init maps each window id from 1 to 29 to a handler class
 * name and a panel name, with an optional display group. String lookups go through the game data
 * reached from MainMono.ClientM.GDM, keyed by a string-window type and an id, and fall back to a
 * visible placeholder rather than null.
 */
using UnityEngine;
using LorleTor;

public class WndManager : WndManagerBase
{
    private static WndManager instance;
    public const int WND_TEST = 1;
    public const int WND_TITLE = 2;
    public const int WND_ROOM_SEL = 3;
    public const int WND_MACHINE_SEL = 4;
    public const int WND_CRITICAL_ERROR = 5;
    public const int WND_GM = 6;
    public const int WND_EVENT = 7;
    public const int WND_ROBOT = 8;
    public const int WND_SETTINGS = 9;
    public const int WND_MSGBOX = 10;
    public const int WND_RESULT_EFFECT = 11;
    public const int WND_ANNO = 12;
    public const int WND_DAILY_BONUS = 13;
    public const int WND_BET_RATE_TABLE = 14;
    public const int WND_OPEN_HISTORY = 15;
    public const int WND_GM_WATER_POS_INFO = 16;
    public const int WND_TOP_DOOR_ANIM = 17;
    public const int WND_LEADERBOARD = 18;
    public const int WND_LEVELUP = 19;
    public const int WND_VIP_INFO = 20;
    public const int WND_KEEP = 21;
    public const int WND_IAP = 22;
    public const int WND_SALE = 23;
    public const int WND_BONUS_EFFECT = 24;
    public const int WND_FEVER_COMBO = 25;
    public const int WND_VIPLEVELUP = 26;
    public const int WND_WAIT = 27;
    public const int WND_LUCKYWHEEL = 28;
    public const int WND_WARNBOX = 29;

    /// <summary>
    /// Equal to the highest registered id, WND_WARNBOX; the ids from 101 up lie outside this range.
    /// </summary>
    public const int WND_MAXID = 29;

    /// <summary>
    /// Windows that callers name and this build has no panel for: none is registered, so a show
    /// request logs that the window is missing and a dirty mark does nothing.
    /// </summary>
    public const int WND_CONNECT_TIP = 101;
    public const int WND_MACHINE_SWITCH = 102;
    public const int WND_MACHINE_EXIT = 103;
    public const int WND_TIP_MSG = 104;
    public const int WND_LEVELUP_BUTTON = 105;
    public const int WND_MAIN_ROOM_TOP = 106;
    public const int WND_MAIN_ROOM_BOTTOM = 107;
    public const int WND_ANNO_DISPLAY = 108;
    public const int WND_LOBBY_TOP = 109;
    public const int WND_LOBBY_BOTTOM = 110;
    public const int WND_STANDALONE = 111;
    public const int WND_MAIN_STATUS = 112;
    public const int WND_MAIL = 113;

    /// <summary>
    /// Common strings: ids in string window 0 (GetWndString(id)).
    /// </summary>
    public enum CommStringIndex
    {
        YES = 0,
        IAP = 26,
        NOTIFICATION = 27
    }

    /// <summary>
    /// Shop and VIP strings: ids in the shop, VIP and settings string windows.
    /// </summary>
    public enum WndStringEnum
    {
        IAAAPINITFAILED = 70,
        IAVIP = 71,
        IABUY = 72,
        IABUY2 = 73,
        ReturnGameBtnText = 74,
        DENYTOPUP = 75,
        NOTCONNECTTOSERVER = 76,
        PURCHASEERROR = 77
    }

    private WndManager()
        : base()
    {
    }

    /// <summary>
    /// Created and initialized on first access. The constructor is private, so this property is the
    /// only way to get a manager.
    /// </summary>
    public static WndManager Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new WndManager();
                instance.Init();
            }
            return instance;
        }
    }
    

    /// <summary>
    /// A missing entry gives a placeholder such as "null(3,5)" for type 3 and id 5, so gaps in the
    /// string data show on screen instead of throwing.
    /// </summary>
    public override string V_GetWndString(int wndType, int id)
    {
        StringWndGameData wndData = MainMono.ClientM.GDM.GetStringWndData(wndType, id);
        if (wndData != null)
        {
            return wndData.text;
        }
        return "null(" + wndType + "," + id + ")";
    }

    /// <summary>
    /// A common string: GetWndString(0, id).
    /// </summary>
    public static string GetWndString(int id)
    {
        return GetWndString(0, id);
    }

    /// <summary>
    /// Static form usable without the instance; it repeats the lookup in V_GetWndString.
    /// </summary>
    public static string GetWndString(int wndType, int id)
    {
        StringWndGameData wndData = MainMono.ClientM.GDM.GetStringWndData(wndType, id);
        if (wndData != null)
        {
            return wndData.text;
        }
        return "null(" + wndType + "," + id + ")";
    }
        
    
    protected override void V_Init()
    {
        // Each call pairs an id with a handler class name and a panel name, both given as strings.
        AddInfo(WND_TEST, "TestWndHandler", "TestPanel");

        AddInfo(WND_TITLE, "TitleWndHandler", "TitlePanel");
        AddInfo(WND_ROOM_SEL, "RoomSelWndHandler", "RoomSelPanel");
        AddInfo(WND_MACHINE_SEL, "MachineSelWndHandler", "MachineSelPanel");
        AddInfo(WND_CRITICAL_ERROR, "CriticalErrorWndHandler", "CriticalErrorPanel");
        AddInfo(WND_GM, "GMWndHandler", "GMPanel");
        AddInfo(WND_EVENT, "EventWndHandler", "EventPanel");
        AddInfo(WND_ROBOT, "RobotWndHandler", "RobotPanel");
        AddInfo(WND_SETTINGS, "SettingWndHandler", "SettingPanel");
        AddInfo(WND_MSGBOX, "MsgBoxWndHandler", "MsgBoxPanel");
        AddInfo(WND_RESULT_EFFECT, "ResultEffectWndHandler", "ResultEffectPanel");
        // The announcement window is the only one placed in the AlwaysShow group.
        AddInfo(WND_ANNO, "AnnoWndHandler", "AnnoPanel", WndManagerBase.EWndGroup.AlwaysShow);
        AddInfo(WND_DAILY_BONUS, "DailyBonusWndHandler", "DailyBonusPanel");
        AddInfo(WND_LEADERBOARD, "LeaderBoardWndHandler", "LeaderboardPanel");
        AddInfo(WND_LEVELUP, "LevelUpWndHandler", "LevelUpPanel");
        AddInfo(WND_VIP_INFO, "VipInfoWndHandler", "VipInfoPanel");
        AddInfo(WND_IAP, "IAPWndHandler", "IAPPanel");
        AddInfo(WND_KEEP, "KeepWndHandler", "KeepPanel");
        AddInfo(WND_SALE, "SaleWndHandler", "SalePanel");
        AddInfo(WND_BONUS_EFFECT, "BonusEffectWndHandler", "BonusEffectPanel");
        AddInfo(WND_FEVER_COMBO, "FeverComboWndHandler", "FeverComboPanel");
        AddInfo(WND_VIPLEVELUP, "VipLevelUpWndHandler", "VipLevelUpPanel");
        AddInfo(WND_WAIT, "WaitWndHandler", "WaitPanel");
        AddInfo(WND_LUCKYWHEEL, "LuckyWheelWndHandler", "LuckyWheelPanel");

        // The warning box reuses the message-box handler class with its own panel.
        AddInfo(WND_WARNBOX, "MsgBoxWndHandler", "WarnBoxPanel");

        // These three windows share the GAME_CENTER_GUI group; every other registration takes the
        // default group of the three-argument call.
        AddInfo(WND_BET_RATE_TABLE, "BetRateTableWndHandler", "BetRateTablePanel", WndManagerBase.EWndGroup.GAME_CENTER_GUI);
        AddInfo(WND_OPEN_HISTORY, "OpenHistoryWndHandler", "OpenHistoryPanel", WndManagerBase.EWndGroup.GAME_CENTER_GUI);
        AddInfo(WND_GM_WATER_POS_INFO, "GMWaterPosInfoWndHandler", "GMWaterPosInfoPanel", WndManagerBase.EWndGroup.GAME_CENTER_GUI);
        AddInfo(WND_TOP_DOOR_ANIM, "TopDoorAnimWndHandler", "TopDoorAnimPanel");
    }
}
