/*
 * Sets up the AppsFlyer SDK at Start when DevKey is set, then turns purchases and level-ups into
 * AppsFlyer rich events with "af_" keys. With no dev key, Start does nothing. SetUserId and
 * LogItem do not check the key themselves; AnalyticsManager only keeps a component that has one.
 */
using System.Collections.Generic;

using UnityEngine;
using SimpleJSON;

public class AppsFlyerV3 : MonoBehaviour
{
    [Tooltip("Apps flyer dev key.")]
    public string DevKey ;
    [Tooltip("Android package name.")]
    public string AndroidPackage;
    [Tooltip("iOS app id.")]
    public string IOSAppId;
    
    void Start()
    {
        if (!string.IsNullOrEmpty(DevKey))
        {
            Debug.Log("AppsFlyer dev key set.");

            AppsFlyer.setAppsFlyerKey(DevKey);
        
            AppsFlyer.setIsDebug(true);
        
            if (!string.IsNullOrEmpty(AndroidPackage))
            {
                Debug.Log("AppsFlyer android: " + AndroidPackage);
                // The app ID is set only when a package name is given.
                AppsFlyer.setAppID(AndroidPackage);
            }

            // Conversion results go to the handler names passed here. These are the empty methods
            // on AnalyticsManager.
            AppsFlyer.loadConversionData("AnalyticsManager", "didReceiveConversionData", "didReceiveConversionDataWithError");
            AppsFlyer.trackAppLaunch();

            Debug.Log("AppsFlyer: " + AppsFlyer.getAppsFlyerId());
        }
    }

    public void SetUserId(string id)
    {
        AppsFlyer.setCustomerUserID(id);
    }

    public void LogItem(string transID, string sku, string category, double price, long quantity, string currencyCode)
    {
        Dictionary<string, string> values = new Dictionary<string, string>();
        // The currency key is left out when it is empty, but every other key is always added.
        if (!string.IsNullOrEmpty(currencyCode))
        {
            values.Add("af_currency", currencyCode);
        }
        values.Add("af_content_type", category);
        values.Add("af_content_id", sku);
        // Revenue uses two decimals, so 1.5 becomes "1.50".
        values.Add("af_revenue", price.ToString("f2"));
        values.Add("af_receipt_id", transID);
        values.Add("af_quantity", quantity.ToString());
        AppsFlyer.trackRichEvent("af_purchase", values);
    }

	/// <summary>
	/// This method is static and does no dev-key check, so it reaches the SDK even when Start
	/// skipped setup.
	/// </summary>
	public static void LogLevelAchieved(int level)
	{
		Dictionary<string,string> values = new Dictionary<string,string>();
		values.Add ("af_level", level.ToString());
		AppsFlyer.trackRichEvent("af_level_achieved", values);
	}
}
