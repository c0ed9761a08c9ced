/*
 * Frames outgoing packets and reassembles incoming ones on a byte stream. Each frame is the ASCII
 * marker "#pkt", then a four-byte length in machine byte order, then that many body bytes.
 * V_SendPacket builds one frame per payload, and ProcessSendPacketDataRaw drains queued frames
 * under _sendQueueLock into one contiguous buffer. V_OnDataReceived parses arriving chunks into
 * whole packets and puts them on _receivedQueue. Parsing state carries over between calls in
 * _recvingPkt, _recvingPktIndex, _pktHeaderTmp and _pktHeaderTmpSize, so chunks must be passed in
 * stream order.
 */
using System;
using System.Collections.Generic;

namespace LorleTor
{
    public class PacketCollectorType1 : PacketCollectorBase
    {
        private const string PKT_IDENTIFY = "#pkt";
        /// <summary>
        /// 4 marker characters plus 4 length bytes gives 8. The marker is ASCII, so its character
        /// count equals its UTF-8 byte count.
        /// </summary>
        private static int PKT_HEADER_SIZE = PKT_IDENTIFY.Length + 4;
        private static byte[] _pktIdentifyBytes = null;
        /// <summary>
        /// Holds a header that was split across two received chunks; _pktHeaderTmpSize counts how
        /// many of its bytes are filled.
        /// </summary>
        private byte[] _pktHeaderTmp = null;

        /// <summary>
        /// The body being filled; null while a header is expected.
        /// </summary>
        private WellaviaPacketBase _recvingPkt = null;
        private int _recvingPktIndex = 0;
        private int _pktHeaderTmpSize = 0;

        public PacketCollectorType1()
            : base()
        {
        }

        protected override WellaviaPacketBase V_SendPacket(byte[] data, int size)
        {
            // The frame is sized for the header plus the first size bytes of data, so data may be
            // longer than size.
            WellaviaPacketBase pkt = new WellaviaPacketBase(size + PKT_HEADER_SIZE);

            if (_pktIdentifyBytes == null)
            {
                _pktIdentifyBytes = System.Text.Encoding.UTF8.GetBytes(PKT_IDENTIFY);
            }
            Array.Copy(_pktIdentifyBytes, 0, pkt.PacketData, 0, _pktIdentifyBytes.Length);

            // BitConverter writes the length in machine byte order, and the receiver reads it back
            // with BitConverter.ToInt32, so both ends must share endianness.
            byte[] bufSize = BitConverter.GetBytes(size);
            Array.Copy(bufSize, 0, pkt.PacketData, _pktIdentifyBytes.Length, bufSize.Length);

            Array.Copy(data, 0, pkt.PacketData, PKT_HEADER_SIZE, size);

            return pkt;
        }

        public override byte[] ProcessSendPacketDataRaw()
        {
            int totalSize = 0;
            List<WellaviaPacketBase> packetList = null;
            // Only dequeuing happens under the lock; the copy into the merged buffer runs after it
            // is released. Frames are taken in order until the next one would push the total past
            // the cap, and that frame stays queued for the next call. If the head frame alone
            // exceeds the cap, nothing is taken and null is returned.
            lock (_sendQueueLock)
            {
                if (_sendQueue.Count > 0)
                {
                    packetList = new List<WellaviaPacketBase>();
                    while (_sendQueue.Count > 0)
                    {
                        if (totalSize + _sendQueue.Peek().PacketData.Length <= 134215680)
                        {
                            WellaviaPacketBase pkt = _sendQueue.Dequeue();
                            totalSize += pkt.PacketData.Length;
                            packetList.Add(pkt);
                        }
                        else
                        {
                            break;
                        }
                    }
                }
            }


            if (totalSize > 0 && packetList != null)
            {
                byte[] mergeBuf = new byte[totalSize];
                int checkSize = 0;
                for (int i = 0; i < packetList.Count; ++i)
                {
                    Array.Copy(packetList[i].PacketData, 0, mergeBuf, checkSize, packetList[i].PacketData.Length);
                    checkSize += packetList[i].PacketData.Length;
                }
                if (checkSize != totalSize)
                {
                    WellaviaDebug.LogWarning("pkt size error!");
                }
                return mergeBuf;
            }
            return null;
        }

