/*
 * Drives one TCP connection with the .NET asynchronous socket API. V_Update runs on the owning
 * thread and steps a disconnect, connecting, connected and disconnecting state machine: it
 * resolves hosts, starts connects and starts a new send from the packet collector only once the
 * previous one is done or has timed out. Connect, send and receive completions run on I/O threads
 * and touch the shared socket only under UsingSocketLock. They report outcomes by setting the base
 * class's event flags, which the owning thread turns into events on its next Update. Each async
 * call carries an AsyncStateObj holding the controller and the socket handle captured when it
 * started, so a stale connect completion can be recognised and ignored.
 */
using System;
using System.Net.Sockets;
using System.Net;
using System.Threading;

namespace LorleTor
{
    public class AsyncConnSocket : SocketControllerBase
    {
        #region property
        private string _ip = "";
        private int _port = 0;
        /// <summary>
        /// Set by ConnectTo when given a non-empty host and a non-zero port. V_Update only opens
        /// connections while it is true, and a disconnect clears it unless AutoReConnect is on.
        /// </summary>
        private bool _readyToConnect = false;
        /// <summary>
        /// True while a BeginSend is outstanding. ProcessSend sets it; SendCallback clears it, or
        /// ProcessSend's own branch does after 5 seconds, so new sends wait for the previous one.
        /// </summary>
        public  bool IsSending = false;
        /// <summary>
        /// Set by Disconnect when queued packets must go out first. V_Update performs the real
        /// disconnect once the send queue is empty, and InnerDisconnect clears it.
        /// </summary>
        private bool _desireDisconnect = false;
        /// <summary>
        /// When true, V_Update abandons a connect that is still pending after more than 10 seconds.
        /// </summary>
        public bool CheckAndBreakLongConnecting = true;
        public const int RECV_BUFFER_SIZE = 65536;
        /// <summary>
        /// Allocated on first use and reused for every receive of this controller. ReceiveCallBack
        /// hands its contents to the collector before issuing the next BeginReceive, so each chunk
        /// is consumed before the buffer can be refilled.
        /// </summary>
        private byte[] _recvBuffer;//recv buffer
        public byte[] RecvBuffer
        {
            get
            {
                if (_recvBuffer == null) {
                    _recvBuffer = new byte[RECV_BUFFER_SIZE];
                }
                return _recvBuffer;
            }
        }
        /// <summary>
        /// Set by BindTo for sockets handed in already connected, rather than opened by ConnectTo.
        /// </summary>
        private bool BindMode = false;
        private string _cachedIPPort;
        public override string RemoteIP
        {
            get
            {
                if (BindMode) {
                    if (!String.IsNullOrEmpty(_cachedIPPort))
                        return _cachedIPPort;
                }
                return this._ip + ":" + this._port;
            }
        }
        /// <summary>
        /// Timestamps for the connect attempt, the start of disconnecting and the last BeginSend.
        /// Their DurSec is compared with the 10-second connect limit, the 1- and 5-second
        /// disconnecting limits and the 5-second send limit.
        /// </summary>
        private LastTime _lastConnectingTime = new LastTime(true);
        private LastTime _lastDisconnectingTime = new LastTime(true);
        private LastTime _lastSendingTime = new LastTime(true);


        #endregion
        #region ctor
        public AsyncConnSocket()
        {

        }
        #endregion
        #region public

        /// <summary>
        /// Formats the socket's local endpoint as address:port. It falls back to a fixed text when
        /// the socket is null, not connected or has no IP endpoint.
        /// </summary>
        String LocalIPPortString(Socket socket) {
            if (socket != null && socket.Connected) {
                IPEndPoint ipEndPoint = socket.LocalEndPoint as IPEndPoint;
                if (ipEndPoint != null) {
                    return ipEndPoint.Address.ToString() + ":" + ipEndPoint.Port.ToString();
                }
            }
            return "Unknow IP,Port";
        }

