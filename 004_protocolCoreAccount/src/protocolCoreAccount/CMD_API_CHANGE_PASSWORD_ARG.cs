/*
 * Defines the protobuf-net message for a password change request. It pairs an agent number with an
 * access token, the new password and an IP address, and all four are marked required, so the
 * serializer writes each one even when it holds its default.
 */
using System;
using ProtoBuf;

namespace protocolCoreAccount
{
    [Serializable, ProtoContract(Name = @"CMD_API_CHANGE_PASSWORD_ARG")]
    public class CMD_API_CHANGE_PASSWORD_ARG : IExtensible
    {

        private uint _AgentID;
        [ProtoMember(1, IsRequired = true, Name = @"AgentID", DataFormat = DataFormat.TwosComplement)]
        public uint AgentID
        {
            get { return _AgentID; }
            set { _AgentID = value; }
        }
        private string _AccessToken;
        [ProtoMember(2, IsRequired = true, Name = @"AccessToken", DataFormat = DataFormat.Default)]
        public string AccessToken
        {
            get { return _AccessToken; }
            set { _AccessToken = value; }
        }
        private string _Password;
        [ProtoMember(3, IsRequired = true, Name = @"Password", DataFormat = DataFormat.Default)]
        public string Password
        {
            get { return _Password; }
            set { _Password = value; }
        }
        private string _IpAddress;
        [ProtoMember(4, IsRequired = true, Name = @"IpAddress", DataFormat = DataFormat.Default)]
        public string IpAddress
        {
            get { return _IpAddress; }
            set { _IpAddress = value; }
        }
        /// <summary>
        /// Keeps fields this contract does not know, so a message that is read and then written
        /// again still carries them.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
