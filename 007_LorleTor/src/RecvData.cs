/*
 * Reads one received packet laid out as a 4-byte int command followed by fields. Reset reads the
 * command, and each typed read then advances _readPos. Ints use BitConverter's native byte order,
 * and strings and protobuf bodies carry a 4-byte int length prefix. A read that does not fit
 * returns 0, empty or default instead of throwing. The static helpers pick a protobuf serializer
 * by the name of the module declaring the message type and cache that choice per type; SendData
 * writes through SerializeByProtocolType.
 */
using System;
using System.Text;
using System.IO;
using System.Collections.Generic;

using ProtoBuf;

namespace LorleTor
{
    public class RecvData
    {
        /// <summary>
        /// The caller's array is held by reference, so changes the caller makes to it are seen by
        /// later reads.
        /// </summary>
        private byte[] _buffer = null;
        private int _cmd = 0;
        private int _bufferLength = 0;
        private int _readPos = 0;
        /// <summary>
        /// Maps each message type to its model id: 1, 2, or 0 for any other module.
        /// </summary>
        private static Dictionary<Type, int> _typeCache = new Dictionary<Type, int>();

        public int Cmd
        {
            get { return _cmd; }
        }

        public RecvData(ref byte[] buf, int size)
        {
            this._buffer = buf;
            this._bufferLength = size;
            Reset();
        }

        public void ConvertToSendData(System.IO.MemoryStream ms)
        {
            if (ms == null)
                return ;
            // Writes everything after the 4-byte command, so a SendData built with a new command
            // resends the same body.
            ms.Write(_buffer, 4, _bufferLength - 4);
        }

        public void Reset()
        {
            _readPos = 0; //read index 
            // Rewinding and reading the command again makes the next read start at the first body
            // field.
            _cmd = readint();
        }

        private bool CheckReadLength(int nSize)
        {
            // A read is allowed only if nSize is non-negative, the position is inside the data and
            // enough bytes remain. With a length of 10, a position of 8 and nSize 4, only 2 bytes
            // remain, so the read is refused.
            if (nSize < 0 || _readPos < 0 || _readPos > _bufferLength || nSize > _bufferLength - _readPos)
            {
                return false;
            }
            return true;
        }

        public int readint()
        {
            // A short read returns 0 without advancing, which looks the same as a real 0.
            if (!CheckReadLength(4))
                return 0;
            int result = BitConverter.ToInt32(_buffer, _readPos);
            _readPos = _readPos + 4;
            return result;
        }

        public string readString()
        {
            int strSize = readint();
            // A bad length returns empty, but the 4 prefix bytes have already been consumed.
            if (strSize <= 0 || !CheckReadLength(strSize))
                return string.Empty;
            string str = System.Text.Encoding.UTF8.GetString(_buffer, _readPos, strSize);
            _readPos = _readPos + strSize;
            return str;
        }

        public Boomlagoon.JSON.JSONObject readJson()
        {
            string str = readString();
            var json = Boomlagoon.JSON.JSONObject.Parse(str);
            return json;
        }

        static int GetProtocolModelID(Type type)
        {
            int modelID = 0;
            if (!_typeCache.ContainsKey(type))
            {
                // Types from ProtoBufModelCore.dll get id 1 and types from ProtoBufModel.dll get
                // id 2. Every other type keeps 0, and the result is cached on first lookup.
                if (type.Module.Name == "ProtoBufModelCore.dll")
                {
                    modelID = 1;
                }
                else if (type.Module.Name == "ProtoBufModel.dll")
                {
                    modelID = 2;
                }
                _typeCache.Add(type, modelID);
            }
            else
            {
                modelID = _typeCache[type];
            }
            return modelID;
        }

        /// <summary>
        /// 通过协议类型自动选择ProtoBuffModel序列化
        /// </summary>
        public static void SerializeByProtocolType(System.IO.MemoryStream ms, IExtensible protobuff)
        {
            System.Type type = protobuff.GetType();
            int modelID = 0;
            modelID = GetProtocolModelID(type);

            // For id 0 nothing is written to ms.
            if (modelID == 1)//core
            {
                ProtoBufModelCoreSerializer serializer = new ProtoBufModelCoreSerializer();
                serializer.Serialize(ms, protobuff);
            }
            else if (modelID == 2)
            {
                ProtoBufModelSerializer serializer = new ProtoBufModelSerializer();
                serializer.Serialize(ms, protobuff);
            }
        }

        private static T DeserializeByProtocolType<T>(System.IO.MemoryStream ms)
        {
            System.Type type = typeof(T);
            int modelID = 0;
            modelID = GetProtocolModelID(type);

            if (modelID == 1)//core
            {
                ProtoBufModelCoreSerializer serializer = new ProtoBufModelCoreSerializer();
                return (T)serializer.Deserialize(ms, null, type);
            }
            else if (modelID == 2)
            {
                ProtoBufModelSerializer serializer = new ProtoBufModelSerializer();
                return (T)serializer.Deserialize(ms, null, type);
            }
            //implicit support for prototype
            return ProtoBuf.Serializer.Deserialize<T>(ms);
        }

        /// <summary>
        /// 不推荐，使用readProtoBuf代替
        /// </summary>
        [Obsolete]
        public T readProtoBufCore<T>()
        {
            int length = this.readint();
            // Lengths must be under 64 * 1024 * 1024 - 1024 = 67107840 bytes, in addition to
            // fitting in the buffer.
            if (length > 0 && length < 64 * 1024 * 1024 - 1024 && CheckReadLength(length))
            {
                T protobuf = default(T);
                try
                {
                    // The stream is a read-only view of the slice, so the bytes are not copied.
                    var ms = new MemoryStream(_buffer, _readPos, length, false);
                    protobuf = DeserializeByProtocolType<T>(ms);
                }
                catch (Exception e)
                {
                    WellaviaDebug.LogWarning(e.Message);
                }
                // The position advances by length even when deserialization fails, so the next
                // field stays aligned and the result is default.
                _readPos += length;
                return protobuf;
            }
            return default(T);
        }

        public T readProtoBuf<T>()
        {
            int length = this.readint();
            // Unlike readProtoBufCore, this has no upper size limit beyond what is left in the
            // buffer.
            if (length > 0 && CheckReadLength(length))
            {
                T protobuf = default(T);
                try
                {
                    var ms = new MemoryStream(_buffer, _readPos, length, false);
                    protobuf = DeserializeByProtocolType<T>(ms);
                }
                catch (Exception e)
                {
                    WellaviaDebug.LogWarning("readProtoBuf error, " + typeof(T).ToString());
                    WellaviaDebug.LogWarning(e.Message);
                }
                _readPos += length;
                return protobuf;
            }
            return default(T);
        }
    }
}
