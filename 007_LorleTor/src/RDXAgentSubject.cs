using System.Collections.Generic;

namespace LorleTor
{
    /// <summary>
    /// A group of agents. UnRegistAgent does not call back into the agent, because the agent's
    /// OnDestroy calls it while walking its own list of subjects.
    /// </summary>
    public class RDXAgentSubject
    {
        private List<RDXAgentBase> _agents = new List<RDXAgentBase>();

        public void RegistAgent(RDXAgentBase agent)
        {
            if (!_agents.Contains(agent))
            {
                _agents.Add(agent);
                agent._OnRegistFromSubject(this);
            }
        }

        public void UnRegistAgent(RDXAgentBase agent)
        {
            _agents.Remove(agent);
        }
    }
}
