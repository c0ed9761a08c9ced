/*
 * Static store for login and connection settings plus environment checks. The checks delegate to
 * Proj1Define using RDXAPI.Env.
 */
using LorleTor;
using UnityEngine;

public class GlobalWndData
{
    public static bool ShowDev;
    public static int LoginServerPort;

    public static string DeviceType = "Android";
    public static string ConnectError = string.Empty;
    public static string LoginServerIP = string.Empty;
    public static bool InitLogin = true;

    public static string _staticContentPath = string.Empty;
    /// <summary>
    /// Prefixes a relative path with _staticContentPath; an empty or null path returns an empty
    /// string instead of the bare prefix.
    /// </summary>
    public static string GetStaticContentUrl(string path)
    {
        if (!string.IsNullOrEmpty(path))
        {
            return _staticContentPath + path;
        }
        return string.Empty;
    }
    public static bool Is1758Play()
    {
        if (Proj1Define.Is1758Play(RDXAPI.Env))
        {
            return true;
        }

        return false;
    }
    public static bool Is9SPlay()
    {
        if (Proj1Define.Is9SPlay(RDXAPI.Env))
        {
            return true;
        }
        return false;
    }

    public static bool IsThirdParty()
    {
        if (Proj1Define.IsThirdParty(RDXAPI.Env))
        {
            return true;
        }
        return false;
    }
    /// <summary>
    /// The stored login type is kept per environment under the key RDXAPI.Env + "_LOGIN_TYPE"; this
    /// clears it by writing an empty string.
    /// </summary>
    public static void ClearLastLoginData()
    {
        PlayerPrefs.SetString(RDXAPI.Env + "_LOGIN_TYPE", string.Empty);
    }
}