        /// <summary>
        /// Adopts an already connected socket. It marks the controller connected and starts the
        /// receive chain at once, tagging it with this socket's handle.
        /// </summary>
        public override void BindTo(Socket socket)
        {
            lock (UsingSocketLock) {
                BindMode = true;
                UsingSocket = socket;
                _cachedIPPort = LocalIPPortString(socket);
                Stat = status.connected;

                UsingSocket.BeginReceive(this.RecvBuffer, 0, RECV_BUFFER_SIZE, SocketFlags.None, new AsyncCallback(ReceiveCallBack), new AsyncStateObj(this, socket.Handle));
            }
        }
        /// <summary>
        /// Records the target. A valid one arms connecting and marks ConnectDelay timed out, so
        /// V_Update's delay check does not hold back the next attempt. An empty host or port 0 logs
        /// a warning and raises the disconnect flag instead.
        /// </summary>
        public override void ConnectTo(string ipAddr, int port)
        {
            this._ip = ipAddr;
            this._port = port;
            if (!String.IsNullOrEmpty(_ip) && _port != 0)
            {
                this._readyToConnect = true;
                ConnectDelay.SetTimeOut();
            }
            else
            {
                this._readyToConnect = false;
                WellaviaDebug.LogWarning("ConnectTo() Failed, ip:{0} port:{1}", this._ip, RDXApplicationBase.GetPortIdentifyDisplayName(port));
                InnerThreadOnDisConnectCB();
            }
        }

        /// <summary>
        /// Closes the socket and moves to disconnecting; V_Update later completes the move to
        /// disconnect. With AutoReConnect the reconnect delay restarts, so the next attempt waits
        /// for it; without it no further connects are made.
        /// </summary>
        protected override void InnerDisconnect()
        {
            this._desireDisconnect = false;// 已经准备要断开了,因此将断开开关归位.
            lock (UsingSocketLock)
            {
                if (_usingSocket != null)
                {
                    try
                    {
                        this._usingSocket.Disconnect(false);
                    }
                    catch (SocketException)
                    {
                        // Not connected yet, or the peer has already dropped; the socket is still closed below.
                    }
                    this._usingSocket.Close();
                    // Balances the increment made when V_Update created the socket.
                    RDXApplicationBase.SocketNum--;
                }
            }

            Stat = status.disconnecting;
            _lastDisconnectingTime.SetNow();
            if (!AutoReConnect)// 如果不允许自动再连接,则不再连接.
                this._readyToConnect = false;
            else
                _connectDelay.Reset();
        }

        /// <summary>
        /// Called by the base class when a queued disconnect event is handled. Drops noticed by the
        /// I/O callbacks therefore get the same reconnect policy as InnerDisconnect.
        /// </summary>
        protected override void InnerOnDisconnectPre()
        {
            base.InnerOnDisconnectPre();
            if (!AutoReConnect)// 如果不允许自动再连接,则不再连接.
                this._readyToConnect = false;
            else
                _connectDelay.Reset();
        }
        /// <summary>
        /// Ignored when the state is already disconnect or disconnecting. Otherwise it disconnects
        /// now or, with SendAllBeforeDisconnect and packets still queued, leaves the real
        /// disconnect to V_Update. Exceptions are swallowed.
        /// </summary>
        public override void Disconnect()
        {
            try
            {
                if (Stat != status.disconnect
                    && Stat != status.disconnecting)
                {
                    if (SendAllBeforeDisconnect)
                    {
                        _pktCollector.CanSendPacket = false;//先不发送了
                        this._desireDisconnect = true;//打开断开期望开关
                        if (_pktCollector.SendPacketNum == 0)// 如果没有任何要发送的包了,直接真正去做断开服务器连接动作.
                        {
                            InnerDisconnect();
                        }
                    }
                    else
                    {
                        InnerDisconnect();
                    }
                }

            }
            catch (Exception)
            {
            }
        }

