/*
 * Connects the game to Facebook through the Prime31 plugin. Init stores a completion callback and
 * subscribes to the session-opened and login-failed events. It then either reuses a valid session
 * or logs in, asking only for the read permissions whose properties are set. Once a session opens,
 * the handlers are unsubscribed, GetMe fetches the id and name and builds the Me user, and the
 * callback receives either an error or the access token. Share and AppInvite open dialogs and hook
 * static result handlers that remove themselves on the first result, while SNFacebookUser fetches
 * its own picture URL.
 */
using Prime31;
using System;
using System.Collections.Generic;
using LorleTor;

public class FacebookPictureResult : FacebookBaseDTO
{
    public class FacebookPictureData : FacebookBaseDTO
    {
        public string url;
    };

    public FacebookPictureData data;    
};

class SNFacebookUser : SocialNetworkUser
{
    public SNFacebookUser(string uid)
        : base(uid)
    {
    }

    public override void Init()
    {
        WellaviaDebug.Log("SNFacebookUser::Init()");
        // Asks the Graph API for a 100 by 100 square picture; the single argument fills both width
        // and height. redirect=false makes the reply JSON whose data.url is kept, and a failed
        // request leaves PictureUrl unchanged.
        Prime31.Facebook.instance.graphRequest(string.Format("me/picture?redirect=false&type=square&width={0}&height={0}", 100), (string error, object obj) =>
        {
            if (error != null)
            {
				WellaviaDebug.Log("Get picture url failed " + error);
                return;
            }
            if (obj != null)
            {
                FacebookPictureResult res = Json.decodeObject<FacebookPictureResult>(obj);
                if (res != null && res.data != null)
                {
                    this.PictureUrl = res.data.url;
                }
            }
		});
    }
}

class SNFacebook : SocialNetwork
{
    public const string EMAIL = "email";
    public const string USER_FRIENDS = "user_friends";

    public const string CHECK_FAN_PAGE = "check_fan_page";

    /// <summary>
    /// While false, SessionOpenedEvent skips the publish_actions check.
    /// </summary>
    private bool _requiresPublishPermissions = false;
    /// <summary>
    /// Tracks whether SessionOpenedEvent is subscribed, so repeated Init calls add it only once and
    /// cleanup removes it at most once.
    /// </summary>
    private bool _listenSessionOpenedEvent = false;
    /// <summary>
    /// Receives (error, null) on failure or (null, access token) on success.
    /// </summary>
    private Action<string, string> _afterAuthAction = null;

    public static void Share(string link, string picture, string name, string description)
	{
		// Subscribed on every call; whichever result arrives first removes both handlers through
		// CleanupShareDialogEvent.
		Prime31.FacebookManager.shareDialogFailedEvent += ShareDialogFailedEvent;
		Prime31.FacebookManager.shareDialogSucceededEvent += ShareDialogSucceededEvent;

        Dictionary<string, object> args = new Dictionary<string, object>
        {
            {"contentURL", link},
            {"title", name},
            {"imageURL", picture},
            {"description", description}
        };
		Prime31.FacebookCombo.showFacebookShareDialog(args);
	}

    public static void AppInvite(string appLinkUrl, string previewImageUrl = null)
    {
		Prime31.FacebookManager.shareDialogFailedEvent += ShareDialogFailedEvent;
		Prime31.FacebookManager.shareDialogSucceededEvent += ShareDialogSucceededEvent;
        Prime31.FacebookCombo.showAppInviteDialog(appLinkUrl, previewImageUrl);
    }

    public override void Init(Action<string, string> afterAuthAction)
    {
        WellaviaDebug.Log("Initialize Facebook");
        _afterAuthAction = afterAuthAction;

        if (!_listenSessionOpenedEvent)
        {
            Prime31.FacebookManager.sessionOpenedEvent += SessionOpenedEvent;
            _listenSessionOpenedEvent = true;
        }
        // Added on every Init with no guard; each Cleanup removes one subscription.
        Prime31.FacebookManager.loginFailedEvent += LoginFailedEvent;
        
        Prime31.FacebookCombo.init();
		// A still-valid session skips the login UI and runs the same path as the session-opened
		// event.
		if (Prime31.FacebookCombo.isSessionValid())
		{
            WellaviaDebug.Log("Facebook session valid");
			SessionOpenedEvent();
		}
        else
        {
            WellaviaDebug.Log("Login Facebook");
            List<string> readPermissions = new List<string>();
            if (GetProperty(EMAIL) != null)
            {
                readPermissions.Add(EMAIL);
            }
            if (GetProperty(USER_FRIENDS) != null)
            {
                readPermissions.Add(USER_FRIENDS);
            }

            // The fan-page check is requested as the user_likes permission rather than under its
            // own property name.
            if (GetProperty(CHECK_FAN_PAGE) != null)
            {
                readPermissions.Add("user_likes");
            }
            
            // When no permission properties are set, a plain login is used.
            if (readPermissions.Count > 0)
            {
                Prime31.FacebookCombo.loginWithReadPermissions(readPermissions.ToArray());
            }
            else
            {
                Prime31.FacebookCombo.login();
            }
        }
    }

    public override void Logout()
	{
		Prime31.FacebookCombo.logout();
		base.Logout();
	}

    public override SocialNetworkUser CreateUser(string uid)
    {
        SNFacebookUser user = new SNFacebookUser(uid);
        AddUser(user);
        return user;
    }

