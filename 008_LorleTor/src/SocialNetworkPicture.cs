using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class SocialNetworkPicture
{
    private static readonly SocialNetworkPicture instance;
    static SocialNetworkPicture()
    {
        instance = new SocialNetworkPicture();
    }

    private Dictionary<string, Texture2D> _pictures;
    private Dictionary<string, List<Action<string, Texture2D>>> _handlers;

    private SocialNetworkPicture()
    {
        _pictures = new Dictionary<string, Texture2D>();
        _handlers = new Dictionary<string, List<Action<string, Texture2D>>>();
    }

    public static SocialNetworkPicture Instance
    {
        get
        {
            return instance;
        }
    }

    /// <summary>
    /// Pending downloads are keyed by URL and handler. A second request with the same handler for a
    /// pending URL returns without calling it, while a different handler for the same URL starts
    /// its own download. Failed downloads are not cached, so the next Get retries.
    /// </summary>
    public void Get(string url, Action<string, Texture2D> completionHandler)
    {
        if (string.IsNullOrEmpty(url))
        {
            completionHandler(url, null);
            return;
        }

        Texture2D texture;
        if (_pictures.TryGetValue(url, out texture) && texture != null)
        {
            completionHandler(url, texture);
            return;
        }
        else
        {
            if (!AddAction(url, completionHandler))
            {
                return;
            }
        }

        new Task(ProcessTask(url,
            (Texture2D _walletProfileTexture) =>
            {
                if (_walletProfileTexture != null)
                {
                    _pictures[url] = _walletProfileTexture;
                }
                completionHandler(url, _walletProfileTexture);
                RemoveAction(url, completionHandler);
            }
        ), true);
    }

    public void ClearAll()
    {
        foreach (var kvp in _pictures)
        {
            Texture2D texture = kvp.Value;
            // Unity's bool conversion skips textures that are null or already destroyed.
            if (texture)
            {
                UnityEngine.Object.Destroy(texture);
            }
        }
        _pictures.Clear();
        // Downloads still in flight will call their handlers later and cache their textures again;
        // RemoveAction then finds no entry.
        _handlers.Clear();
    }

    private bool AddAction(string url, Action<string, Texture2D> completionHandler)
    {
        List<Action<string, Texture2D>> handlers;
        if (_handlers.TryGetValue(url, out handlers))
        {
            if (handlers.Contains(completionHandler))
            {
                return false;
            }
        }
        else
        {
            handlers = new List<Action<string, Texture2D>>();
            _handlers.Add(url, handlers);
        }
        handlers.Add(completionHandler);
        return true;
    }

    private void RemoveAction(string url, Action<string, Texture2D> completionHandler)
    {
        List<Action<string, Texture2D>> handlers;
        if (_handlers.TryGetValue(url, out handlers))
        {
            handlers.Remove(completionHandler);
            // Empty lists are dropped so the dictionary holds only URLs with pending handlers.
            if (handlers.Count == 0)
            {
                _handlers.Remove(url);
            }
        }
    }

    private IEnumerator ProcessTask(string url, Action<Texture2D> completionHandler)
    {
        using (WWW www = new WWW(url))
        {
            yield return www;
            // A non-empty error string means failure and yields null. The texture is read before
            // the using block disposes the request.
            if (!string.IsNullOrEmpty(www.error))
            {
                if (completionHandler != null)
                {
                    completionHandler(null);
                }
            }
            else
            {
                if (completionHandler != null)
                {
                    completionHandler(www.texture);
                }
            }
        }
    }
}