        public override void V_Update()
        {
            if (Stat == status.disconnect)
            {
                if (_readyToConnect)
                {
                    // AtOnceConnect skips the reconnect delay for one attempt and is cleared here.
                    if (_atOnceConnect || ConnectDelay.IsTimeOut())
                    {
                        _atOnceConnect = false;
                        _pktCollector.CanSendPacket = true; //并开放可发送单子.也姑且算是一种断线重连接机制的自动继续
                        //接入动作
                        Stat = status.connecting;// 很重要的状态位赋值
                        IPAddress ipAddress;
                        // Literal addresses are used as given; anything else goes through DNS. A
                        // failed lookup puts the state back to disconnect, leaving V_Update to try
                        // again.
                        if (!IPAddress.TryParse(this._ip, out ipAddress))
                        {
                            IPHostEntry ipHostInfo = null;
                            try
                            {
                                ipHostInfo = Dns.GetHostEntry(this._ip);
                            }
                            catch (Exception)
                            {
                                
                            }
                            if (ipHostInfo == null)
                            {
                                WellaviaDebug.Log("AsyncConnSocker connect error : unknow _ip=" + this._ip);
                                Stat = status.disconnect;// 很重要的状态位赋值
                                return;
                            }

                            // Prefers the first IPv6 address and falls back to the first IPv4 one.
                            // For a list of IPv4 A, IPv6 B and IPv4 C the pick is B; for IPv4 A
                            // and IPv4 C it is A. Other address families are never chosen.
                            int pickAddressIndex = -1;
                            for (int i=0;i<ipHostInfo.AddressList.Length;i++)
                            {
                                WellaviaDebug.Log(i+" "+ipHostInfo.AddressList[i].ToString()+" "+ ipHostInfo.AddressList[i].AddressFamily.ToString());
                                if (ipHostInfo.AddressList[i].AddressFamily == AddressFamily.InterNetworkV6)
                                {
                                    pickAddressIndex = i;
                                    break;
                                }
                            }

                            if (pickAddressIndex == -1)
                            {
                                for (int i = 0; i < ipHostInfo.AddressList.Length; i++)
                                {
                                    WellaviaDebug.Log(i + " " + ipHostInfo.AddressList[i].ToString() + " " + ipHostInfo.AddressList[i].AddressFamily.ToString());
                                    if (ipHostInfo.AddressList[i].AddressFamily == AddressFamily.InterNetwork)
                                    {
                                        pickAddressIndex = i;
                                        break;
                                    }
                                }
                            }

                            if (pickAddressIndex != -1)
                                ipAddress = ipHostInfo.AddressList[pickAddressIndex];
                            else
                            {
                                WellaviaDebug.LogWarning("AsyncConnSocker connect error : pickAddressIndex = -1");
                                Stat = status.disconnect;// 很重要的状态位赋值
                                return;
                            }

                        }
                        try
                        {
                            // Counted before the socket exists, so the catch below can undo it
                            // whichever step failed.
                            RDXApplicationBase.SocketNum++;
                            _lastConnectingTime.SetNow();

                            IPEndPoint ipEndPoint = new IPEndPoint(ipAddress, this._port);
                            Socket socket = new Socket(ipAddress.AddressFamily, SocketType.Stream, ProtocolType.Tcp);
                            // The socket is published and the connect started under the lock.
                            // ConnectCallback checks state and handle under the same lock, so it
                            // sees the new socket.
                            lock (UsingSocketLock)
                            {
                                UsingSocket = socket;
                                socket.BeginConnect(ipEndPoint, new AsyncCallback(ConnectCallback), new AsyncStateObj(this, UsingSocket.Handle));
                            }
                        }
                        catch (Exception ex)
                        {
                            WellaviaDebug.Log("AsyncConnSocker connect error : " + ex.ToString());
                            RDXApplicationBase.SocketNum--;
                            this.Stat = status.disconnect;
                            this.UsingSocket = null;
                        }
                    }
                }
            }
            else if (CheckAndBreakLongConnecting && Stat == status.connecting)
            {
                // A connect pending for more than 10 seconds is closed and dropped. A late
                // ConnectCallback then finds the state no longer connecting and ignores itself.
                if (_lastConnectingTime.DurSec > 10)
                {
                    CloseFailedSocket();
                    WellaviaDebug.LogWarning(IdentifyName + "(" + DebugSelfIndex + ") long time no connected");
                }
            }

            else if (Stat == status.connected)
            {
                if (this._desireDisconnect)// 期望断开状态
                {
                    if (_pktCollector.SendPacketNum == 0)// 如果没有任何要发送的包了,直接真正去做断开服务器连接动作.
                    {
                        this._desireDisconnect = false;
                        InnerDisconnect();
                    }
                }

                // Runs every update while connected, but starts a send only when the previous one
                // has finished or timed out.
                ProcessSend();
            }
            else if (Stat == status.disconnecting)
            {
                // Example: at 0.5 s nothing changes. At 1.2 s with the socket no longer connected
                // the state becomes disconnect. From 5 s on it becomes disconnect regardless.
                double dur = _lastDisconnectingTime.DurSec;
                if (dur >= 1 && !UsingSocket.Connected)// 断开中,并且超过了1秒,并且已经处于断开状态了
                {
                    Stat = status.disconnect;
                    WellaviaDebug.LogWarning("disconnecting end by socket Connected = false");
                }
                else if (dur >= 5)//有可能断开期间客户端已经停止网络响应了，该状态会长期存在，设置一个超时，防止该状态等待socket.connected无限期等待
                {
                    Stat = status.disconnect;
                    WellaviaDebug.LogWarning("disconnecting end by timeout");
                }
            }
        }

