/*
 * Builds an outgoing packet in a growing MemoryStream: a 4-byte int command, then fields appended
 * in call order. The layout matches what RecvData reads: native-order ints, and an int length
 * prefix before strings, binaries and protobuf bodies. RawData returns the stream's internal
 * buffer, which can be longer than the written data, so it must be used together with RawDataSize.
 */
using System.Text;
using System.IO;

using ProtoBuf;

using LorleTor;

namespace LorleTor
{
    public class SendData
    {
        MemoryStream _ms = null;

        /// <summary>
        /// Builds a packet with a new command in front of the body of recvData.
        /// </summary>
        public SendData(int cmd, RecvData recvData)
        {
            _ms = new MemoryStream(32);
            AddInt(cmd);
            if (recvData != null)
            {
                recvData.ConvertToSendData(_ms);
            }
        }

        public SendData(int cmd, IExtensible protobuff = null, bool core = false)
        {
            _ms = new MemoryStream(32);
            AddInt(cmd);
            if (protobuff != null)
            {
                AddProtoBuf(protobuff, core);
            }
        }

        public byte[] RawData()
        {
            if (_ms == null)
                return null;
            // GetBuffer returns the stream's own array, not a copy. Bytes past RawDataSize are
            // unused capacity.
            return _ms.GetBuffer();
        }

        public int RawDataSize()
        {
            if (_ms == null)
                return 0;
            // Position marks the end of the data because AddInt restores the write position after
            // patching.
            return (int)_ms.Position;
        }

        //pack
        public int AddInt(int value, int pos = -1)
        {
            if (_ms == null)
                return 0;

            // With pos >= 0, the 4 bytes at pos are overwritten, the write position is restored
            // and pos is returned. Otherwise the value is appended and its start offset is
            // returned, which AddProtoBuf uses as a placeholder.
            if (pos >= 0)
            {
                int orgPos = (int)_ms.Position;
                _ms.Position = pos;

                byte[] v = System.BitConverter.GetBytes(value);
                _ms.Write(v, 0, v.Length);

                _ms.Position = orgPos;

                return pos;
            } 
            else
            {
                int newPos = (int)_ms.Position;
                byte[] v = System.BitConverter.GetBytes(value);
                _ms.Write(v, 0, v.Length);

                return newPos;
            }
            
        }

        public void AddLong(long value)
        {
            if (_ms == null)
                return;
            byte[] v = System.BitConverter.GetBytes(value);
            _ms.Write(v, 0, v.Length);
        }

        public void AddShort(short value)
        {
            if (_ms == null)
                return;
            byte[] v = System.BitConverter.GetBytes(value);
            _ms.Write(v, 0, v.Length);
        }

        public void AddBin(byte[] bin, int size)
        {
            if (_ms == null)
                return;
            // The size prefix is followed by the first size bytes of bin.
            AddInt(size);
            _ms.Write(bin, 0, size);
        }

        public void AddString(string str)
        {
            if (_ms == null)
                return;
            // The prefix counts UTF-8 bytes, not characters: "é" is written with length 2.
            byte[] v = System.Text.Encoding.UTF8.GetBytes(str);
            AddInt(v.Length);
            _ms.Write(v, 0, v.Length);
        }

        public void AddProtoBuf(IExtensible protobuff, bool core = false)
        {
            if (_ms == null)
                return;
            if (!core)
            {
                // A placeholder 0 is written, the body is serialized, then the placeholder is
                // patched. With the command at 0-3, the placeholder at 4 and a 10-byte body from 8
                // to 18, the value 10 is written at offset 4.
                int pos = AddInt(0);
                int oldPos = (int)(_ms.Position);
                RecvData.SerializeByProtocolType(_ms, protobuff);
                int length = (int)(_ms.Position - oldPos);
                AddInt(length, pos);
            }
            else
            {
                int pos = AddInt(0);
                int oldPos = (int)(_ms.Position);
                RecvData.SerializeByProtocolType(_ms, protobuff);
                int length = (int)(_ms.Position - oldPos);
                AddInt(length, pos);
            }
        }
    }
}
