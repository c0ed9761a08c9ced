/*
 * Singleton holding the current social-network session. Create builds SNFacebook for "facebook"
 * and a base "virtual" instance for any other type. Users are kept in a dictionary keyed by uid,
 * and Me is the logged-in user. IsAvailable is true only when an instance exists and Me is set,
 * which AccountData relies on for its Facebook check.
 */
using System;
using System.Collections.Generic;

internal class SocialNetwork {
    private static SocialNetwork _instance;
    private Dictionary<string, SocialNetworkUser> _users = new Dictionary<string, SocialNetworkUser>();
    private Dictionary<string, string> _properties = new Dictionary<string, string>();

    public static SocialNetwork Instance {
        get {
            return _instance;
        }
    }

    public static bool IsAvailable {
        get {
            return _instance != null && _instance.Me != null;
        }
    }

    public SocialNetworkUser Me { get; protected set; }
    public string SNType { get; private set; }

    public virtual void Init(Action<string, string> afterAuthAction) {
        // The base version ignores afterAuthAction and creates the local user "1" named "self"
        // once.
        if (Me == null) {
            Me = CreateUser("1");
            Me.Name = "self";
        }
    }

    public virtual void Logout() {
        if (Me != null) {
            // Removes Me from the user dictionary as well as clearing it.
            RemoveUser(Me);
            Me = null;
        }
    }

    public virtual SocialNetworkUser CreateUser(string uid) {
        // If the uid is already present, AddUser keeps the old entry, so the returned object is
        // not the one stored.
        var user = new SocialNetworkUser(uid);
        AddUser(user);
        return user;
    }

    /// <summary>
    /// platform specify properties. LocalPhoto for example.
    /// </summary>
    /// <param name='name'>
    /// Name.
    /// </param>
    /// <param name='value'>
    /// Value.
    /// </param>
    public virtual void SetProperty(string name, string value) {
        _properties[name] = value;
    }

    public virtual string GetProperty(string name) {
        string value;
        // Missing names give null rather than throwing.
        if (_properties.TryGetValue(name, out value)) {
            return value;
        }
        return null;
    }

    public virtual bool IsLoginCancelError(string message) {
        return false;
    }

    public static void Create(string type) {
        // Calling again with the same type keeps the existing instance. Any type other than
        // "facebook" is stored as "virtual", so Create("virtual") repeats do nothing, but repeated
        // calls with another name build a new instance each time.
        if (_instance != null && _instance.SNType == type) {
            return;
        }
        SocialNetwork inst;
        if (type == "facebook") {
            inst = new SNFacebook();
            inst.SNType = "facebook";
        } else {
            inst = new SocialNetwork();
            inst.SNType = "virtual";
        }
        // The replaced instance and its users are dropped.
        _instance = inst;
    }

    protected void AddUser(SocialNetworkUser user) {
        // Adding an existing uid or removing an absent one does nothing.
        if (!_users.ContainsKey(user.Uid)) {
            _users.Add(user.Uid, user);
        }
    }

    protected void RemoveUser(SocialNetworkUser user) {
        if (_users.ContainsKey(user.Uid)) {
            _users.Remove(user.Uid);
        }
    }
}
