/*
 * Defines the protobuf-net message for a points change on one account under an agent. It has five
 * fields the serializer always writes, two optional fields it leaves out while they hold zero, and
 * a buffer for fields it does not recognise. Callers set the properties and pass the object to the
 * serializer. The type does no checks of its own.
 */
using System;
using ProtoBuf;

namespace protocolCoreAccount
{
    [Serializable, ProtoContract(Name = @"CMD_ADDPOINTS_ARG")]
    public class CMD_ADDPOINTS_ARG : IExtensible
    {

        private uint _AgentID;
        [ProtoMember(1, IsRequired = true, Name = @"AgentID", DataFormat = DataFormat.TwosComplement)]
        public uint AgentID
        {
            get { return _AgentID; }
            set { _AgentID = value; }
        }
        private uint _AccountId;
        [ProtoMember(2, IsRequired = true, Name = @"AccountId", DataFormat = DataFormat.TwosComplement)]
        public uint AccountId
        {
            get { return _AccountId; }
            set { _AccountId = value; }
        }
        private string _Action;
        [ProtoMember(3, IsRequired = true, Name = @"Action", DataFormat = DataFormat.Default)]
        public string Action
        {
            get { return _Action; }
            set { _Action = value; }
        }
        /// <summary>
        /// The amount is signed and written as a plain varint, so a negative amount such as -5
        /// takes ten bytes on the wire instead of one.
        /// </summary>
        private long _Points;
        [ProtoMember(4, IsRequired = true, Name = @"Points", DataFormat = DataFormat.TwosComplement)]
        public long Points
        {
            get { return _Points; }
            set { _Points = value; }
        }
        private bool _Free;
        [ProtoMember(5, IsRequired = true, Name = @"Free", DataFormat = DataFormat.Default)]
        public bool Free
        {
            get { return _Free; }
            set { _Free = value; }
        }
        /// <summary>
        /// This field and VipPoints are optional. At 0 they are left out of the output, and when
        /// absent on read the property keeps 0, so a receiver cannot tell a sent 0 from a missing
        /// field.
        /// </summary>
        private double _TopUp = default(double);
        [ProtoMember(6, IsRequired = false, Name = @"TopUp", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(double))]
        public double TopUp
        {
            get { return _TopUp; }
            set { _TopUp = value; }
        }
        private int _VipPoints = default(int);
        [ProtoMember(7, IsRequired = false, Name = @"VipPoints", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int VipPoints
        {
            get { return _VipPoints; }
            set { _VipPoints = value; }
        }
        /// <summary>
        /// Holds fields with numbers this contract does not know, so they are written back on the
        /// next serialize. The buffer is created only when the serializer asks with
        /// createIfMissing.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
