using System;
using Boomlagoon.JSON;
using LorleTor;

namespace ALVARIOUtils
{
    /// <summary>
    /// One HTTP JSON API call, polled once a frame by Run until it returns true. The reply is a
    /// JSON object: a non-zero "code" makes it an error (its "msg" is the message); a failed
    /// request or a reply that is not JSON is an error with no JSON.
    /// </summary>
    public class ALVARIOHttpAPIProcessor
    {
        public delegate void RequestHttpUrlApiEvent(string msg, JSONObject jsonData, object extData);

        private RDXWWW _www = null;
        private string _url;
        private RequestHttpUrlApiEvent _onSuccess;
        private RequestHttpUrlApiEvent _onError;
        private object _extData;
        private bool _handedOn; // the answer went to a callback: the call is done, even if that threw

        public ALVARIOHttpAPIProcessor(string url, RequestHttpUrlApiEvent onSuccess, RequestHttpUrlApiEvent onError, object extData)
        {
            _url = url;
            _onSuccess = onSuccess;
            _onError = onError;
            _extData = extData;
        }

        public string Url
        {
            get { return _url; }
        }

        public bool Run()
        {
            if (_www == null)
            {
                _www = new RDXWWW(_url);
                RDXWWWManager.Instance.RegistWWW(_www);
                return false;
            }
            if (_handedOn)
                return true;
            if (!_www.isDone)
                return false;
            _handedOn = true;

            if (!string.IsNullOrEmpty(_www.error))
            {
                WellaviaDebug.LogWarning("API error {0}: {1}", _url, _www.error);
                if (_onError != null)
                    _onError(_www.error, null, _extData);
                return true;
            }

            JSONObject json = JSONObject.Parse(_www.text);
            if (json == null)
            {
                if (_onError != null)
                    _onError(_www.text, null, _extData);
            }
            else if (json.ContainsKey("code") && json.GetNumber("code") != 0)
            {
                if (_onError != null)
                    _onError(json.ContainsKey("msg") ? json.GetString("msg") : "", json, _extData);
            }
            else if (_onSuccess != null)
            {
                _onSuccess(_www.text, json, _extData);
            }
            return true;
        }
    }
}
