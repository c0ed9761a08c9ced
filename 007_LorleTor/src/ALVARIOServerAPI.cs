/*
 * Singleton that builds a guest-login request URL, queues an HTTP processor for it, and advances
 * every queued processor each time Update is called. LoginGuest writes its query parameters into
 * UrlBuilder and passes the resulting URL to RequestHttpUrlAPI. That method wraps the URL,
 * callbacks and extData in an ALVARIOHttpAPIProcessor and appends it to the pending list. Update
 * calls Run on each pending processor and removes the ones that return true. Env reads and writes
 * RDXAPIDefine.ENV, which LoginGuest sends as the ENV query value.
 */
using System.Collections.Generic;
using ALVARIOUtils;

namespace LorleTor
{
    public class ALVARIOServerAPI
    {

        public static string Env
        {
            get
            {
                return RDXAPIDefine.ENV;
            }
            set
            {
                RDXAPIDefine.ENV = value;
            }
        }

        /// <summary>
        /// The constructor is private, so the only instance comes from Instance.
        /// </summary>
        private ALVARIOServerAPI()
        {
        }

        private static ALVARIOServerAPI instance;

        private List<ALVARIOHttpAPIProcessor> _processors = new List<ALVARIOHttpAPIProcessor>();
        /// <summary>
        /// Collects processors that finished during the current Update pass. They are removed after
        /// the loop so _processors is not changed while it is being indexed.
        /// </summary>
        private List<ALVARIOHttpAPIProcessor> _removeIndexs = new List<ALVARIOHttpAPIProcessor>();

        public static ALVARIOServerAPI Instance
        {
            get
            {
                // The instance is created on the first read of Instance.
                if (instance == null)
                {
                    instance = new ALVARIOServerAPI();
                }
                return instance;
            }
        }


        public void LoginGuest(string customIdentify, string bundleID, string robotAuth, ALVARIOHttpAPIProcessor.RequestHttpUrlApiEvent onSuccess, ALVARIOHttpAPIProcessor.RequestHttpUrlApiEvent onError,object extData=null)
        {
            // UrlBuilder is used as static state. InitUrl must come first, and ResultUrl is read only
            // after every AddQuery.
            UrlBuilder.InitUrl(RDXAPIDefine.Define("ALVARIO_API_PATH"));
            UrlBuilder.AddQuery("ENV", Env);
            UrlBuilder.AddQuery("API", "LoginGuest");
            UrlBuilder.AddQuery("ver", "1.0.0");
            UrlBuilder.AddQuery("bundleID", bundleID);
            UrlBuilder.AddQuery("identify", customIdentify);
            UrlBuilder.AddQuery("device", "robot");
            UrlBuilder.AddQuery("RobotAuth", robotAuth);

            // extData is handed to the processor unchanged together with both callbacks.
            RequestHttpUrlAPI(UrlBuilder.ResultUrl, onSuccess, onError,extData);
        }

        protected void RequestHttpUrlAPI(string url, ALVARIOHttpAPIProcessor.RequestHttpUrlApiEvent onSuccess,
            ALVARIOHttpAPIProcessor.RequestHttpUrlApiEvent onError = null ,object extData=null)
        {
            var apiProcessor = new ALVARIOHttpAPIProcessor(url, onSuccess, onError,extData);
            AddApiProcessor(apiProcessor);
        }

        public void AddApiProcessor(ALVARIOHttpAPIProcessor api)
        {
            _processors.Add(api);
        }

        /// <summary>
        /// Requests only progress while Update is being called. With no calls, no processor's Run
        /// is invoked and no callback fires.
        /// </summary>
        public void Update()
        {
            for (var i = 0; i < _processors.Count; i++)
            {
                var isDone = _processors[i].Run();
                if (isDone)
                {
                    _removeIndexs.Add(_processors[i]);
                }
            }

            if (_removeIndexs.Count > 0)
            {
                for (var i = 0; i < _removeIndexs.Count; i++)
                {
                    // Remove drops the first entry holding the same reference, which was collected
                    // during this pass.
                    _processors.Remove(_removeIndexs[i]);
                }
                _removeIndexs.Clear();
            }
        }
    }
}
