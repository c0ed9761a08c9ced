/*
 * Singleton list of launchable games, each with an icon loaded asynchronously and cached by game
 * id. Callers reset the list with an event handler, add games, and get each game's index through
 * that handler once its icon is available. A launch index chosen with SetLanch is used up by
 * Lanch. Lanch opens the game's URL scheme when a matching package is present, or its download URL
 * otherwise.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class GameLancher
{
    class GameInfo
    {
        public string Id;
        public string Title;
        public string IconUrl;
        public string DownloadUrl;
        public string UrlSchema;
        public string[] BundlePrefix;
        public int Flags;
    }
    class TextureInfo
    {
        public string Url;
        public Texture Icon;
    }
    public int Version = -1;
    private List<GameInfo> _games = new List<GameInfo>();
    private Dictionary<string, TextureInfo> _icons = new Dictionary<string, TextureInfo>();
    /// <summary>
    /// Called from AddGame with a game index, so it must be set through ResetGame before games are
    /// added.
    /// </summary>
    private System.Action<int> _eventHandler;

    public int Count { get { return _games.Count; } }

    public void ResetVersion() { Version = -1; }
    /// <summary>
    /// The icon cache is kept, so re-adding a game with the same icon URL needs no new download.
    /// </summary>
    public void ResetGame(System.Action<int> handler) { ClearLanch(); _games.Clear(); _eventHandler = handler; }
    public void AddGame(string id, string title, string iconUrl, string downloadUrl, 
        string urlSchema, int flags, string[] bundlePrefix = null)
    {
        _games.Add(new GameInfo() {
            Id = id, Title = title, IconUrl = iconUrl, DownloadUrl = downloadUrl, 
            UrlSchema = urlSchema, BundlePrefix = bundlePrefix, Flags = flags });
        // Captured before the asynchronous load so the callback reports this game's position.
        int index = _games.Count - 1;
        TextureInfo texinfo = null;
        // The icon is reloaded when none is cached or its URL changed. A cached icon with the same
        // URL notifies the handler at once.
        if (!_icons.TryGetValue(id, out texinfo) || texinfo.Url != iconUrl)
        {
            ImageLoader il = new ImageLoader();
            il.Load(iconUrl, 0f, (url, tex) =>
            {
                // A failed load gives a null texture, and then the handler is never called for
                // this game.
                if (tex != null)
                {
                    if (texinfo == null)
                        _icons.Add(id, new TextureInfo() { Url = url, Icon = tex });
                    else
                    {
                        // The old texture is destroyed before being replaced so it is not left
                        // behind.
                        UnityEngine.Object.Destroy(texinfo.Icon);
                        texinfo.Icon = tex;
                        texinfo.Url = url;
                    }
                    _eventHandler(index);
                }
            });
        }
        else
            _eventHandler(index);
    }

    public string GetTitle(int index)
    {
        return index < _games.Count ? _games[index].Title : string.Empty;
    }
    public bool IsNew(int index)
    {
        // Bit 1 of Flags marks a new game: flags 3 gives true, flags 2 gives false.
        return index >= _games.Count ? false : (_games[index].Flags & 1) == 0 ? false : true; 
    }
    public bool GetIcon(int index, out Texture icon)
    {
        TextureInfo texinfo;
        if (index < _games.Count && _icons.TryGetValue(_games[index].Id, out texinfo))
        {
            icon = texinfo.Icon;
            return true;
        }
        icon = null;
        return false;
    }


    private int _lanchIndex = -1;
    public bool CanLanch(int index = 0) { return index < _games.Count ? true : false; }
    public bool SetLanch(int index = 0)
    {
        if (index < _games.Count)
        {
            _lanchIndex = index;
            return true;
        }
        return false;
    }
    public void ClearLanch() { _lanchIndex = -1; }
    public bool NeedLanch { get { return _lanchIndex >= 0 && _lanchIndex < _games.Count; } }
    /// <summary>
    /// The index is cleared before anything else, so a request is used up even when nothing opens.
    /// </summary>
    public void Lanch()
    {
        int index = _lanchIndex;
        _lanchIndex = -1;
        if (index >= 0 && index < _games.Count)
        {
            var game = _games[index];
            bool exist = false;
            if (game.BundlePrefix != null)
            {
                foreach (var prefix in game.BundlePrefix)
                {
                    if (MainMono.Instance.CheckPackageAppIsPresent(prefix, true))
                    {
                        exist = true;
                        break;
                    }
                }
            }
            // If a package is found but UrlSchema is empty, nothing opens. The download URL is
            // used only when no prefix matches or BundlePrefix is null.
            if (exist)
            {
                if (!string.IsNullOrEmpty(game.UrlSchema))
                    Application.OpenURL(game.UrlSchema);
            }
            else if(!string.IsNullOrEmpty(game.DownloadUrl))
                Application.OpenURL(game.DownloadUrl);
        }
    }


    private static readonly GameLancher instance = new GameLancher();
    static GameLancher() { }
    private GameLancher() { }
    public static GameLancher Instance { get { return instance; } }
}
