/// <summary>
/// Bits of the player's flag (RDXFlag).
/// </summary>
public enum PlayerFlagEnum : uint
{
    PLAYER_FLAG_ROBOT = 1,
    PLAYER_FLAG_GM = 2
}

/// <summary>
/// How the account signed in (AccountData.LoginType; the title sets 2 for Facebook).
/// </summary>
public enum PlayerLoginTypeEnum
{
    PLAYER_LOGIN_FACEBOOK = 2
}

/// <summary>
/// The kinds of account bound to the player (PRT_LOGIN_ARGS platforms).
/// </summary>
public enum BindAccountType
{
    BIND_ACCOUNT_TYPE_FACEBOOK = 2,    // the login types the title and the API use
    BIND_ACCOUNT_TYPE_EMAIL = 3
}

/// <summary>
/// Analytics event categories.
/// </summary>
public static class WellaviaAnalyticsEvent
{
    public const string AppLink = "AppLink";
}