        /// <summary>
        /// Poll's timeout is in microseconds, so this waits up to 1 ms. A socket that polls
        /// readable with no bytes available has been closed by the peer and gives false.
        /// </summary>
        public bool IsConnected(Socket socket)
        {
            return !(socket.Poll(1000, SelectMode.SelectRead) && socket.Available == 0);
        }

        /// <summary>
        /// Takes the next send data from the collector and starts one BeginSend. IsSending and the
        /// send timestamp are set under the lock before the send begins. If BeginSend throws, the
        /// flag is cleared so a later update can try again.
        /// </summary>
        private void ProcessSend()
        {
            if (!IsSending)
            {
                byte[] talkMsgByteArray = _pktCollector.ProcessSendPacketDataRaw();
                if (talkMsgByteArray != null)
                {
                    bool processSend = false;
                    lock (UsingSocketLock) {
                        if (UsingSocket != null && UsingSocket.Connected)
                        {
                            processSend = true;
                            IsSending = true;
                            _lastSendingTime.SetNow();
                        }
                    }

                    if (processSend)
                    {
                        try
                        {
                            UsingSocket.BeginSend(talkMsgByteArray, 0, talkMsgByteArray.Length, SocketFlags.None, new AsyncCallback(SendCallback), new AsyncStateObj(this, UsingSocket.Handle));
                        }
                        catch (Exception)
                        {
                            IsSending = false;
                        }
                    }
                }
            }
            else//判断下之前发送的有没有超时，但是这里无法判断是否执行过发送
            {
                // A send outstanding for 5 seconds or more is given up on, so later data is not
                // blocked indefinitely. When GlobalInfo.IsDebugging is set, the connection is also
                // dropped.
                if (_lastSendingTime.DurSec >= 5)
                {
                    IsSending = false;
                    WellaviaDebug.LogWarning("{0} ProcessSend() IsSending Timeout, break.", IdentifyName);
                    if (GlobalInfo.IsDebugging)
                    {
                        Disconnect();
                        WellaviaDebug.LogWarning("{0} Disconnect.", IdentifyName);
                    }
                }
            }
        }

        /// <summary>
        /// Runs on an I/O thread. It completes the send under the socket lock and clears IsSending
        /// even when EndSend throws, so ProcessSend can start the next send.
        /// </summary>
        private static void SendCallback(IAsyncResult ar)
        {
            // Retrieve the state object and the handler socket 
            // from the asynchronous state object. 
            AsyncStateObj asyncStateObj = (AsyncStateObj)ar.AsyncState;
            // Complete sending the data to the remote device. 
            int bytesSent = 0;
            try
            {
                lock (asyncStateObj.SocketController.UsingSocketLock)
                {
                    Socket handler = asyncStateObj.SocketController.UsingSocket;
                    bytesSent = handler.EndSend(ar);
                }
            }
            catch (Exception)
            {
            }
            asyncStateObj.SocketController.IsSending = false;
        }

