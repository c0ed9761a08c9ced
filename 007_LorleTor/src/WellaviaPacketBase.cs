/*
 * Holds one packet's bytes in an array sized at construction, which PacketCollectorBase fills by
 * copying and then queues.
 */
namespace LorleTor
{
    /// <summary>
    /// 存储一个完整的数据包
    /// </summary>
    public class WellaviaPacketBase
    {
        byte[] _data;

        public byte[] PacketData
        {
            get
            {
                return _data;
            }
        }

        //数据长度
        public WellaviaPacketBase(int dataSize)
        {
            _data = new byte[dataSize];
        }
    }
}
