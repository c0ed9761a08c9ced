/*
 * Connection agent whose only behaviour is logging when its RDXConnAgentBase connection opens or
 * closes.
 */
using UnityEngine;
using LorleTor;

public class TestAgent : RDXConnAgentBase
{
    private GameTimerSimple _oneSecTimer;

    public TestAgent() : base()
    {
        
    }

    protected override void V_OnConnectedCB()
    {
        WellaviaDebug.Log("TestAgent OnConnectedCB");
    }

    protected override void V_OnDisConnectCB()
    {
        WellaviaDebug.Log("TestAgent V_OnDisConnectCB");
    }
}
