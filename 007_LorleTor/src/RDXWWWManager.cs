/*
 * Runs HTTP GET requests for RDXWWW items on five worker threads that share one static queue. The
 * first RegistWWW call starts the workers, and every call enqueues its item under _wwwQueueLock.
 * Each worker loops: it dequeues at most one item under the lock and drops it if it is already
 * done. Otherwise it performs the request, stores either the response text or an error message on
 * the item, and sets isDone. It then sleeps 100 ms. DeInit only raises each worker's Exit flag, so
 * a worker stops after its current item and sleep. Init does nothing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading;

namespace LorleTor
{
    public class RDXWWWManager
    {
        private static readonly string DefaultUserAgent = "Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.2; SV1; .NET CLR 1.1.4322; .NET CLR 2.0.50727)";

        /// <summary>
        /// Shared by all workers and only touched inside a lock on _wwwQueueLock.
        /// </summary>
        private static Queue<RDXWWW> _wwwQueue = new Queue<RDXWWW>();
        private static object _wwwQueueLock = new object();

        public class RDXWWWThreadData
        {
            public Thread ThreadInst;
            /// <summary>
            /// Volatile so a worker sees DeInit's write without taking a lock.
            /// </summary>
            public volatile bool Exit = false;
        }

        public class CRDXWWWRequest
        {
            public string Url = "";
        }

        private RDXWWWManager()
        {
        }

        private static RDXWWWManager instance;

        private List<RDXWWWThreadData> _threadDatas;

        public static RDXWWWManager Instance
        {
            get
            {
                if (instance == null) { instance = new RDXWWWManager(); }
                return instance;
            }
        }

        public void Init()
        {

        }

        public void DeInit()
        {
            if (_threadDatas != null)
            {
                for (int i = 0; i < _threadDatas.Count; i++)
                {
                    _threadDatas[i].Exit = true;
                }
            }
        }

        public static void ProcessWWWThread(object param)
        {
            RDXWWWThreadData data = param as RDXWWWThreadData;
            while (!data.Exit)
            {
                RDXWWW www = null;

                lock (_wwwQueueLock)
                {
                    if (_wwwQueue.Count > 0)
                    {
                        www = _wwwQueue.Dequeue();
                        // Items already marked done are discarded without sending a request.
                        if (www.isDone)
                        {
                            www = null;
                        }
                    }
                }

                if (www != null)
                {
                    try
                    {
                        var request = WebRequest.Create(www.Url) as HttpWebRequest;
                        request.Method = "GET";
                        request.UserAgent = DefaultUserAgent;
                        // The timeout is in milliseconds (10 seconds). When it expires,
                        // GetResponse throws a WebException, which the catch below records as the
                        // item's error.
                        request.Timeout = 10000;

                        HttpWebResponse response = null;
                        // HttpWebRequest throws WebException for error status codes, so those
                        // reach the catch. The else branch below sees only responses that did not
                        // throw but are not 200.
                        response = request.GetResponse() as HttpWebResponse;
                        if (response == null)
                        {
                            www.error = "response null";
                            www.isDone = true;
                        }
                        else
                        {
                            if (response.StatusCode == HttpStatusCode.OK)
                            {
                                var stream = response.GetResponseStream();
                                using (StreamReader sr = new StreamReader(stream))//using stream as the source
                                {
                                    www.text = sr.ReadToEnd();
                                }
                                // isDone is set only after text or error has been written.
                                www.isDone = true;
                            }
                            else
                            {
                                www.error = "error : " + response.StatusDescription;//显示返回的错误信息
                                response.Close();
                                www.isDone = true;
                                WellaviaDebug.Log(www.error);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        www.error = ex.Message;
                        www.isDone = true;
                    }
                }

                // The worker sleeps even after handling an item, so each one takes at most one
                // item per pass.
                Thread.Sleep(100);
            }
            WellaviaDebug.Log("WWW Thread Exit");
        }

        public void RegistWWW(RDXWWW www)
        {
            // The pool is created lazily on the first registration. Each thread receives its own
            // RDXWWWThreadData as its start parameter.
            if (_threadDatas == null)
            {
                _threadDatas = new List<RDXWWWThreadData>();
                RDXWWWThreadData data = null;
                for (int i = 0; i < 5; i++)
                {
                    data = new RDXWWWThreadData();
                    data.Exit = false;
                    data.ThreadInst = new Thread(new ParameterizedThreadStart(ProcessWWWThread));
                    data.ThreadInst.Name = "RDXWWW";
                    // IsBackground is not set, so these threads keep the process alive until
                    // DeInit sets Exit and they leave their loops.
                    data.ThreadInst.Start(data);
                    _threadDatas.Add(data);
                }
            }
            lock (_wwwQueueLock)
            {
                _wwwQueue.Enqueue(www);
            }
        }
    }

}
