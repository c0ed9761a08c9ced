/*
 * Carries a required EventName and six optional string arguments as the protobuf-net message
 * CMD_REQ_EVENT_SERVER_EVNT_ARG. The name uses field 1, and EventArg1 to EventArg6 use fields 2 to
 * 7. Every argument starts as the empty string and declares that same value as its default. So an
 * argument left empty costs nothing on the wire and reads back as empty.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace protocolMap
{
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"CMD_REQ_EVENT_SERVER_EVNT_ARG")]
    public class CMD_REQ_EVENT_SERVER_EVNT_ARG : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// With no initializer, EventName stays null until a caller sets it, unlike the six
        /// arguments below.
        /// </summary>
        private string _EventName;
        /// <summary>
        /// Each argument starts as "" to match its DefaultValue, so a fresh instance with only
        /// EventName set serializes just field 1.
        /// </summary>
        private string _EventArg1 = "";
        private string _EventArg2 = "";
        private string _EventArg3 = "";
        private string _EventArg4 = "";
        private string _EventArg5 = "";
        private string _EventArg6 = "";

        /// <summary>
        /// Field 1 is length-delimited UTF-8, like every string here. IsRequired means protobuf-net
        /// writes it even when it is empty.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"EventName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string EventName
        {
            get { return _EventName; }
            set { _EventName = value; }
        }

        /// <summary>
        /// A DefaultValue of "" lets protobuf-net skip this field when it equals "". A message
        /// without field 2 leaves EventArg1 at its initial "" after reading.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"EventArg1", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string EventArg1
        {
            get { return _EventArg1; }
            set { _EventArg1 = value; }
        }

        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = @"EventArg2", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string EventArg2
        {
            get { return _EventArg2; }
            set { _EventArg2 = value; }
        }

        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name = @"EventArg3", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string EventArg3
        {
            get { return _EventArg3; }
            set { _EventArg3 = value; }
        }

        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name = @"EventArg4", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string EventArg4
        {
            get { return _EventArg4; }
            set { _EventArg4 = value; }
        }

        [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name = @"EventArg5", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string EventArg5
        {
            get { return _EventArg5; }
            set { _EventArg5 = value; }
        }

        /// <summary>
        /// This is the last argument, at field 7. Another argument would need a new field number
        /// rather than reuse of one from 1 to 7.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name = @"EventArg6", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string EventArg6
        {
            get { return _EventArg6; }
            set { _EventArg6 = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
