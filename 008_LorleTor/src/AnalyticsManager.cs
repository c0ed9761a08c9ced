/*
 * Passes the game's analytics calls to a Google Analytics component and an AppsFlyer component on
 * the same GameObject. Awake finds each component and stores it in a static field, keeping it only
 * when it has a tracking code or dev key. After that, the static Log methods do nothing for any
 * tracker that was not kept. Purchases and user IDs go to both trackers. AppsFlyerV3 passes this
 * class's name and two of the empty handler names below to loadConversionData.
 */
using UnityEngine;

// 分析，用于统计玩家数据
public class AnalyticsManager : MonoBehaviour
{
    /// <summary>
    /// These are static so that one assignment serves the static logging methods. While a field is
    /// null, calls to that tracker are skipped.
    /// </summary>
    static GoogleAnalyticsV4 _googleAnalytics = null;
    static AppsFlyerV3 _appsFlyer = null;

    void Awake()
    {
        // Only the first Awake that finds a usable component stores it. Later instances keep the
        // reference that is already set.
        if (_googleAnalytics == null)
        {
            GoogleAnalyticsV4 temp = this.GetComponent<GoogleAnalyticsV4>();
            if (temp != null)
            {
                // Identifier and version come from CurrentBundleVersion, which reads its resource
                // the first time it is accessed. They are set even when the component is then
                // rejected.
                temp.bundleIdentifier = CurrentBundleVersion.bundleIdentifier;
                temp.bundleVersion = CurrentBundleVersion.version;

                // One non-empty platform code is enough to keep the component.
                if (!string.IsNullOrEmpty(temp.androidTrackingCode) || !string.IsNullOrEmpty(temp.IOSTrackingCode))
                {
                    _googleAnalytics = temp;
                }
            }
        }

        // The message shows the static state after this Awake, so a tracker stored by an earlier
        // instance still counts as success.
        Debug.Log("Google Analytics initialize " + ((_googleAnalytics != null) ? "successed." : "failed."));

        if (_appsFlyer == null)
        {
            AppsFlyerV3 temp = this.GetComponent<AppsFlyerV3>();
            if (temp != null && !string.IsNullOrEmpty(temp.DevKey))
            {
                _appsFlyer = temp;
            }
        }
    }

    public static void LogScreen(string screen)
    {
        if (_googleAnalytics != null)
            _googleAnalytics.LogScreen(screen);
    }

    public static void LogException(string error)
    {
        if (_googleAnalytics != null)
            _googleAnalytics.LogException(error, true);
    }

    public static void LogSocial(string socialNetwork, string socialAction, string socialTarget)
    {
        if (_googleAnalytics != null)
            _googleAnalytics.LogSocial(socialNetwork, socialAction, socialTarget);
    }

    public static void LogTiming(string timingCategory, long timingInterval, string timingName, string timingLabel)
    {
        if (_googleAnalytics != null)
            _googleAnalytics.LogTiming(timingCategory, timingInterval, timingName, timingLabel);
    }

    public static void LogEvent(string eventCategory, string eventAction, string eventLabel, long value)
    {
        if (_googleAnalytics != null)
            _googleAnalytics.LogEvent(eventCategory, eventAction, eventLabel, value);
    }

    /// <summary>
    /// A null or empty transID drops the purchase for both trackers. Google gets an item hit plus a
    /// transaction that uses the item price, with 0 passed for the two amounts that follow it.
    /// </summary>
    public static void LogItem(string transID, string name, string sku, string store, double price, long quantity, string currencyCode, string category = "none")
    {
        if (!string.IsNullOrEmpty(transID))
        {
            if (_googleAnalytics != null)
            {
                _googleAnalytics.LogItem(transID, name, sku, category, price, quantity, currencyCode);
                _googleAnalytics.LogTransaction(transID, store, price, 0, 0, currencyCode);
            }

            if (_appsFlyer != null)
            {
                _appsFlyer.LogItem(transID, sku, category, price, quantity, currencyCode);
            }
        }
    }

    /// <summary>
    /// The same ID is sent to each tracker that was kept.
    /// </summary>
    public static void SetUserId(string id)
    {
        if (_googleAnalytics != null)
            _googleAnalytics.SetUserIDOverride(id);
        if (_appsFlyer != null)
            _appsFlyer.SetUserId(id);
    }

    public void didReceiveConversionData(string conversionData)
    {

    }

    public void didReceiveConversionDataWithError(string error)
    {

    }

    public void didFinishValidateReceipt(string validateResult)
    {
    }

    public void didFinishValidateReceiptWithError(string error)
    {
    }

    public void onAppOpenAttribution(string validateResult)
    {
    }

    public void onAppOpenAttributionFailure(string error)
    {
    }

    public void onInAppBillingSuccess(string res)
    {
    }

    public void onInAppBillingFailure(string error)
    {
    }
}
