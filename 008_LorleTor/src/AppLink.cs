/*
 * A singleton that reads the app's launch link once each time Enable is set. It takes a pending
 * push payload first, or otherwise the Facebook launch URL. It splits the URL path into segments
 * and raises onAppLinkEvent with them.
 */
using System;
using UnityEngine;
using Prime31;

public class AppLink
{
    static readonly AppLink instance = new AppLink();
    string _baseUrl;

    public event Action<string[]> onAppLinkEvent;

    private AppLink()
    {
        Enable = false;
    }

    public static AppLink Instance
    {
        get
        {
            return instance;
        }
    }

    public bool Enable
    {
        get;
        set;
    }

    public void Init(string baseUrl)
    {
        _baseUrl = baseUrl;
    }

    /// <summary>
    /// Returns true only when segments were found and the event was raised. Enable is cleared on
    /// every attempt, so the caller must set it again before the next check.
    /// </summary>
    public bool Update()
    {
        if (!Enable)
            return false;

        Enable = false;

        string url;
        if (!string.IsNullOrEmpty(PushManager.PushData))
        {
            url = PushManager.PushData;
            // Cleared so the same push payload is not handled twice.
            PushManager.PushData = null;
        }
        else
        {
            url = FacebookCombo.getAppLaunchUrl();
        }

        if (!string.IsNullOrEmpty(url))
        {
            Debug.Log("AppLink: " + url);

            string[] args = GetArgs(url);

            if (args != null && args.Length > 0)
            {
                onAppLinkEvent.fire(args);

                return true;
            }
        }

        return false;
    }

    public static string[] GetArgs(string uri)
    {
        if (string.IsNullOrEmpty(uri))
            return null;

        try
        {
            Uri temp = new Uri(uri);
            // For example, a path of "/shop//item/" gives ["shop", "item"].
            string[] args = temp.AbsolutePath.Split(new char[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
            return args;
        }
        catch(Exception)
        {
        }
        // A malformed URI returns null, the same as an empty one.
        return null;
    }
}
