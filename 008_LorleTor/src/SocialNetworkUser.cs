/*
 * Holds one social-network user: a uid fixed at construction, a settable name, a picture URL only
 * subclasses may set, and a friend list. Init is an empty hook that subclasses override.
 */
using System.Collections.Generic;

class SocialNetworkUser
{
    public string Uid
    {
        get;
        private set;
    }

    public string Name
    {
        get;
        set;
    }

    public string PictureUrl
    {
        get;
        protected set;
    }
    
    public List<string> Friends = new List<string>();

    public SocialNetworkUser(string uid)
    {
        Uid = uid;
    }

    public virtual void Init()
    {
    }

    public override string ToString()
    {
        return string.Format("[Uid:{0}, Name:{1}]", Uid, Name);
    }
}
