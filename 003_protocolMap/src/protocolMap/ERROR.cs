namespace protocolMap
{
    /// <summary>
    /// Error codes the game server answers in an ack; each is also the id of its text in the
    /// string table.
    /// </summary>
    public enum ERROR
    {
        EC_UNKNOWN = 1000,
        EC_PLATFORM_ALREADY_MERGE = 1010
    }
}