    public override bool IsLoginCancelError(string message)
    {
        // Every message, null or not, yields false, so no login error is treated as a cancel.
        if (message == null)
            return false;
        return false;
    }

    private void GetMe()
    {
        Dictionary<string, object> me_params = new Dictionary<string, object>();
        me_params.Add("fields", "id, name");
        Prime31.Facebook.instance.graphRequest("me", Prime31.HTTPVerb.GET, me_params, (error, obj) =>
        {
            // Any request error logs out first, whether or not a callback is waiting.
            if (error != null)
            {
                Logout();
            }
            if (_afterAuthAction != null)
            {
                if (error != null)
                {
                    _afterAuthAction(error, null);
                }
                else
                {
                    FacebookMeBaseResult me = null;
                    if (obj != null)
                    {
                        me = Json.decodeObject<FacebookMeBaseResult>(obj);
                    }
                    // A decoded profile without a current access token counts as a failure: the
                    // session is dropped and the callback gets a generic error.
                    if (me == null || string.IsNullOrEmpty(Facebook.instance.accessToken))
                    {
                        Logout();
                        _afterAuthAction("Unknown error", null);
                        return;
                    }
                    
                    Utils.logObject(me);
                    // CreateUser also registers the user through AddUser. Init then starts the
                    // asynchronous picture fetch, so PictureUrl may not be set yet when the
                    // callback runs.
                    Me = CreateUser(me.id);
                    Me.Name = me.name;
                    Me.Init();
                    
                    _afterAuthAction(null, Facebook.instance.accessToken);
                    WellaviaDebug.Log(Me.ToString());
                }
            }
        });
    }

    private void GetMeWithLike(string fanPageId, Action<string, FacebookMeWithLikeResult> completionHandler)
    {
        Dictionary<string, object> me_params = new Dictionary<string, object>();
        // With fanPageId "123" the fields become "id, name, likes.target_id(123)".
        me_params.Add("fields", string.Format("id, name, likes.target_id({0})", fanPageId));
        Prime31.Facebook.instance.graphRequest("me", Prime31.HTTPVerb.GET, me_params, (error, obj) =>
        {
            if (error != null)
            {
                Logout();
            }
            if (completionHandler != null)
            {
                if (error != null)
                {
                    completionHandler(error, null);
                }
                else
                {
                    // On success the reply is decoded straight into FacebookMeWithLikeResult for
                    // the handler.
                    completionHandler(null, Json.decodeObject<FacebookMeWithLikeResult>(obj));
                }
            }
        });
    }

    private void SessionOpenedEvent()
    {
        // Unsubscribes first so that a later session event cannot run this a second time.
        CleanupSessionOpenedEvent();

        WellaviaDebug.Log("Login successed");
        
        // When publish rights are required but missing, it returns after unsubscribing from
        // session events. Neither GetMe nor the callback runs, and the login-failed handler stays
        // attached.
        if (_requiresPublishPermissions)
        {
            if (!Prime31.FacebookCombo.getSessionPermissions().Contains("publish_actions"))
            {
                return;
            }
        }
        Cleanup();
        
        GetMe();
    }

    private void LoginFailedEvent(Prime31.P31Error error)
    {
        WellaviaDebug.Log("Login failed:");
        Utils.logObject(error);
        // Cleanup runs before the callback, so both login events are detached even if the callback
        // starts a new Init.
        Cleanup();
        _afterAuthAction(error.message, null);
    }

	private void CleanupSessionOpenedEvent()
    {
        if (_listenSessionOpenedEvent)
        {
            Prime31.FacebookManager.sessionOpenedEvent -= SessionOpenedEvent;
            _listenSessionOpenedEvent = false;
        }
    }

    private void Cleanup()
    {
        CleanupSessionOpenedEvent();
        Prime31.FacebookManager.loginFailedEvent -= LoginFailedEvent;
    }

	static private void CleanupShareDialogEvent()
	{
		Prime31.FacebookManager.shareDialogFailedEvent -= ShareDialogFailedEvent;
		Prime31.FacebookManager.shareDialogSucceededEvent -= ShareDialogSucceededEvent;
	}

	static private void ShareDialogFailedEvent(Prime31.P31Error error)
	{
		WellaviaDebug.Log("ShareDialog failed:");
		Utils.logObject(error);
		// A failed share dialog also ends the Facebook session.
		Prime31.FacebookCombo.logout();
		
		CleanupShareDialogEvent();
	}

	static private void ShareDialogSucceededEvent(string postId)
	{
		WellaviaDebug.Log ("ShareDialog successed");

		CleanupShareDialogEvent();
	}

    /// <summary>
    /// JSON shape for the me request's id and name fields.
    /// </summary>
    internal class FacebookMeBaseResult : FacebookBaseDTO
    {
        public string id;
        public string name;
    }

    /// <summary>
    /// JSON shape for the me request with likes; likes.data lists the liked pages by id and name.
    /// </summary>
    internal class FacebookMeWithLikeResult : FacebookBaseDTO
    {
        public class FacebookLikes : FacebookBaseDTO
        {
            public class FacebookLikesData : FacebookBaseDTO
            {
                public string id;
                public string name;
            }

            public List<FacebookLikesData> data = new List<FacebookLikesData>();
        }

        public string id;
        public string name;
        public FacebookLikes likes;

    }
}
