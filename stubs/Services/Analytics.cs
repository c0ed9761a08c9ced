// Stand-ins for the AppsFlyer SDK and the Google Analytics v4 plugin: plain stand-ins that record
// the events they are given (Events, Hits) and show them in the log, with no network.
using System.Collections.Generic;
using UnityEngine;

public static class AppsFlyer
{
    public static readonly List<string> Events = new List<string>();
    static void Record(string e) { Events.Add(e); Debug.Log("AppsFlyer: " + e); }
    public static string DevKey, AppId, CustomerUserId;
    public static bool IsDebug;
    public static void setAppsFlyerKey(string key) { DevKey = key; }
    public static void setIsDebug(bool debug) { IsDebug = debug; }
    public static void setAppID(string appId) { AppId = appId; }
    /// <summary>
    /// Does nothing, so the callback object's methods are never called, whereas the AppsFlyer SDK
    /// sends the install's conversion data, or a failure, to them.
    /// </summary>
    public static void loadConversionData(string callbackObject, string callbackMethod, string callbackFailedMethod) { }
    public static void trackAppLaunch() { Record("launch"); }
    /// <summary>
    /// A fixed ID, the same on every run, unlike the SDK's per-install one.
    /// </summary>
    public static string getAppsFlyerId() { return "local-appsflyer-id"; }
    public static void setCustomerUserID(string id) { CustomerUserId = id; }
    public static void trackRichEvent(string eventName, Dictionary<string, string> values)
    {
        var parts = new List<string>();
        foreach (var v in values) parts.Add(v.Key + "=" + v.Value);
        Record(eventName + " " + string.Join("&", parts));
    }
}

public class GoogleAnalyticsV4 : MonoBehaviour
{
    public static readonly List<string> Hits = new List<string>();
    static void Record(string hit) { Hits.Add(hit); Debug.Log("Google Analytics: " + hit); }
    public string androidTrackingCode, IOSTrackingCode, bundleIdentifier, bundleVersion;
    public void LogScreen(string title) { Record("screen " + title); }
    public void LogException(string description, bool isFatal) { Record("exception " + description); }
    public void LogSocial(string network, string action, string target) { Record("social " + network + " " + action + " " + target); }
    public void LogTiming(string category, long interval, string name, string label) { Record("timing " + category + " " + interval + " " + name + " " + label); }
    public void LogEvent(string category, string action, string label, long value) { Record("event " + category + " " + action + " " + label + " " + value); }
    public void LogItem(string transID, string name, string sku, string category, double price, long quantity, string currencyCode) { Record("item " + transID + " " + sku + " " + price + " " + quantity); }
    public void LogTransaction(string transID, string affiliation, double revenue, double tax, double shipping, string currencyCode) { Record("transaction " + transID + " " + revenue); }
    public void SetUserIDOverride(string userID) { Record("user " + userID); }
}
