/// <summary>
/// String windows of the window string table (stringwnd.xml) that are not windows themselves.
/// </summary>
public enum SystemStringEnum
{
    THE_SLOT_GAME = 30,
    GAME_PARAMETERS = 31
}

/// <summary>
/// String ids in the THE_SLOT_GAME string window.
/// </summary>
public enum SystemMsgEnum
{
    PROMOTION_TITLE = 1,
    PROMOTION_OPEN_GAME = 2,
    PROMOTION_D1 = 3,
    PROMOTION_D2 = 4,
    PROMOTION_D3 = 5,
    PROMOTION_D4 = 6,
    RETURN_BONUS = 7,
    SYSTEM_TINTS = 8,
    OK = 9
}

/// <summary>
/// String ids in the critical error and daily bonus string windows; Day1 is followed by the
/// other days.
/// </summary>
public enum LabelReflectionType
{
    AlertTitle = 1,
    BtnClose = 2,
    BtnDetail = 3,
    BtnContinue = 4,
    Title = 5,
    BtnFinish = 6,
    Info = 7,
    IncreaseText = 8,
    InfoTotal = 9,
    InfoFan = 10,
    InfoVip = 11,
    EndText = 12,
    Bl1 = 13,
    BtnFan = 14,
    BtnShare = 15,
    Status = 16,
    Day1 = 20
}