        /// <summary>
        /// Walks the chunk with dataIndex, alternating between reading an 8-byte header and filling
        /// the announced body, so one chunk may finish a packet and start several more. Returns
        /// false only when a header that arrived whole does not start with the marker.
        /// </summary>
        protected override bool V_OnDataReceived(byte[] data, int size)
        {
            bool ret = true;
            if (size > 0)
            {
                int dataIndex = 0;
                while (dataIndex < size)
                {
                    int remainSize = size - dataIndex;

                    if (_recvingPkt == null)
                    {
                        //包头收包展不完成
                        if (_pktHeaderTmpSize > 0)
                        {
                            // Completes the buffered header from the new chunk. Example: with 5
                            // header bytes buffered and a 10-byte chunk arriving, 3 bytes finish
                            // the header, dataIndex moves to 3 and the other 7 go to the body.
                            if (_pktHeaderTmpSize + remainSize >= PKT_HEADER_SIZE)
                            {
                                Array.Copy(data, dataIndex, _pktHeaderTmp, _pktHeaderTmpSize, PKT_HEADER_SIZE - _pktHeaderTmpSize);
                                string identify = System.Text.Encoding.UTF8.GetString(_pktHeaderTmp, 0, PKT_IDENTIFY.Length);
                                // Unlike the unsplit path below, a bad marker or size here does
                                // not return false: the header bytes are consumed and parsing
                                // carries on, reading the next bytes as a new header.
                                if (identify.Equals(PKT_IDENTIFY))
                                {
                                    int pktSize = BitConverter.ToInt32(_pktHeaderTmp, PKT_IDENTIFY.Length);
                                    // A size outside 1 to 67107839 starts no packet, so the
                                    // following bytes are read as the next header.
                                    if (pktSize > 0 && pktSize < 67107840)
                                    {
                                        _recvingPkt = new WellaviaPacketBase(pktSize);
                                        _recvingPktIndex = 0;
                                    }
                                }

                                dataIndex += PKT_HEADER_SIZE - _pktHeaderTmpSize;
                                _pktHeaderTmpSize = 0;
                            }
                            else
                            {
                                Array.Copy(data, dataIndex, _pktHeaderTmp, _pktHeaderTmpSize, remainSize);
                                _pktHeaderTmpSize += remainSize;
                                break;//收不全包头，下次接收再收
                            }
                        }
                        else
                        {
                            // With fewer than 8 bytes left, they are buffered and the rest of the
                            // header waits for the next chunk.
                            if (remainSize < PKT_HEADER_SIZE)
                            {
                                if (_pktHeaderTmp == null)
                                {
                                    // Allocated once and reused; only the first PKT_HEADER_SIZE
                                    // bytes are used.
                                    _pktHeaderTmp = new byte[PKT_HEADER_SIZE + 5];
                                }

                                Array.Copy(data, dataIndex, _pktHeaderTmp, _pktHeaderTmpSize, remainSize);
                                _pktHeaderTmpSize = remainSize;
                                break;
                            }
                            else
                            {
                                string identify = System.Text.Encoding.UTF8.GetString(data, dataIndex, PKT_IDENTIFY.Length);
                                if (identify.Equals(PKT_IDENTIFY))
                                {
                                    int pktSize = BitConverter.ToInt32(data, dataIndex + PKT_IDENTIFY.Length);
                                    if (pktSize > 0 && pktSize < 67107840)
                                    {
                                        _recvingPkt = new WellaviaPacketBase(pktSize);
                                        _recvingPktIndex = 0;
                                    }
                                }
                                else
                                {
                                    //收包出错，那么可能是包粘连或者出现了别的流的包识别头，返回false
                                    return false;
                                }

                                dataIndex += PKT_HEADER_SIZE;
                            }
                        }
                    }
                    else
                    {
                        // If the chunk ends before the body does, the index is kept for the next
                        // call. Otherwise exactly the missing bytes are copied, the finished
                        // packet is queued, and the rest of the chunk is read as a new header.
                        int dataLeft = _recvingPkt.PacketData.Length - _recvingPktIndex;
                        if (remainSize < dataLeft)
                        {
                            Array.Copy(data, dataIndex, _recvingPkt.PacketData, _recvingPktIndex, remainSize);
                            _recvingPktIndex += remainSize;
                            break;
                        }
                        else
                        {
                            Array.Copy(data, dataIndex, _recvingPkt.PacketData, _recvingPktIndex, dataLeft);
                            _receivedQueue.Enqueue(_recvingPkt);
                            _recvingPkt = null;
                            _recvingPktIndex += dataLeft;
                            dataIndex += dataLeft;
                        }
                    }
                }
            }

            return ret;
        }
    }
}
