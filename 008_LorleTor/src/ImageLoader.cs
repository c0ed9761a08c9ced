/*
 * Loads a texture from a URL through a disk cache in the temporary cache folder. Each URL maps to
 * a hash name with two files: a .dat holding the URL and the byte count on two lines, and a .cache
 * holding the raw bytes. Load starts a Task running ProcessTask. That task reads from the cache
 * when both files agree, and otherwise downloads the image and writes both files. Stop cancels the
 * task and hands any pending request to FreeTask, which disposes it once it completes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;

using System.Security;
using LorleTor;
using UnityEngine;
using P31RestKit;

public class ImageLoader
{
    private string _url;
    private Action<string, Texture2D> _callback;
    private Task _processTask;
    /// <summary>
    /// Number of 0.1 second polls to wait before the early null callback. Load sets it to firstCall
    /// seconds times ten, so 1.5 gives 15.
    /// </summary>
    private int _firstCall;
    private WWW _www;

    // Using this will request a www for Texture2D only, caching system used.
    public void Load(string url, float firstCall, Action<string, Texture2D> callback)
    {
        if (string.IsNullOrEmpty(url))
            return;

        _url = url;
        _firstCall = (int)(firstCall * 10.0f);
        _callback = callback;
        _processTask = new Task(ProcessTask());
    }

    public void Stop()
    {
        if (_processTask != null)
        {
            _processTask.Stop();
            _processTask = null;
        }

        // FreeTask disposes the request only after it has completed, not here.
        if (_www != null)
        {
            new Task(FreeTask(_www));
            _www = null;
        }
    }

    public static void DeleteExpiredCacheFile(double hours)
    {
        try
        {
            var dirInfo = new DirectoryInfo(Application.temporaryCachePath);
            if (dirInfo.Exists)
            {
                var now = RDXDateTime.Now;
                FileInfo[] files = dirInfo.GetFiles("*.dat");
                foreach (var file in files)
                {
                    if (file.Name.Length != 44) // SHA1 Url File Length
                        continue;

                    if (file.Length > 2048) // .dat SHA1 Url File OverLoad
                        continue;

                    // Age is measured from the .dat file's last write. With hours = 24, a file
                    // written 30 hours ago is deleted, together with the .cache of the same name.
                    if ((now - file.LastWriteTime).TotalHours < hours)
                        continue;

                    try
                    {
                        File.Delete(Path.Combine(Application.temporaryCachePath, file.Name));
                        File.Delete(Path.Combine(Application.temporaryCachePath, file.Name.Replace(".dat", ".cache")));
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }
        catch (Exception)
        {
        }
    }

    private string CacheName(string url)
    {
        System.Security.Cryptography.SHA1Managed sha1 = new System.Security.Cryptography.SHA1Managed();
        byte[] bInput = System.Text.Encoding.ASCII.GetBytes(url);
        byte[] bOutput = sha1.ComputeHash(bInput);
        string sCode = bOutput.ToHexString();
        return sCode;
    }
    

    private IEnumerator ProcessTask()
    {
        string url = _url;

        string loadUrl = url;
        bool fromFile = false;
        string cacheName = CacheName(url);
        string urlFile = Path.Combine(Application.temporaryCachePath, cacheName + ".dat");
        string imgFile = Path.Combine(Application.temporaryCachePath, cacheName + ".cache");
        try
        {
            string text = File.ReadAllText(urlFile);
            string[] split = text.Split(new char[] { '\n' }, 2);
            // The cache is used only if the first line matches the URL exactly and the .cache
            // file's length equals the stored byte count. Any read failure, such as a missing
            // file, falls through to a network load.
            if (split.Length == 2 && split[0] == url)
            {
                var fileInfo = new FileInfo(imgFile);
                if (fileInfo.Length == split[1].ToInt(0))
                {
                    loadUrl = "file:///" + imgFile;
                    fromFile = true;
                }
            }

        }
        catch (Exception e)
        {
            Debug.Log(e.Message);
        }

        Debug.Log("Load from url: " + loadUrl);
        using (var www = _www = new WWW(loadUrl))
        {
            // Force Call for showing default Texture2D avatar,and callback may be called twice!!
            if (_firstCall > 0)
            {
                int counter = 0;
                while (!www.isDone && counter++ < _firstCall)
                    yield return new WaitForSeconds(0.1f);

                // Once at most _firstCall polls have passed, the callback gets a null texture,
                // even if the load has already finished.
                if (_callback != null)
                    _callback(url, null);
            }

            // Wait for real load
            while (!www.isDone)
                yield return new WaitForSeconds(0.1f);

            if (string.IsNullOrEmpty(www.error))
            {
                // Data that came from the cache is not written back. The .dat is written first; if
                // the byte write then fails, the .cache length won't match the stored count, and
                // the entry is ignored next time.
                if (!fromFile)
                {
                    try
                    {
                        File.WriteAllText(urlFile, string.Format("{0}\n{1}", url, www.bytes.Length));
                        File.WriteAllBytes(imgFile, www.bytes);
                    }
                    catch (Exception e)
                    {
                        Debug.Log(e.Message);
                    }
                }
                if (_callback != null)
                    _callback(url, www.texture);
            }
            else
            {
                // On error the callback never receives a texture; only the earlier null call may
                // have happened.
                Debug.Log(www.error);
            }
        }
        _www = null;
    }

    private IEnumerator FreeTask(WWW www)
    {
        while (!www.isDone)
            yield return new WaitForSeconds(0.1f);

        if (!string.IsNullOrEmpty(www.error))
            Debug.Log(www.error);

        www.Dispose();
    }
}
