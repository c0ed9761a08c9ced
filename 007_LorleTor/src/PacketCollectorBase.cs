/*
 * Moves packets between the socket layer and client code through two FIFO queues, each guarded by
 * its own lock so that sending and receiving do not block each other. Incoming bytes enter through
 * OnDataReceived, which holds the receive lock while the overridable V_OnDataReceived copies them
 * into a new packet. Clients then pull packets with GetReceviedPacket. Outgoing bytes are copied
 * by V_SendPacket when CanSendPacket allows, and the socket drains them with ProcessOneSendPacket
 * or ProcessSendPacketDataRaw.
 */
using System;
using System.Collections.Generic;

namespace LorleTor
{
    public class PacketCollectorBase
    {
        /*********************************
         * wellaviaSocket将网络收到的数据包存放到_receivedQueue中
         *
         **********************************/
        protected object _recevviedQueueLock = new object();
        protected Queue<WellaviaPacketBase> _receivedQueue = new Queue<WellaviaPacketBase>();
        
        /// <summary>
        /// The two queues are cleared under separate locks in turn, so a packet can be queued on
        /// the receive side while the send side is being cleared.
        /// </summary>
        public void ClearQueue()
        {
            lock (_sendQueueLock)
            {
                _sendQueue.Clear();
            }

            lock (_recevviedQueueLock)
            {
                _receivedQueue.Clear();
            }
        }

        #region CanSendPacket
        protected object _canSendPacketLock = new object();
        /// <summary>
        /// Reads and writes go through the lock as well as being volatile.
        /// </summary>
        protected volatile bool _canSendPacket = true;
        public bool CanSendPacket
        {
            get
            {
                lock (_canSendPacketLock)
                {
                    return _canSendPacket;
                }
            }
            set
            {
                lock (_canSendPacketLock)
                {
                    _canSendPacket = value;
                }
            }
        }
        #endregion
        //对于网络库，已收到数据包的数量
        public int ReceviedPacketNum
        {
            get
            {
                lock (_recevviedQueueLock)
                {
                    // The count can change as soon as the lock is released.
                    return _receivedQueue.Count;
                }
            }
        }
        //对于网络库，取出一个已收到的数据包
        public WellaviaPacketBase GetReceviedPacket()
        {
            lock (_recevviedQueueLock)
            {
                // Returns null when nothing has been received.
                if (_receivedQueue.Count > 0)
                {
                    return _receivedQueue.Dequeue();
                }
            }
            return null;
        }

        //wellaviaSocket触发该事件，将收到的数据包存入原始队列
        public bool OnDataReceived(byte[] data, int size)
        {
            bool bRet = false;

            lock (_recevviedQueueLock)
            {
                // Overrides run under the receive lock, so they can use _receivedQueue directly
                // without locking again.
                bRet = V_OnDataReceived(data, size);
            }

            return bRet;
        }

        //可以重载OnDataReceived，实现自定义保存数据包的方法
        protected virtual bool V_OnDataReceived(byte[] data, int size)
        {
            // A size of zero or less queues nothing and returns false. The bytes are copied, so
            // the caller may reuse data afterwards.
            if (size > 0)
            {
                WellaviaPacketBase pkg = new WellaviaPacketBase(size);
                Array.Copy(data, 0, pkg.PacketData, 0, size);
                //处理原始数据包
                _receivedQueue.Enqueue(pkg);
                return true;
            }
            return false;
        }

        /*********************************
         * 客户端调用，wellaviaSocket将自动按序发出一个一个的数据包
         **********************************/
        protected object _sendQueueLock = new object();
        protected Queue<WellaviaPacketBase> _sendQueue = new Queue<WellaviaPacketBase>();

        //将准备发送的数据包添加到队列中
        public void SendPacket(byte[] data, int size)
        {
            // While CanSendPacket is false the packet is dropped, not held for later.
            if (this.CanSendPacket)
            {
                // An override may return null to skip queuing. This call runs outside the send
                // lock.
                WellaviaPacketBase newPacket = V_SendPacket(data, size);
                if (newPacket != null)
                {
                    lock (_sendQueueLock)
                    {
                        _sendQueue.Enqueue(newPacket);
                    }
                }
            }
        }

        //可以重载SendPacket，实现自定义保存数据包的方法
        protected virtual WellaviaPacketBase V_SendPacket(byte[] data, int size)
        {
            WellaviaPacketBase newPacket = new WellaviaPacketBase(size);
            // The packet is exactly size bytes long, copied from the start of data.
            Array.Copy(data, 0, newPacket.PacketData, 0, size);
            return newPacket;
        }

        //返回准备发送的数据包数量
        public int SendPacketNum
        {
            get
            {
                lock (_sendQueueLock)
                {
                    return _sendQueue.Count;
                }
            }
        }

        //取出一个准备发送的数据包
        public WellaviaPacketBase ProcessOneSendPacket()
        {
            lock (_sendQueueLock)
            {
                if (_sendQueue.Count > 0)
                {
                    return _sendQueue.Dequeue();
                }
            }
            return null;
        }

        //取出一个准备发送的数据包
        public virtual byte[] ProcessSendPacketDataRaw()
        {
            // Only the bytes of the dequeued packet are returned; the wrapper object is discarded.
            lock (_sendQueueLock)
            {
                if (_sendQueue.Count > 0)
                {
                    return _sendQueue.Dequeue().PacketData;
                }
            }
            return null;
        }
    }
}
