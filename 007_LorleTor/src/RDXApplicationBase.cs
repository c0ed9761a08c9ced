/*
 * Drives the per-frame life of the host through a three-state flag. It is Stoped until Init,
 * Loading while the game data tables load, and Running once they have all loaded without error.
 * Connection agents are held in a list and removed either at once by UnRegistConnAgent or later
 * through a queue that Run drains after updating them. Subclasses hook in through the V_ methods
 * and supply the data manager from BaseInit_GameDataManager.
 */
using System;
using System.Collections.Generic;

namespace LorleTor
{
    /// <summary>
    /// The application host: owns the connection agents and the game data, and is run once a frame.
    /// Init creates the game data manager; Run pumps the timers, loads the game data one table a
    /// frame and only then turns Running, updates every agent and the HTTP API calls, and passes
    /// any exception to OnCoreError.
    /// </summary>
    public class RDXApplicationBase
    {
        public enum EEngineUsingType
        {
            Console,
            MainMono,
            JsonFile
        }

        /// <summary>
        /// SingleGame loads the water position, robot and game info tables; MultiGames, the
        /// client's mode, loads the app info table.
        /// </summary>
        public enum EEngineRunningMode
        {
            SingleGame,
            MultiGames
        }

        public enum EServerRunningStat
        {
            Stoped,
            Loading,
            Running
        }

        /// <summary>
        /// These two settings are static, so they are shared by every instance rather than held per
        /// application.
        /// </summary>
        public static EEngineUsingType EngineUsingType = EEngineUsingType.Console;
        public static EEngineRunningMode EngineRunningMode = EEngineRunningMode.MultiGames;

        /// <summary>
        /// Open sockets, for debugging.
        /// </summary>
        public static int SocketNum = 0;

        public static string GetPortIdentifyDisplayName(int port)
        {
            return port.ToString();
        }

        protected GameDataManagerBase _gameDataManager = null;
        private bool _gameDataFailed = false;
        private EServerRunningStat _serverRunningStat = EServerRunningStat.Stoped;
        private List<RDXConnAgentBase> _connAgents = new List<RDXConnAgentBase>();
        private List<RDXConnAgentBase> _connAgentRemoveQueue = new List<RDXConnAgentBase>();

        public EServerRunningStat ServerRunningStat
        {
            get { return _serverRunningStat; }
        }

        public void Init(object param)
        {
            TickCounter.Init();
            _gameDataManager = BaseInit_GameDataManager();
            _gameDataFailed = false;
            if (_gameDataManager != null)
                _gameDataManager.Init();
            V_Init();
            // With no data manager there is nothing to load, so the host goes straight to Running.
            // Otherwise Run advances the loading frame by frame.
            _serverRunningStat = _gameDataManager != null ? EServerRunningStat.Loading : EServerRunningStat.Running;
        }

        public void Run()
        {
            // Before Init and after ShutdownNow, Run does nothing at all.
            if (_serverRunningStat == EServerRunningStat.Stoped)
                return;
            try
            {
                TickCounter.UpdateTime();
                Timer.RunTimers();

                // Once loading has failed, this block is skipped and the state stays Loading.
                // IsServerReady then stays false while agents and API calls keep being updated.
                if (_serverRunningStat == EServerRunningStat.Loading && !_gameDataFailed)
                {
                    if (_gameDataManager.ProcessLoading())
                    {
                        // A finished load with a non-null ErrorString counts as a failure and is
                        // reported to OnCoreError once.
                        if (_gameDataManager.ErrorString != null)
                        {
                            _gameDataFailed = true;
                            OnCoreError(new Exception("Game data: " + _gameDataManager.ErrorString));
                        }
                        else
                        {
                            _serverRunningStat = EServerRunningStat.Running;
                        }
                    }
                }

                // The loop walks a copy, so an agent may register or unregister agents inside
                // Update. An agent whose AppBase no longer points here, such as one unregistered
                // earlier in this pass, is skipped.
                foreach (RDXConnAgentBase agent in _connAgents.ToArray())
                {
                    if (agent.AppBase == this)
                        agent.Update();
                }
                if (_connAgentRemoveQueue.Count > 0)
                {
                    // Queued agents are removed only after every agent has updated. An agent that
                    // was already removed makes UnRegistConnAgent return at once.
                    foreach (RDXConnAgentBase agent in _connAgentRemoveQueue.ToArray())
                        UnRegistConnAgent(agent);
                    _connAgentRemoveQueue.Clear();
                }

                ALVARIOServerAPI.Instance.Update();
                V_Update();
            }
            catch (Exception e)
            {
                // An exception ends the rest of this frame's steps, and the next Run starts again
                // from the top.
                OnCoreError(e);
            }
        }

        public void ShutdownNow()
        {
            if (_serverRunningStat == EServerRunningStat.Stoped)
                return;
            // Works on a copy because UnRegistConnAgent removes entries from the list being
            // walked.
            foreach (RDXConnAgentBase agent in _connAgents.ToArray())
                UnRegistConnAgent(agent);
            RDXWWWManager.Instance.DeInit();
            // The state becomes Stoped before V_OnClosed runs, so a Run called from inside it
            // returns at once.
            _serverRunningStat = EServerRunningStat.Stoped;
            V_OnClosed();
        }

        public virtual bool IsServerReady()
        {
            return _serverRunningStat == EServerRunningStat.Running;
        }

        public RDXConnAgentBase RegistConnAgent(RDXConnAgentBase agent)
        {
            if (agent == null)
                return null;
            // Registering the same agent twice keeps one list entry but still points AppBase at
            // this host.
            agent.AppBase = this;
            if (!_connAgents.Contains(agent))
                _connAgents.Add(agent);
            return agent;
        }

        public void UnRegistConnAgent(RDXConnAgentBase agent)
        {
            // Remove returning false means the agent was not registered here, so nothing else runs
            // and a second call is harmless.
            if (agent == null || !_connAgents.Remove(agent))
                return;
            // AutoReconnect is cleared before Disconnect, so reconnect is already off when the
            // disconnect happens. AppBase is cleared last, after OnDestroy.
            agent.AutoReconnect = false;
            agent.Disconnect("UnRegistConnAgent");
            agent.OnDestroy();
            agent.AppBase = null;
        }

        /// <summary>
        /// Removal is done by the next Run, outside the agent's own callbacks.
        /// </summary>
        public void AddToConnAgentRemoveQueue(RDXConnAgentBase agent)
        {
            // An agent is queued at most once between two Runs, since Run clears the queue after
            // draining it.
            if (!_connAgentRemoveQueue.Contains(agent))
                _connAgentRemoveQueue.Add(agent);
        }

        protected virtual GameDataManagerBase BaseInit_GameDataManager()
        {
            return null;
        }

        protected virtual void V_Init()
        {
        }

        protected virtual void V_Update()
        {
        }

        protected virtual void V_OnClosed()
        {
        }

        protected virtual void OnCoreError(Exception e)
        {
            WellaviaDebug.LogError(e.ToString());
        }
    }
}
