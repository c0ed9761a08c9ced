/*
 * Provides the per-connection agent layer between a socket controller, a packet collector and
 * command handlers. RDXAgentBase owns a PacketCollectorType1 and a table from command numbers to
 * handlers, filled through RegistNetEvent. Its ProcessNetEvent turns each received packet into a
 * RecvData and dispatches it by its Cmd. Send wraps a protobuf message in SendData and queues its
 * bytes on the same collector. RDXConnAgentBase adds an AsyncConnSocket wired to that collector
 * and to connect and disconnect callbacks, and its Update runs socket work, event dispatch and the
 * subclass hooks in a fixed order.
 */
using System;
using System.Collections.Generic;
using System.Net;

namespace LorleTor
{
    public class RDXAgentBase
    {
        /// <summary>
        /// Handler signature for one decoded incoming packet.
        /// </summary>
        public delegate void deleNetEvent(RecvData recvData);

        public RDXApplicationBase AppBase = null;

        protected SocketControllerBase _mySocket;
        /// <summary>
        /// When true, Send queues packets whatever the socket state; when false, only while
        /// connected.
        /// </summary>
        public bool DisconnectQueueSend = true;
        protected PacketCollectorBase _packetCollector = new PacketCollectorType1();
        protected Dictionary<int, deleNetEvent> _netEventTable = new Dictionary<int, deleNetEvent>();

        /// <summary>
        /// Subjects this agent is registered with, created on first use through AgentSubjects.
        /// </summary>
        private List<RDXAgentSubject> _agentSubjects = null;

        /// <summary>
        /// Tells each subject to drop this agent, then empties the list so a destroyed agent keeps
        /// no subject links.
        /// </summary>
        public virtual void OnDestroy()
        {
            for (int i = 0; i < AgentSubjects.Count; ++i)
            {
                AgentSubjects[i].UnRegistAgent(this);
            }
            AgentSubjects.Clear();
        }

        public virtual void Update()
        {
        }

        private uint _agentID = 0;
        public SocketControllerBase Socket
        {
            get { return _mySocket; }
        }
        /// <summary>
        /// Returns false when no application is attached; otherwise it returns the application's
        /// answer.
        /// </summary>
        public virtual bool IsServerReady()
        {
            if (AppBase != null)
                return AppBase.IsServerReady();
            return false;
        }

        public SocketControllerBase.status Status
        {
            get { return _mySocket.Stat; }
        }
        
        public uint AgentID
        {
            get
            {
                return _agentID;
            }
            set
            {
                _agentID = value;
            }
        }

        public string RemoteIP
        {
            get
            {
                if (_mySocket != null)
                    return _mySocket.RemoteIP;
                else
                    return "";
            }
        }

        /// <summary>
        /// Falls back to IPAddress.Any when there is no socket, when the endpoint is not an
        /// IPEndPoint, or when reading it throws; the exception is only logged.
        /// </summary>
        public IPAddress RemoteAddress
        {
            get
            {
                if (_mySocket != null && _mySocket.UsingSocket != null)
                {
                    try
                    {
                        IPEndPoint endPoint = _mySocket.UsingSocket.RemoteEndPoint as IPEndPoint;
                        return endPoint != null ? endPoint.Address : IPAddress.Any;
                    }
                    catch (Exception e)
                    {
                        WellaviaDebug.LogWarning(e.Message);
                    }
                }

                return IPAddress.Any;
            }
        }

        /// <summary>
        /// One handler per command: registering a command twice logs a warning, and the later
        /// handler replaces the earlier one.
        /// </summary>
        protected void RegistNetEvent(int cmd, deleNetEvent eventFunc)
        {
            if (!_netEventTable.ContainsKey(cmd))
            {
                _netEventTable.Add(cmd, eventFunc);
            }
            else
            {
                WellaviaDebug.LogWarning("RegistNetEvent dup cmd:" + cmd);
                _netEventTable[cmd] = eventFunc;
            }
        }

