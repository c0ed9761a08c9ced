/*
 * Build-wide constants: a version string assembled from three numbers, and size limits for
 * packets, protobuf data and TCP sends.
 */
namespace LorleTor
{
    public class RDXDefine
    {
        public const int ServerVersionMain = 0;
        public const int ServerVersionSub1 = 0;
        public const int ServerVersionBuild = 4;

        public static string SERVER_VERSION
        {
            get
            {
                // With the constants above this yields "0.0.4".
                return "" + ServerVersionMain + "." + ServerVersionSub1 + "." + ServerVersionBuild;
            }
        }

        public const int MAX_PACKET_DATA_SIZE = 67107840;
        public const int MAX_PROTOBUF_DATA_SIZE = 67107840;
        public const int MAX_TCP_SEND_DATA_PACKET_SIZE = 134215680;
    }
}
