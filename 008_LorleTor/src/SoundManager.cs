/*
 * One root GameObject, kept across scene loads, carries an AudioSource for one-shot sounds and one
 * more AudioSource per music channel, each added the first time that channel is used. Clips load
 * on first request and stay cached by name. Each PlayMusic and each VolumeMusic change recomputes
 * every channel's volume from the weights of the channels playing at that moment.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The music channels of SoundManager.PlayMusic.
/// </summary>
public static class SongChannel
{
    public const int Base = 0;
    public const int Music = 1;
}

/// <summary>
/// Plays the game's music (one clip per channel, looped or not, at VolumeMusic times the channel's
/// Weight over the weights of the playing channels) and sounds (at VolumeSound). Clips are read
/// from Resources "sound/&lt;name&gt;".
/// </summary>
public class SoundManager
{
    public enum EChannelType
    {
        Normal
    }

    public class CMusicSourceData
    {
        public AudioSource Source;
        public float Weight = 1f;
    }

    private static SoundManager _instance;
    private GameObject _root;
    private AudioSource _soundSource;
    private readonly Dictionary<int, CMusicSourceData> _music = new Dictionary<int, CMusicSourceData>();
    private readonly Dictionary<string, AudioClip> _clips = new Dictionary<string, AudioClip>();
    private float _volumeMusic = 1f;

    public static SoundManager Instance
    {
        get
        {
            // A destroyed root compares equal to null in Unity, so a new manager and root are made
            // and the old channel and clip tables are left behind.
            if (_instance == null || _instance._root == null)
                _instance = new SoundManager();
            return _instance;
        }
    }

    private SoundManager()
    {
        _root = new GameObject("SoundManager");
        Object.DontDestroyOnLoad(_root);
        _soundSource = _root.AddComponent<AudioSource>();
    }

    public float VolumeSound = 1f;

    public float VolumeMusic
    {
        get { return _volumeMusic; }
        set { _volumeMusic = value; UpdateMusicVolume(); }
    }

    public AudioClip GetAudioClip(string name)
    {
        AudioClip clip;
        // A failed load is cached too, as null, so a missing clip is not looked up again.
        if (!_clips.TryGetValue(name, out clip))
        {
            clip = Resources.Load("sound/" + name, typeof(AudioClip)) as AudioClip;
            _clips[name] = clip;
        }
        return clip;
    }

    public CMusicSourceData GetMusicSourceData(int channel)
    {
        CMusicSourceData data;
        if (!_music.TryGetValue(channel, out data))
        {
            // Weight starts at 1, so a new channel counts like any other until its Weight is
            // changed.
            data = new CMusicSourceData { Source = _root.AddComponent<AudioSource>() };
            _music[channel] = data;
        }
        return data;
    }

    /// <summary>
    /// An empty name stops the channel.
    /// </summary>
    public void PlayMusic(string name, int channel, bool loop)
    {
        CMusicSourceData data = GetMusicSourceData(channel);
        // The channel is stopped first, so an empty or null name leaves it silent.
        data.Source.Stop();
        if (!string.IsNullOrEmpty(name))
        {
            data.Source.clip = GetAudioClip(name);
            data.Source.loop = loop;
            data.Source.Play();
        }
        // The set of playing channels may have changed, and it decides every channel's share, so
        // all volumes are recomputed.
        UpdateMusicVolume();
    }

    public void PlaySound(string name, EChannelType channelType)
    {
        AudioClip clip = GetAudioClip(name);
        // A missing clip or a sound volume of 0 plays nothing.
        if (clip != null && VolumeSound > 0f)
            _soundSource.PlayOneShot(clip, VolumeSound);
    }

    private void UpdateMusicVolume()
    {
        float total = 0f;
        foreach (CMusicSourceData data in _music.Values)
            if (data.Source.isPlaying) total += data.Weight;
        // Example: VolumeMusic 0.8 with channels of Weight 1 and 3 both playing gives volumes 0.2
        // and 0.6. Stopped channels get the same formula, and with none playing each gets the full
        // VolumeMusic.
        foreach (CMusicSourceData data in _music.Values)
            data.Source.volume = total > 0f ? _volumeMusic * data.Weight / total : _volumeMusic;
    }
}
