/*
 * Builds a URL with query parameters in static state. Each InitUrl call starts a new URL, which
 * all callers share until the next call.
 */
using System;
using UnityEngine;

 // Change String format to url query and escape each value as data (EscapeDataString)
public class UrlBuilder
{
    public static bool EscapeQuery = true;

    public static string ResultUrl;
    private static int _queryNum;

    public static void InitUrl(string urlBase, bool escapeQuery = true)
    {
        ResultUrl = urlBase;
        _queryNum = 0;

        EscapeQuery = escapeQuery;
    }

    private static string GetEscapeUri(string value)
    {
        if(EscapeQuery)
        {
            return Uri.EscapeDataString( value.Replace("\\", "/") );
        }
        else
        {
            return value.Replace("\\", "/");
        }
    }

    public static void AddQuery(string name, string value)
    {
        // The first parameter is joined with ? and later ones with &. After InitUrl("a"),
        // AddQuery("x","1") then AddQuery("y","b c") gives a?x=1&y=b%20c.
        if(_queryNum == 0)
        {	
            ResultUrl += "?";
            ResultUrl = ResultUrl + name + "=" + GetEscapeUri(value);
        }
        else
        {
            ResultUrl += "&";
            ResultUrl = ResultUrl + name + "=" + GetEscapeUri(value);
        }
        _queryNum++;
    }
}
