using System;
using UnityEngine;

/// <summary>
/// This device's identifier: made once and kept in PlayerPrefs.
/// </summary>
public static class DeviceUniqueIdentifier
{
    private const string KEY = "DeviceUniqueIdentifier";

    public static string Id
    {
        get
        {
            string id = PlayerPrefs.GetString(KEY, string.Empty);
            if (string.IsNullOrEmpty(id))
            {
                id = Guid.NewGuid().ToString("N");
                PlayerPrefs.SetString(KEY, id);
            }
            return id;
        }
    }
}
