/*
 * Base for the connection controllers. It holds the socket, its lock, the connection state, the
 * packet collector and the reconnect settings that both subclasses use. I/O-thread callbacks never
 * raise events directly: they set flags under a private lock. Update, called on the owning thread,
 * first turns those flags into a log line or the OnConnected and OnDisConnect events, then calls
 * the subclass's V_Update. A disconnect event is held back while received packets remain in the
 * collector, for as long as a timer initialised with 5 allows.
 */
using System.Net.Sockets;
using System.Threading;

namespace LorleTor
{
    public class SocketControllerBase
    {
        public enum status
        {
            disconnect,
            disconnecting,
            connecting,
            connected
        }
        public string IdentifyName;
        #region private Thread callback 
        //线程调用操作
        private object _eventEnableLock = new object();
        /// <summary>
        /// Pending-event flags, written by I/O threads through the InnerThread methods and consumed
        /// by ProcessThreadEvent, all under _eventEnableLock.
        /// </summary>
        private bool _eventEnableOnConnectedCB = false;
        /// <summary>
        /// When set, the next connect attempt skips the reconnect delay; AsyncConnSocket reads and
        /// clears it.
        /// </summary>
        protected bool _atOnceConnect = false;
        private bool _eventEnableOnConnectRefusedCB = false;
        private bool _eventEnableOnDisConnectCB = false;
        public bool SendAllBeforeDisconnect = true;//是否需要将队列未发完的协议发送完再断开
  
        //线程调用操作
        #endregion
        #region callback 

        public int DebugSelfIndex = 0;
        /// <summary>
        /// Static counter starting at 1 that gives each instance its DebugSelfIndex in creation
        /// order.
        /// </summary>
        private static int _debugindex = 1;

        public delegate void EventOnConnected();
        public event EventOnConnected OnConnectedCB
        {
            add { _onConnectedCB += value; }
            remove { _onConnectedCB -= value; }
        }
        private EventOnConnected _onConnectedCB;
        public bool AtOnceConnect
        {
            get
            {
                return _atOnceConnect;
            }
            set
            {
                _atOnceConnect = value;
            }
        }


        public delegate void EventOnDisConnect();
        public event EventOnDisConnect OnDisConnectCB
        {
            add { _onDisConnectCB += value; }
            remove { _onDisConnectCB -= value; }
        }
        private EventOnDisConnect _onDisConnectCB;
        //线程调用回调函数
        protected void InnerThreadOnConnectedCB()
        {
            lock (_eventEnableLock)
            {
                _eventEnableOnConnectedCB = true;
            }
        }
        protected void InnerThreadOnDisConnectCB()
        {
            lock (_eventEnableLock)
            {
                _eventEnableOnDisConnectCB = true;
            }
        }
        protected void InnerThreadOnConnectRefusedCB()
        {
            lock (_eventEnableLock)
            {
                _eventEnableOnConnectRefusedCB = true;
            }
        }
        //线程调用回调事件触发处理函数

        #endregion
        #region property 
        protected Socket _usingSocket;
        public Socket UsingSocket
        {
            get
            {
                return _usingSocket;
            }
            set
            {
                _usingSocket = value;
            }
        }
        public virtual string RemoteIP
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// When false, a disconnect stops further connect attempts; when true, the reconnect delay
        /// restarts instead.
        /// </summary>
        private bool _autoReConnect = true;
        public bool AutoReConnect 
        {
            get
            {
                return _autoReConnect;
            }
            set
            {
                _autoReConnect = value;
            }
        }

        protected GameTimerSimple _connectDelay = new GameTimerSimple();
        public GameTimerSimple ConnectDelay
        {
            get
            {
                return _connectDelay;
            }
        }
        protected status _stat = status.disconnect;
        public status Stat
        {
            get
            {
                return _stat;
            }
            set
            {
                _stat = value;
            }
        }
        protected PacketCollectorBase _pktCollector;
        public PacketCollectorBase PktCollector
        {
            get
            {
                return _pktCollector;
            }
            set
            {
                _pktCollector = value;
            }
        }
        #endregion
        
        /// <summary>
        /// Guards UsingSocket between the owning thread and the I/O callbacks; disconnect handling
        /// in ProcessThreadEvent also closes the socket under it.
        /// </summary>
        public object UsingSocketLock = new object();
        #region ctor
        public SocketControllerBase()
        {
            // ConnectDelay starts with 5 and is marked timed out at once. That timed-out state is
            // what the subclass V_Update methods check before connecting.
            _connectDelay.Init(5f, true);
            _connectDelay.SetTimeOut();
            this.DebugSelfIndex = _debugindex;
            _debugindex++;
        }