        /// <summary>
        /// Runs on an I/O thread. It ignores completions that arrive after the state left
        /// connecting, e.g. after the 10-second cut-off, or whose captured handle differs from the
        /// current socket's. Otherwise it completes the connect, marks connected, starts the
        /// receive chain and flags the connected event outside the lock.
        /// </summary>
        private static void ConnectCallback(IAsyncResult ar)
        {
            AsyncStateObj asyncStateObj = (AsyncStateObj)ar.AsyncState;
            bool ignoreCallback = false; //步骤依次：socket不合法，状态不是连接中，
            try
            {
                lock (asyncStateObj.SocketController.UsingSocketLock)
                {
                    if (asyncStateObj.SocketController.Stat != SocketControllerBase.status.connecting)
                    {
                        ignoreCallback = true;
                        WellaviaDebug.LogWarning( "#"+asyncStateObj.SocketController.DebugSelfIndex + " ConnectCallback stat not status.connecting, ignore");
                    }
                    if (!ignoreCallback)
                    {
                        if (asyncStateObj.SocketController.UsingSocket.Handle != asyncStateObj.SocketHandle)
                        {
                            ignoreCallback = true;
                            WellaviaDebug.LogWarning("#" + asyncStateObj.SocketController.DebugSelfIndex + " ConnectCallback Socket handle not match (curr:{0}, callback:{1}) , ignore", asyncStateObj.SocketController.UsingSocket.Handle,asyncStateObj.SocketHandle);
                        }
                    }

                    if (!ignoreCallback)
                    {
                        Socket us = asyncStateObj.SocketController.UsingSocket;
                        us.EndConnect(ar);
                        asyncStateObj.SocketController.Stat = SocketControllerBase.status.connected;

                        us.BeginReceive(asyncStateObj.SocketController.RecvBuffer, 0, RECV_BUFFER_SIZE, SocketFlags.None,
                                new AsyncCallback(ReceiveCallBack), new AsyncStateObj(asyncStateObj.SocketController, asyncStateObj.SocketHandle));
                    }
                }
                if (!ignoreCallback)
                    asyncStateObj.SocketController.InnerThreadOnConnectedCB();
            }
            catch (SocketException socketException)
            {
                // Error code 10061 takes the refused path, which the base class logs on the next
                // Update. Any other socket error is only logged here. Both paths then close the
                // socket.
                if (socketException.ErrorCode == 10061)
                {
                    asyncStateObj.SocketController.InnerThreadOnConnectRefusedCB();
                }
                else
                {
                    WellaviaDebug.Log(asyncStateObj.SocketController.IdentifyName + " " + socketException.Message);
                }
                asyncStateObj.SocketController.CloseFailedSocket();
                asyncStateObj.SocketController.Stat = SocketControllerBase.status.disconnect;
            }
            catch (Exception ex)
            {
                WellaviaDebug.Log(asyncStateObj.SocketController.IdentifyName + " " + ex.Message);
                asyncStateObj.SocketController.CloseFailedSocket();
                asyncStateObj.SocketController.Stat = SocketControllerBase.status.disconnect;
            }
        }

        /// <summary>
        /// Closes and drops the socket of a connect that failed or was abandoned, once, balancing
        /// the increment made when it was created in V_Update.
        /// </summary>
        private void CloseFailedSocket()
        {
            lock (UsingSocketLock)
            {
                // The state check makes repeated calls harmless. The first call nulls UsingSocket
                // and sets disconnect, so a second call, from the timeout or the connect callback,
                // returns here.
                if (UsingSocket == null || (Stat != status.connecting && Stat != status.connected))
                    return;
                UsingSocket.Close();
                UsingSocket = null;
                RDXApplicationBase.SocketNum--;
                Stat = status.disconnect;
            }
        }


        /// <summary>
        /// Runs on an I/O thread and re-arms itself after each chunk, keeping one receive
        /// outstanding while the connection lives. Zero bytes from a closed peer, a chunk the
        /// collector rejects, or any exception raises the disconnect flag instead and ends the
        /// chain.
        /// </summary>
        private static void ReceiveCallBack(IAsyncResult ar)  
        {
            AsyncStateObj asyncStateObj = (AsyncStateObj)ar.AsyncState;
            try
            {
                int bytesRead;
                lock (asyncStateObj.SocketController.UsingSocketLock)
                {
                    bytesRead = asyncStateObj.SocketController.UsingSocket.EndReceive(ar);
                }

                if (bytesRead > 0)
                {
                    if (!asyncStateObj.SocketController.PktCollector.OnDataReceived(asyncStateObj.SocketController.RecvBuffer, bytesRead))
                    {
                        asyncStateObj.SocketController.InnerThreadOnDisConnectCB();
                        return;
                    }
                }
                else
                {
                    asyncStateObj.SocketController.InnerThreadOnDisConnectCB();
                    return;
                }

                lock (asyncStateObj.SocketController.UsingSocketLock)
                {
                    // Re-arming reuses the same state object, so the handle recorded when the
                    // chain began is kept.
                    asyncStateObj.SocketController.UsingSocket.BeginReceive(asyncStateObj.SocketController.RecvBuffer, 0, RECV_BUFFER_SIZE, SocketFlags.None,
                                new AsyncCallback(ReceiveCallBack), asyncStateObj);
                }
            }
            catch (Exception)
            {
                asyncStateObj.SocketController.InnerThreadOnDisConnectCB();
            }
        }

        /// <summary>
        /// Passed as the async state of each BeginConnect, BeginSend and BeginReceive; the static
        /// callbacks reach the controller through it.
        /// </summary>
        private class AsyncStateObj
        {
            public AsyncConnSocket SocketController = null;
            public IntPtr SocketHandle; // socket handle when start connecting, used by connect callback check
            public AsyncStateObj(AsyncConnSocket controller, IntPtr socketHandle)
            {
                this.SocketController = controller;
                this.SocketHandle = socketHandle;
            }

        }
        #endregion
    }
}
