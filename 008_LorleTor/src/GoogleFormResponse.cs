/*
 * Sends one text response to a form endpoint by building a GET URL with the static UrlBuilder and
 * fetching it in a coroutine.
 */
using System.Collections;
using UnityEngine;

public class GoogleFormResponse  {
    public static MonoBehaviour MonoHost;
    public static string ResponseFormUrl = "https://docs.google.com/forms/d/YOUR_FORM_ID/formResponse";
    public static string EntryName1 = "entry.1856443122";

    public static void DoResponse(string responseStr)
    {
        UrlBuilder.InitUrl(ResponseFormUrl);
        UrlBuilder.AddQuery(EntryName1, responseStr);
        UrlBuilder.AddQuery("submit", "Submit");

        Debug.Log(UrlBuilder.ResultUrl);

        // Without a MonoHost the URL is only built and logged, and nothing is sent.
        if(MonoHost != null)
        {
            MonoHost.StartCoroutine(RunSend(UrlBuilder.ResultUrl));
        }
    }

    static IEnumerator RunSend(string url)
    {
        WWW www = new WWW(url);
        // Polls every 0.1 seconds until the request completes, then logs either the error or the
        // response body.
        while(!www.isDone)
        {
            yield return new WaitForSeconds(0.1f);
        }
        if(!string.IsNullOrEmpty(www.error))
        {	
            Debug.Log("Error! " + www.error);
        }
        else
        {
            Debug.Log(www.text);
        }
        
        www.Dispose();
        www = null;
    }
}