        #endregion
        #region public 
        /// <summary>
        /// Replaces the 5 the constructor passes as the reconnect delay.
        /// </summary>
        public void SetReConnectDelay(float timeSec)
        {
            _connectDelay.Init(timeSec, true);
        }
        public virtual void BindTo(Socket socket)
        {
        }

        public virtual void ConnectTo(string ipAddr, int port)
        {

        }

        /// <summary>
        /// Hook run when a queued disconnect event is handled, before the OnDisConnect handlers.
        /// </summary>
        protected virtual void InnerOnDisconnectPre() 
        {
            
        }
        /// <summary>
        /// Created when a disconnect event finds received packets still queued. The event then
        /// waits until the queue is empty or this timer times out.
        /// </summary>
        private GameTimerSimple _disconnectDelayFireTimer = null;

        /// <summary>
        /// Copies and clears the flags under the lock, then logs and raises events outside it.
        /// Handlers therefore never run while I/O threads are waiting on _eventEnableLock.
        /// </summary>
        private void ProcessThreadEvent()
        {
            bool eventEnableOnConnectedCB = false;
            bool eventEnableOnConnectRefusedCB = false;
            bool eventEnableOnDisConnectCB = false;
            lock(_eventEnableLock)
            {
                if (_eventEnableOnConnectedCB)
                {
                    _eventEnableOnConnectedCB = false;
                    eventEnableOnConnectedCB = true;
                }
                if (_eventEnableOnDisConnectCB)
                {
                    // Example: with 3 received packets still queued, the first check starts the
                    // timer and keeps the flag. Later Updates fire the event as soon as the count
                    // reaches 0 or the timer times out.
                    bool allowFireOnDisconnectCB = false;
                    if (PktCollector.ReceviedPacketNum == 0)
                    {
                        allowFireOnDisconnectCB = true;
                    }else if (_disconnectDelayFireTimer != null)
                    {
                        if (_disconnectDelayFireTimer.IsTimeOut())
                        {
                            allowFireOnDisconnectCB = true;
                        }
                    }else {
                        _disconnectDelayFireTimer = new GameTimerSimple();
                        _disconnectDelayFireTimer.Init(5, true);
                        _disconnectDelayFireTimer.Enabled = true;
                    }
                    if (allowFireOnDisconnectCB)
                    {
                        if (_disconnectDelayFireTimer != null)
                        {
                            _disconnectDelayFireTimer = null;
                        }
                        _eventEnableOnDisConnectCB = false;
                        eventEnableOnDisConnectCB = true;
                    }
                }
                if (_eventEnableOnConnectRefusedCB)
                {
                    _eventEnableOnConnectRefusedCB = false;
                    eventEnableOnConnectRefusedCB = true;
                }
            }
            if (eventEnableOnConnectRefusedCB)
            {
                WellaviaDebug.Log("{0} connection refused {1}", this.IdentifyName, this.RemoteIP);
            }
            if (eventEnableOnConnectedCB)
            {
                // Does nothing if no handler is subscribed.
                _onConnectedCB?.Invoke();
            }
            
            if (eventEnableOnDisConnectCB)
            {
                // A disconnect flag arriving when the state is already disconnect is consumed
                // without closing anything or calling handlers.
                if (this.Stat != status.disconnect)
                {
                    this.Stat = status.disconnect;
                    lock (this.UsingSocketLock)
                    {
                        if (UsingSocket != null)
                        {
                            UsingSocket.Close();
                        }

                    }
                    // The subclass hook runs before the handlers, so its reconnect settings are in
                    // place when they run.
                    this.InnerOnDisconnectPre();
                    _onDisConnectCB?.Invoke();
                }
            }
        }
        /// <summary>
        /// Call regularly from one thread. Events are handled before V_Update, so a disconnect
        /// fired here is already visible to the state machine in the same call.
        /// </summary>
        public void Update()
        {
            ProcessThreadEvent();
            V_Update();
        }

        public virtual void V_Update()
        {

        }
        protected virtual void InnerDisconnect()
        {
        }
        public virtual void Disconnect()
        {
        }
        #endregion
    }
}
