// Stand-in for Prime31's Facebook plugin (FacebookCombo, FacebookManager, Facebook graph calls): a
// plain sign-in stand-in that signs in one local user. No network, no Facebook.
using System;
using System.Collections.Generic;

namespace Prime31
{
    public enum HTTPVerb { GET, POST, PUT, DELETE }

    public class P31Error
    {
        public string message;
        public string domain;
        public int code;
        public P31Error(string message) { this.message = message; }
        public override string ToString() { return message; }
    }

    public static class FacebookManager
    {
        public static event Action sessionOpenedEvent;
        public static event Action<P31Error> loginFailedEvent;
        public static event Action<string> shareDialogSucceededEvent;
        public static event Action<P31Error> shareDialogFailedEvent;
        internal static void SessionOpened() { if (sessionOpenedEvent != null) sessionOpenedEvent(); }
        internal static void ShareSucceeded(string postId) { if (shareDialogSucceededEvent != null) shareDialogSucceededEvent(postId); }
    }

    // The local user that signs in; a test may set another before signing in.
    public static class FacebookLocalUser
    {
        public static string Id = "100000000000001";
        public static string Name = "Local Player";
        public static string AccessToken = "local-facebook-token";
    }

    public static class FacebookCombo
    {
        private static bool session;
        private static readonly List<string> permissions = new List<string>();
        // The posts and invites the app asked to share, newest last.
        public static readonly List<Dictionary<string, object>> sharedPosts = new List<Dictionary<string, object>>();

        public static void init() { }
        public static bool isSessionValid() { return session; }
        public static void login() { loginWithReadPermissions(new string[0]); }
        /// <summary>
        /// Sign-in succeeds within this call. It raises sessionOpenedEvent before returning and
        /// grants every permission asked. No dialog is shown and loginFailedEvent is never raised
        /// here, whereas the real login waits on the user's answer.
        /// </summary>
        public static void loginWithReadPermissions(string[] readPermissions)
        {
            session = true;
            permissions.Clear();
            permissions.Add("public_profile");
            permissions.AddRange(readPermissions);
            Facebook.instance.accessToken = FacebookLocalUser.AccessToken;
            FacebookManager.SessionOpened();
        }
        public static void logout() { session = false; Facebook.instance.accessToken = null; }
        public static List<object> getSessionPermissions() { return permissions.ConvertAll(p => (object)p); }
        // The link the app was last opened with (host/'s "open <url>").
        public static string launchUrl;
        public static string getAppLaunchUrl() { return launchUrl; }
        public static void showFacebookShareDialog(Dictionary<string, object> parameters)
        {
            sharedPosts.Add(parameters);
            FacebookManager.ShareSucceeded("post-" + sharedPosts.Count);
        }
        public static void showAppInviteDialog(string appLinkUrl, string previewImageUrl)
        {
            sharedPosts.Add(new Dictionary<string, object> { { "appLinkUrl", appLinkUrl }, { "previewImageUrl", previewImageUrl } });
        }
    }

    // Graph requests answered for the local user: "me" and "me/picture".
    public class Facebook
    {
        public static readonly Facebook instance = new Facebook();
        public string accessToken;

        public void graphRequest(string path, Action<string, object> completionHandler) { graphRequest(path, HTTPVerb.GET, new Dictionary<string, object>(), completionHandler); }
        public void graphRequest(string path, HTTPVerb verb, Dictionary<string, object> parameters, Action<string, object> completionHandler)
        {
            if (string.IsNullOrEmpty(accessToken)) { completionHandler("not signed in", null); return; }
            // The picture's url is always an empty string here, unlike the Graph API, which
            // answers with the image's address.
            if (path.StartsWith("me/picture"))
                completionHandler(null, new Dictionary<string, object> { { "data", new Dictionary<string, object> { { "url", "" } } } });
            else if (path == "me")
                completionHandler(null, new Dictionary<string, object> { { "id", FacebookLocalUser.Id }, { "name", FacebookLocalUser.Name } });
            else
                completionHandler("unknown graph path " + path, null);
        }
    }

    public static class Utils
    {
        public static void logObject(object obj) { UnityEngine.Debug.Log(obj == null ? "null" : Json.encode(obj) ?? obj.ToString()); }
    }

    public static class ActionExtensions
    {
        public static void fire<T>(this Action<T> action, T param) { if (action != null) action(param); }
    }
}