        /// <summary>
        /// Packets whose command has no handler are dropped without notice.
        /// </summary>
        protected virtual void RunNetEvent(int cmd, RecvData recvData)
        {
            if (_netEventTable.ContainsKey(cmd))
            {
                _netEventTable[cmd].Invoke(recvData);
            }
            else
            {
            }
        }

        /// <summary>
        /// Drains every packet the collector has in one call, dispatching each before fetching the
        /// next, and returns how many were handled. Handlers run on the thread that calls this.
        /// </summary>
        protected int ProcessNetEvent()
        {
            WellaviaPacketBase pkt = _packetCollector.GetReceviedPacket();
            int cnt = 0;
            while (pkt != null)
            {
                byte[] data = pkt.PacketData;
                RecvData recvData = new RecvData(ref data, pkt.PacketData.Length);
                RunNetEvent(recvData.Cmd, recvData);

                pkt = _packetCollector.GetReceviedPacket();
                cnt++;
            }
            return cnt;
        }

        protected virtual void V_Core_Update()
        {

        }

        protected virtual void V_Update()
        {

        }

        /// <summary>
        /// Calls the socket's Disconnect only when it is neither disconnected nor disconnecting, so
        /// repeated calls do nothing more; reason is not used here.
        /// </summary>
        public virtual void Disconnect(string reason)
        {
            if (_mySocket != null)
            {
                if (_mySocket.Stat != SocketControllerBase.status.disconnect && _mySocket.Stat != SocketControllerBase.status.disconnecting)
                {
                    _mySocket.Disconnect();
                }
                else
                {
                }
            }
        }

        /// <summary>
        /// Builds a SendData from cmd, the message and the core flag, and queues its raw bytes on
        /// the collector, which frames them. Nothing is queued when DisconnectQueueSend is false
        /// and the socket is not connected.
        /// </summary>
        public void Send(int cmd, ProtoBuf.IExtensible protobuff, bool core=false)
        {
            if (DisconnectQueueSend || Socket.Stat == SocketControllerBase.status.connected)
            {
                SendData data = new SendData(cmd, protobuff, core);
                _packetCollector.SendPacket(data.RawData(), data.RawDataSize());
            }
        }

        /// <summary>
        /// Queues an already built SendData without checking the connection state or
        /// DisconnectQueueSend.
        /// </summary>
        public void Send(SendData sendData)
        {
            _packetCollector.SendPacket(sendData.RawData(), sendData.RawDataSize());
        }

        private List<RDXAgentSubject> AgentSubjects
        {
            get
            {
                if (_agentSubjects == null)
                {
                    _agentSubjects = new List<RDXAgentSubject>();
                }
                return _agentSubjects;
            }
        }
        /// <summary>
        /// Compares by reference, so _OnRegistFromSubject never adds the same subject twice.
        /// </summary>
        private bool IsSubjectExist(RDXAgentSubject subject)
        {
            for (int i = 0; i < AgentSubjects.Count; ++i)
            {
                if (AgentSubjects[i] == subject)
                {
                    return true;
                }
            }
            return false;
        }
        public void _OnRegistFromSubject(RDXAgentSubject subject)
        {
            if (!IsSubjectExist(subject))
            {
                AgentSubjects.Add(subject);
            }
        }
        public void _OnUnRegistFromSubject(RDXAgentSubject subject)
        {
            if (IsSubjectExist(subject))
            {
                AgentSubjects.Remove(subject);
            }
        }
    }


    public class RDXConnAgentBase : RDXAgentBase
    {
        /// <summary>
        /// The stage Update is in, readable through UpdtaePhase, for example from code called
        /// inside a handler.
        /// </summary>
        public enum EConnAgentBaseUpdatePhase
        {
            BaseUpdate,
            SocketUpdate,
            NetEventProcess,
            AgentUpdate
        }

