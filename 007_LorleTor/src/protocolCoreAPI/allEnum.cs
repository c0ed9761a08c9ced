/*
 * Command and protocol identifier enums, each with a single value of 1.
 */
using System.Net.Sockets;

namespace protocolCoreAPI
{
    public enum Cmd
    {
        CMD_API1 = 1,
    };


    public enum Prt
    {
        PRT_API1 = 1,
    }
}
