/*
 * Shares text by opening a LINE message URL with the message percent-encoded into its path.
 */
using System;
using UnityEngine;
using LorleTor;

public class SNLine
{
    public static void Share(string message)
    {
        string url = "line://msg/text/" + Uri.EscapeDataString(message);

        Application.OpenURL(url);
    }
}
