/*
 * Static wrapper for notifications: Pushwoosh remote push, set up once keys are known, and local
 * notifications through RdxPlugin. The Push flag is true from the static constructor and gates
 * initialisation, scheduling and cancelling. UsePushwoosh becomes true only after Pushwoosh setup
 * finishes without an exception, and it gates the tag calls.
 */
using System;
using UnityEngine;

using LorleTor;

public class PushManager {

    static bool UsePushwoosh = false;

    static PushManager() {
        Push = true;
    }

    public static bool Push { get; set; }
    public static string PushData { get; set; }
    public static void InitNotification(string pushId, string pushKey) {
        // Needs Push and both id and key non-empty; otherwise Pushwoosh is left unset.
        if (Push && !string.IsNullOrEmpty(pushId) && !string.IsNullOrEmpty(pushKey)) {
            try {
                Pushwoosh.ApplicationCode = pushId;
                Pushwoosh.GcmProjectNumber = pushKey;
                GameObject pushGo = new GameObject();
                // The object is inactive while the component is added, so the component's Awake
                // runs only when the object is switched back on.
                pushGo.SetActive(false);
                pushGo.AddComponent<PushBehaviour>();
                pushGo.SetActive(true);
                UsePushwoosh = true;
            } catch (Exception ex) {
                Debug.Log(ex.Message);
            }
        }
        // Runs even when setup was skipped or failed, clearing any pending local notifications.
        CancelAllNotifications();
    }

    public static void ScheduleLocalNotification(DateTime time, string title, string body, string action = null, int requestCode = -1) {
        if (!Push) {
            return;
        }
        var now = RDXDateTime.Now;
        // Measured against RDXDateTime.Now rather than the system clock.
        var interval = time - now;
        if (interval.TotalSeconds >= 1) {
            // The delay is cut to whole seconds, e.g. 90.7 seconds becomes 90; times less than a
            // second ahead or in the past are dropped.
            RdxPlugin.SchedulelLocalNotification((long) interval.TotalSeconds, title, body, action, null, requestCode);
        }
    }

    public static void CancelAllNotifications() {
        if (!Push) {
            return;
        }
        try {
            RdxPlugin.CancelAllLocalNotification();
        } catch (Exception e) {
            AnalyticsManager.LogException(e.Message);
        }
    }

    /// <summary>
    /// Does nothing without Pushwoosh, and exceptions are swallowed.
    /// </summary>
    public static void SetIntTag(string name, int value) {
        try {
            if (UsePushwoosh) {
                Pushwoosh.Instance.SetIntTag(name, value);
            }
        } catch (Exception) {
        }
    }

    public static void SetStringTag(string name, string value) {
        try {
            if (UsePushwoosh) {
                Pushwoosh.Instance.SetStringTag(name, value);
            }
        } catch (Exception) {
        }
    }
}
