/*
 * Every public call builds its URL in the shared UrlBuilder in one fixed order. Begin starts it at
 * the API path and adds ENV, API and the optional ver and bundleID, the call adds its own
 * arguments, AddDevice adds the device fields for logins and registration, and Request hands
 * UrlBuilder.ResultUrl with the callbacks to a new processor. Because the builder is shared, one
 * call's steps must run through to Request before another call begins. Env reads and writes
 * RDXAPIDefine.ENV, so changing it also changes which stored DeviceIdentify is read.
 */
using ALVARIOUtils;
using UnityEngine;

namespace LorleTor
{
    /// <summary>
    /// The client of the account API (RDXAPIDefine "RDX_API_PATH"): version check, guest, Facebook
    /// and account login, register, bind. Each call is one GET with its arguments in the query
    /// (ENV and API name first) and is run through ALVARIOServerAPI's queue of
    /// ALVARIOHttpAPIProcessor, which the application base polls every frame.
    /// DeviceIdentify is this device's account identity for the environment, kept in PlayerPrefs;
    /// DeviceIdentifyTemp holds one the API handed out until the game server accepts the login.
    /// </summary>
    public class RDXAPI
    {
        /// <summary>
        /// The only instance there can be, since the constructor is private; every request goes
        /// through it.
        /// </summary>
        public static readonly RDXAPI Instance = new RDXAPI();
        public static string DeviceIdentifyTemp = string.Empty;

        private RDXAPI()
        {
        }

        public static string Env
        {
            get { return RDXAPIDefine.ENV; }
            set { RDXAPIDefine.ENV = value; }
        }

        public static string DeviceIdentifyKey
        {
            // The key carries the environment, so each environment keeps its own identity: with
            // Env "A" the key is "DeviceIdentify_A".
            get { return "DeviceIdentify_" + Env; }
        }

        public static string DeviceIdentify
        {
            // An identity never stored for this environment reads as an empty string.
            get { return PlayerPrefs.GetString(DeviceIdentifyKey, string.Empty); }
            set { PlayerPrefs.SetString(DeviceIdentifyKey, value); }
        }

        public void CheckVer(bool checkSPDevice, string ver, string bundleID, string deviceType, ALVARIOHttpAPIProcessor.RequestHttpUrlApiEvent onSuccess, ALVARIOHttpAPIProcessor.RequestHttpUrlApiEvent onError)
        {
            Begin("CheckVer", ver, bundleID);
            UrlBuilder.AddQuery("device", deviceType);
            // The flag is sent as "1" or "0", not as the text of the bool.
            UrlBuilder.AddQuery("checkSPDevice", checkSPDevice ? "1" : "0");
            Request(onSuccess, onError, null);
        }

        public void LoginGuest(string ver, string bundleID, string identify, uint devType, ALVARIOHttpAPIProcessor.RequestHttpUrlApiEvent onSuccess, ALVARIOHttpAPIProcessor.RequestHttpUrlApiEvent onError, string campaign, string advId)
        {
            Begin("LoginGuest", ver, bundleID);
            // Only a null identify falls back to the stored identity; an empty string is sent as
            // it is.
            UrlBuilder.AddQuery("identify", identify ?? DeviceIdentify);
            AddDevice(devType, campaign, advId);
            Request(onSuccess, onError, null);
        }

        public void LoginFacebook(string ver, string bundleID, string fbToken, uint devType, ALVARIOHttpAPIProcessor.RequestHttpUrlApiEvent onSuccess, ALVARIOHttpAPIProcessor.RequestHttpUrlApiEvent onError, string campaign, string advId)
        {
            Begin("LoginFacebook", ver, bundleID);
            UrlBuilder.AddQuery("fbToken", fbToken);
            AddDevice(devType, campaign, advId);
            Request(onSuccess, onError, null);
        }

        public void LoginNativeAccount(string ver, string bundleID, string account, string password, uint devType, ALVARIOHttpAPIProcessor.RequestHttpUrlApiEvent onSuccess, ALVARIOHttpAPIProcessor.RequestHttpUrlApiEvent onError, string advId)
        {
            Begin("LoginNativeAccount", ver, bundleID);
            UrlBuilder.AddQuery("account", account);
            UrlBuilder.AddQuery("password", password);
            // Account login takes no campaign argument, so an empty campaign is sent in its place.
            AddDevice(devType, string.Empty, advId);
            Request(onSuccess, onError, null);
        }

        public void CreateNativeAccount(string ver, string bundleID, string account, string password, uint devType, ALVARIOHttpAPIProcessor.RequestHttpUrlApiEvent onSuccess, ALVARIOHttpAPIProcessor.RequestHttpUrlApiEvent onError, string campaign, string advId)
        {
            Begin("CreateNativeAccount", ver, bundleID);
            UrlBuilder.AddQuery("account", account);
            UrlBuilder.AddQuery("password", password);
            AddDevice(devType, campaign, advId);
            Request(onSuccess, onError, null);
        }

        public void BindFacebook(string accessToken, string fbToken, ALVARIOHttpAPIProcessor.RequestHttpUrlApiEvent onSuccess, ALVARIOHttpAPIProcessor.RequestHttpUrlApiEvent onError)
        {
            // Bind calls pass null for ver and bundleID, so Begin leaves both keys out of the
            // query.
            Begin("BindFacebook", null, null);
            UrlBuilder.AddQuery("token", accessToken);
            UrlBuilder.AddQuery("fbToken", fbToken);
            Request(onSuccess, onError, null);
        }

        public void BindNativeAccount(string accessToken, string account, string password, ALVARIOHttpAPIProcessor.RequestHttpUrlApiEvent onSuccess, ALVARIOHttpAPIProcessor.RequestHttpUrlApiEvent onError, object extData)
        {
            Begin("BindNativeAccount", null, null);
            UrlBuilder.AddQuery("token", accessToken);
            UrlBuilder.AddQuery("account", account);
            UrlBuilder.AddQuery("password", password);
            // Only this call passes extData through to the processor; every other call passes
            // null.
            Request(onSuccess, onError, extData);
        }

        private void Begin(string api, string ver, string bundleID)
        {
            // InitUrl runs first on each request, so every URL starts from the RDX_API_PATH
            // definition before any query is added.
            UrlBuilder.InitUrl(RDXAPIDefine.Define("RDX_API_PATH"));
            UrlBuilder.AddQuery("ENV", Env);
            UrlBuilder.AddQuery("API", api);
            // Only null skips ver or bundleID; an empty string still adds the key with no value.
            if (ver != null)
                UrlBuilder.AddQuery("ver", ver);
            if (bundleID != null)
                UrlBuilder.AddQuery("bundleID", bundleID);
        }

        private void AddDevice(uint devType, string campaign, string advId)
        {
            // The device type goes as its decimal text, so devType 3 is sent as "3".
            UrlBuilder.AddQuery("device", devType.ToString());
            // A null campaign or advId is sent as an empty value, so both keys are always in the
            // query.
            UrlBuilder.AddQuery("campaign", campaign ?? string.Empty);
            UrlBuilder.AddQuery("advId", advId ?? string.Empty);
        }

        private void Request(ALVARIOHttpAPIProcessor.RequestHttpUrlApiEvent onSuccess, ALVARIOHttpAPIProcessor.RequestHttpUrlApiEvent onError, object extData)
        {
            // The URL is taken from the builder at this point, so every query has to be added
            // before Request is called.
            ALVARIOServerAPI.Instance.AddApiProcessor(new ALVARIOHttpAPIProcessor(UrlBuilder.ResultUrl, onSuccess, onError, extData));
        }
    }
}
