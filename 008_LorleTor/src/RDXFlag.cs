using System;

/// <summary>
/// The player's flag bits as the server sends them (PRT_PLAYER_DATA Flag).
/// </summary>
public class RDXFlag
{
    public uint Flag = 0;

    public bool CheckPlayerFlag(uint flag)
    {
        return (Flag & flag) != 0;
    }

    public void SetPlayerFlag(uint flag)
    {
        Flag |= flag;
    }

    public void DelPlayerFlag(uint flag)
    {
        Flag &= ~flag;
    }
}
