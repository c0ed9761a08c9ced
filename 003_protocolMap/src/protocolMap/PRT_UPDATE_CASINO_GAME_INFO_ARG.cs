// A message class that the precompiled serializer reads and writes; its fields, types and
// numbers follow that serializer.
namespace protocolMap
{
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"PRT_UPDATE_CASINO_GAME_INFO_ARG")]
    public class PRT_UPDATE_CASINO_GAME_INFO_ARG : global::ProtoBuf.IExtensible
    {
        private int _BetLineNum;
        [global::ProtoBuf.ProtoMemberAttribute(1, Name = @"BetLineNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int BetLineNum
        {
            get { return _BetLineNum; }
            set { _BetLineNum = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
