// Stand-ins for the Pushwoosh plugin and the maker's Android bridge RdxPlugin: plain stand-ins with
// no device. Shared strings, tags and scheduled notifications are kept in memory so the code that
// sets them can read them back. The install referrer comes from the INSTALL_REFERRER setting (an
// environment variable, e.g. "invite_code=ABC&utm_campaign=x"); AdWords track and deferred link are empty.
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

public class Pushwoosh
{
    public static string ApplicationCode, GcmProjectNumber;
    public static readonly Pushwoosh Instance = new Pushwoosh();
    public readonly Dictionary<string, string> Tags = new Dictionary<string, string>();
    public void SetIntTag(string name, int value) { Tags[name] = value.ToString(); }
    public void SetStringTag(string name, string value) { Tags[name] = value; }
}

// Pushwoosh's component that registers the device for pushes.
public class PushBehaviour : MonoBehaviour { }

public static class RdxPlugin
{
    public class Notification
    {
        public DateTime At;
        public string Title, Body, Action, Extra;
        public int RequestCode;
    }

    public static readonly List<Notification> ScheduledNotifications = new List<Notification>();
    private static readonly Dictionary<string, string> sharedStrings = new Dictionary<string, string>();
    public static string InstallReferrer = Environment.GetEnvironmentVariable("INSTALL_REFERRER") ?? "";
    public static string AdWordsTrack = "";
    public static event Action<string> onDeferredAppLinkDataFetchedEvent;

    public static string GetInstallReferrer() { return InstallReferrer; }
    public static string GetAdWordsTrack() { return AdWordsTrack; }
    public static string GetExternalStoragePublicDirectory(string type)
    {
        string dir = Path.Combine(Application.persistentDataPath, "public", type);
        Directory.CreateDirectory(dir);
        return dir;
    }

    // No deferred link here: the callback is not called.
    public static void FBFetchDeferredAppLinkData(string appId) { }
    public static void FBActivateApp(string appId) { }
    public static void FBDeactivateApp(string appId) { }
    public static void ReportAdWords(string conversionId, string label, string value, bool isRepeatable) { }

    // This app's shared strings; another app's (package) are read from the same store.
    public static void PutSharedString(string name, string key, string value) { sharedStrings[Application.bundleIdentifier + "/" + name + "/" + key] = value; }
    public static string GetSharedString(string package, string name, string key, string defaultValue)
    {
        string v;
        return sharedStrings.TryGetValue(package + "/" + name + "/" + key, out v) ? v : defaultValue;
    }

    public static void SchedulelLocalNotification(long delaySeconds, string title, string body, string action, string extra, int requestCode)
    {
        ScheduledNotifications.Add(new Notification { At = DateTime.Now.AddSeconds(delaySeconds), Title = title, Body = body, Action = action, Extra = extra, RequestCode = requestCode });
    }
    public static void CancelAllLocalNotification() { ScheduledNotifications.Clear(); }
}
