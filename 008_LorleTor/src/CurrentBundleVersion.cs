/*
 * Supplies the bundle identifier, version and Facebook app ID. These are read from a text resource
 * the first time any of the properties is accessed. Lines one to three of the resource fill the
 * three values in order and any further lines are ignored. A missing resource or missing lines
 * leave the built-in defaults in place.
 */
using System.IO;
using UnityEngine;

public class CurrentBundleVersion
{
    /// <summary>
    /// This is a Resources path with no file extension, as Resources.Load expects.
    /// </summary>
    public static string BundleInfoFileNamePure = "data/bundleinfo";

    static string _bundleIdentifier = "com.pelrotor.xxxx";
    static string _version = "1.0.0";
    static string _facebookAppID = "12345678";
    static bool _inited = false;


    public static string bundleIdentifier
    {
        get
        {
           
            Init();
            return _bundleIdentifier;
        }
    }

    public static string version
    {
        get
        {
           
            Init();
            return _version;
        }
    }

    public static string FacebookAppID
    {
        get
        {
            Init();
            return _facebookAppID;
        }
    }

    static void Init()
    {
        if (!_inited)
        {
            // The flag is set before loading, so a missing resource is not looked up again and the
            // defaults stay.
            _inited = true;
            LoadSetting();
        }
    }

    /// <summary>
    /// Because this method is public, it can be called again to reread and overwrite the values. It
    /// does not touch _inited.
    /// </summary>
    public static void LoadSetting()
    {
        TextAsset asset = (TextAsset)Resources.Load(BundleInfoFileNamePure, typeof(TextAsset));

        if (asset != null)
        {
            StringReader reader = new StringReader(asset.text);

            if (reader != null)
            {
                int count = 0;
                string line = reader.ReadLine();

                // For example, a two-line file changes the identifier and version but keeps the
                // default Facebook ID. An empty line sets its value to an empty string.
                while (line != null)
                {
                    if (count == 0)
                    {
                        _bundleIdentifier = line;
                    }
                    else if (count == 1)
                    {
                        _version = line;
                    }
                    else if (count == 2)
                    {
                        _facebookAppID = line;
                    }

                    count++;
                    line = reader.ReadLine();
                }
            }
        }
    }
}