        /// <summary>
        /// Also copied to the socket's IdentifyName so both carry the same name.
        /// </summary>
        public string AgentName
        {
            get
            {
                return _agentName;
            }
            set
            {
                _agentName = value;
                if (_mySocket != null)
                    _mySocket.IdentifyName = _agentName;
            }
        }


        public bool DisconnectWhenException = true;
        public bool UnRegistWhenDisconnected = false;
        public bool ClearSendRecvQueueWhenDisconnect = true;
        private string _agentName = "";
        private EConnAgentBaseUpdatePhase _updatePhase = EConnAgentBaseUpdatePhase.BaseUpdate;


        /// <summary>
        /// The socket is given the agent's own collector, the one ProcessNetEvent reads from and
        /// Send writes to.
        /// </summary>
        public RDXConnAgentBase()
        {
            _mySocket = new AsyncConnSocket();

            _mySocket.OnConnectedCB += OnConnectedCB;
            _mySocket.OnDisConnectCB += OnDisConnectCB;

            _mySocket.PktCollector = _packetCollector;
        }

        public bool AtOnceConnect
        {
            get
            {
                if (_mySocket != null)
                    return _mySocket.AtOnceConnect;
                return false;
            }
            set
            {
                if (_mySocket != null)
                {
                    _mySocket.AtOnceConnect = value;
                }
            }
        }

        /// <summary>
        /// Write-only; the value goes to SetReConnectDelay.
        /// </summary>
        public float AutoReconnectTime
        {
            set
            {
                if (_mySocket != null)
                {
                    _mySocket.SetReConnectDelay(value);
                }
            }
        }

        public bool AutoReconnect
        {
            get
            {
                return _mySocket.AutoReConnect;
            }
            set
            {
                if (_mySocket != null)
                {
                    _mySocket.AutoReConnect = value;
                }
            }
        }

        public void SetConnect(string ipAddr, int port)
        {
            if (_mySocket != null)
            {
                _mySocket.ConnectTo(ipAddr, port);
            }
        }
        private void OnConnectedCB()
        {
            V_OnConnectedCB();
        }
        protected virtual void V_OnConnectedCB()
        {

        }

        /// <summary>
        /// Runs the subclass hook first, then calls ClearQueue on the collector when
        /// ClearSendRecvQueueWhenDisconnect is set. With UnRegistWhenDisconnected set, AppBase must
        /// be non-null for the agent to be queued for removal.
        /// </summary>
        private void OnDisConnectCB()
        {
            V_OnDisConnectCB();
            if (ClearSendRecvQueueWhenDisconnect)
            {
                _packetCollector.ClearQueue();
            }

            if (UnRegistWhenDisconnected)
            {
                AppBase.AddToConnAgentRemoveQueue(this);
            }
        }
        protected virtual void V_OnDisConnectCB()
        {

        }




        public EConnAgentBaseUpdatePhase UpdtaePhase
        {
            get
            {
                return _updatePhase;
            }
        }

        /// <summary>
        /// Order matters: the socket is updated before ProcessNetEvent drains the collector within
        /// the same call. V_Core_Update runs on every call, while V_Update runs only while
        /// connected.
        /// </summary>
        public override void Update()
        {
            _updatePhase = EConnAgentBaseUpdatePhase.BaseUpdate;
            base.Update();

            _updatePhase = EConnAgentBaseUpdatePhase.SocketUpdate;
            using (new RDXBM("Socket.Update()"))
            {
                if (_mySocket != null)
                {
                    _mySocket.Update();
                }
            }

            _updatePhase = EConnAgentBaseUpdatePhase.NetEventProcess;
            using (new RDXBM("ProcessNetEvent()"))
            {
                ProcessNetEvent();
            }

            V_Core_Update();

            // When not connected, _updatePhase stays at NetEventProcess.
            if (_mySocket != null && _mySocket.Stat == SocketControllerBase.status.connected)
            {
                _updatePhase = EConnAgentBaseUpdatePhase.AgentUpdate;
                V_Update();
            }
        }
    }
}
