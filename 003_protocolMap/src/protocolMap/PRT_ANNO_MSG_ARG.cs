/*
 * Defines a protobuf-net message with an integer type, a text body, an integer ID and a list of
 * string parameters. The serializer reads and writes it only through the attributed properties.
 * The type, the text and the ID are required members. The parameter list is repeated and may be
 * empty.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
namespace protocolMap
{
    [Serializable, ProtoContract(Name="PRT_ANNO_MSG_ARG")]
    public class PRT_ANNO_MSG_ARG : IExtensible
    {
        private int _MsgType;
        [ProtoMember(1, IsRequired=true, Name="MsgType", DataFormat=DataFormat.TwosComplement)]
        public int MsgType
        {
            get
            {
                return this._MsgType;
            }
            set
            {
                this._MsgType = value;
            }
        }
        
        private string _Msg;
        [ProtoMember(2, IsRequired=true, Name="Msg", DataFormat=DataFormat.Default)]
        public string Msg
        {
            get
            {
                return this._Msg;
            }
            set
            {
                this._Msg = value;
            }
        }
        
        /// <summary>
        /// The list is readonly and has only a getter, so protobuf-net adds decoded strings to this
        /// existing instance. An empty list writes no tag 4 at all.
        /// </summary>
        private readonly List<string> _Params = new List<string>();
        [ProtoMember(4, Name="Params", DataFormat=DataFormat.Default)]
        public List<string> Params
        {
            get
            {
                return this._Params;
            }
        }
        
        private int _MsgID;
        /// <summary>
        /// Tag 3 is declared after tag 4. The field number, not the declaration position,
        /// identifies the member on the wire.
        /// </summary>
        [ProtoMember(3, IsRequired=true, Name="MsgID", DataFormat=DataFormat.TwosComplement)]
        public int MsgID
        {
            get
            {
                return this._MsgID;
            }
            set
            {
                this._MsgID = value;
            }
        }
        
        private IExtension extensionObject;
        /// <summary>
        /// Keeps fields whose tags this class does not declare, so they survive a read-and-write
        /// round trip. The holder object is created only when createIfMissing is true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
