/*
 * Drives one TCP connection by polling on the owning thread; only the connect is asynchronous.
 * While connected, each V_Update reads at most one 2048-byte chunk into the packet collector and
 * sends at most one queued packet. It then performs a deferred disconnect once the send queue is
 * empty. Peer closes and I/O errors raise the base class's disconnect flag, which the next Update
 * turns into the disconnect state and events.
 */
using System;
using System.Net;
using System.Net.Sockets;

namespace LorleTor
{
    public class PollConnSocket : SocketControllerBase
    {
        /// <summary>
        /// State passed to BeginConnect. It is created once and reused for every attempt, pointing
        /// back at this controller.
        /// </summary>
        private class ConnectStateObj
        {
            public PollConnSocket SocketController = null;
        }
        private ConnectStateObj _cso;
        private ConnectStateObj CSO
        {
            get
            {
                if (_cso == null)
                {
                    _cso = new ConnectStateObj();
                }
                return _cso;
            }
        }

        #region property
        private string _ip = "";
        private int _port = 0;
        private bool _readyToConnect = false;
        private bool _desireDisconnect = false;
        private byte[] _recvBuffer = null;
        /// <summary>
        /// Set once InnerDisconnect has shut the socket down; this class never clears it.
        /// </summary>
        public bool InnerDisconnectCalled = false;
        
        #endregion
        #region ctor
        public PollConnSocket()
        {

        }
        #endregion
        #region public
        /// <summary>
        /// Adopts a connected socket. No receive needs starting because V_Update polls the socket.
        /// </summary>
        public override void BindTo(Socket socket)
        {
            this.UsingSocket = socket;
            Stat = status.connected;
        }
        /// <summary>
        /// Only records the target and arms connecting. Unlike the asynchronous controller it
        /// leaves ConnectDelay untouched and raises no event for an empty host or port 0.
        /// </summary>
        public override void ConnectTo(string ipAddr, int port)
        {
            this._ip = ipAddr;
            this._port = port;
            if (!String.IsNullOrEmpty(_ip) && _port != 0)
            {
                this._readyToConnect = true;
            }
            else
            {
                this._readyToConnect = false;
            }
        }

        /// <summary>
        /// Shuts the socket down and raises the disconnect flag at once, with no intermediate
        /// disconnecting state. With AutoReConnect the reconnect delay restarts; otherwise
        /// connecting stops.
        /// </summary>
        protected override void InnerDisconnect()
        {
            if (UsingSocket != null)
            {
                this.UsingSocket.Disconnect(false);
                InnerDisconnectCalled = true;
                this.UsingSocket.Close();
                RDXApplicationBase.SocketNum--;
            }
            InnerThreadOnDisConnectCB();
            if (!AutoReConnect)
                this._readyToConnect = false;
            else
                _connectDelay.Reset();
        }
        /// <summary>
        /// Has no state check. With SendAllBeforeDisconnect it only stops new sends and marks the
        /// disconnect as wanted; V_Update carries it out once the queue is empty.
        /// </summary>
        public override void Disconnect()
        {
            try
            {
                if (SendAllBeforeDisconnect)
                {
                    _pktCollector.CanSendPacket = false;//先不发送了
                    this._desireDisconnect = true;//打开断开期望开关
                }
                else
                {
                    InnerDisconnect();
                }
            }
            catch (Exception ex)
            {
                WellaviaDebug.LogWarning("WTF Disconnect exception :" + ex.ToString());
            }
        }

        public override void V_Update()
        {
            if (Stat == status.disconnect)
            {
                // Each attempt goes through DNS, even for literal addresses. When the lookup fails
                // the state stays disconnect and the same check runs again on the next update.
                if (this._readyToConnect && ConnectDelay.IsTimeOut())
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
                        return;
                    }
                    Stat = status.connecting;
                    // Always takes the first resolved address, even for literal IPs, and the
                    // socket below uses that address's family.
                    IPAddress ipAddress = ipHostInfo.AddressList[0];
                    IPEndPoint ipEndPoint = new IPEndPoint(ipAddress, this._port);

                    Socket socket = new Socket(ipAddress.AddressFamily, SocketType.Stream, ProtocolType.Tcp);
                    // Counted here and decremented by InnerDisconnect.
                    RDXApplicationBase.SocketNum++;
                    // The socket is non-blocking; ProcessSendRecv polls with a 10-microsecond
                    // timeout before each Receive or Send.
                    socket.Blocking = false;
                    UsingSocket = socket;
                    this.CSO.SocketController = this;
                    socket.BeginConnect(ipEndPoint, new AsyncCallback(ConnectCallback), this.CSO);
                }
            }
            else if (Stat == status.connected)
            {
                // Reads and sends before the deferred-disconnect check, so the last queued packet
                // can go out in the same update that then disconnects.
                ProcessSendRecv();

                if (this._desireDisconnect)// 期望断开状态
                {
                    if (_pktCollector.SendPacketNum == 0)// 如果没有任何要发送的包了,直接真正去做断开服务器连接动作.
                    {
                        this._desireDisconnect = false;
                        InnerDisconnect();
                    }
                }
            }
        }

        #endregion
        #region private

        /// <summary>
        /// A readable socket with nothing available means the peer closed, which raises the
        /// disconnect flag. Otherwise up to 2048 bytes go to the collector. With three packets
        /// queued and the socket writable each time, they leave over three updates.
        /// </summary>
        private void ProcessSendRecv()
        {
            try
            {
                bool checkRead = UsingSocket.Poll(10, SelectMode.SelectRead);
                if (checkRead)
                {
                    if (UsingSocket.Available == 0)
                    {

                        InnerThreadOnDisConnectCB();
                        return;
                    }
                    if (_recvBuffer == null)
                    {
                        _recvBuffer = new byte[2048];
                    }
                    int recvLen = UsingSocket.Receive(_recvBuffer);
                    if (recvLen > 0)
                    {
                        _pktCollector.OnDataReceived(_recvBuffer, recvLen);
                    }
                    else
                    {
                        WellaviaDebug.LogError("no data!?");
                    }
                }
            }
            catch (Exception)
            {
                InnerThreadOnDisConnectCB();
            }
            if (_pktCollector.SendPacketNum > 0)
            {
                bool checkCanWrite = UsingSocket.Poll(10, SelectMode.SelectWrite);
                if (checkCanWrite)
                {
                    WellaviaPacketBase talkMsg = _pktCollector.ProcessOneSendPacket();
                    if (talkMsg != null)
                    {
                        try
                        {
                            UsingSocket.Send(talkMsg.PacketData, talkMsg.PacketData.Length, SocketFlags.None);
                        }
                        catch (Exception)
                        {
                            InnerThreadOnDisConnectCB();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs on an I/O thread. Success marks the controller connected and flags the connected
        /// event. Any failure raises the disconnect flag, which the next Update turns into the
        /// disconnect state.
        /// </summary>
        private static void ConnectCallback(IAsyncResult ar)
        {
            ConnectStateObj pCSO = (ConnectStateObj)ar.AsyncState;
            try
            {
                lock (pCSO.SocketController.UsingSocketLock)
                {
                    Socket socket = pCSO.SocketController.UsingSocket;
                    socket.EndConnect(ar);
                    pCSO.SocketController.Stat = SocketControllerBase.status.connected;
                }

                pCSO.SocketController.InnerThreadOnConnectedCB();
            }
            catch (Exception ex)
            {
                WellaviaDebug.Log("connect cb " + ex.Message);
                pCSO.SocketController.InnerThreadOnDisConnectCB();
            }
        }

        #endregion
    }
}
