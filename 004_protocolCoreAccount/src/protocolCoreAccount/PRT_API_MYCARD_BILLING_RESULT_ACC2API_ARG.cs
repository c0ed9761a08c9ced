/*
 * Defines the protobuf-net message for a billing result sent from the account side to an API
 * agent. It carries an agent number, a numeric acknowledgement, a message text and an open list of
 * key/value pairs. The nested pair type is its own message, with both strings required. Each level
 * keeps a separate buffer for fields it does not recognise.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;

namespace protocolCoreAccount
{
    [Serializable, ProtoContract(Name = @"PRT_API_MYCARD_BILLING_RESULT_ACC2API_ARG")]
    public class PRT_API_MYCARD_BILLING_RESULT_ACC2API_ARG : IExtensible
    {

        private uint _APIAgentID;
        [ProtoMember(1, IsRequired = true, Name = @"APIAgentID", DataFormat = DataFormat.TwosComplement)]
        public uint APIAgentID
        {
            get { return _APIAgentID; }
            set { _APIAgentID = value; }
        }
        private int _Ack;
        [ProtoMember(2, IsRequired = true, Name = @"Ack", DataFormat = DataFormat.TwosComplement)]
        public int Ack
        {
            get { return _Ack; }
            set { _Ack = value; }
        }
        private string _Message;
        [ProtoMember(3, IsRequired = true, Name = @"Message", DataFormat = DataFormat.Default)]
        public string Message
        {
            get { return _Message; }
            set { _Message = value; }
        }
        /// <summary>
        /// The list is read-only and created empty, so deserialization appends to it rather than
        /// replacing it. Each pair is written as its own repeated field 4 entry in list order, and
        /// duplicate keys stay as separate entries.
        /// </summary>
        private readonly List<CExtParam> _ExtParams = new List<CExtParam>();
        [ProtoMember(4, Name = @"ExtParams", DataFormat = DataFormat.Default)]
        public List<CExtParam> ExtParams
        {
            get { return _ExtParams; }
        }

        [Serializable, ProtoContract(Name = @"CExtParam")]
        public class CExtParam : IExtensible
        {

            private string _Key;
            [ProtoMember(1, IsRequired = true, Name = @"Key", DataFormat = DataFormat.Default)]
            public string Key
            {
                get { return _Key; }
                set { _Key = value; }
            }
            private string _Value;
            [ProtoMember(2, IsRequired = true, Name = @"Value", DataFormat = DataFormat.Default)]
            public string Value
            {
                get { return _Value; }
                set { _Value = value; }
            }
            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        /// <summary>
        /// Holds the unknown fields of the outer message, kept apart from those of each pair.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
