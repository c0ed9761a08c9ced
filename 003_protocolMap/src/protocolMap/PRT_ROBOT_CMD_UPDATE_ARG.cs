// A message class that the precompiled serializer reads and writes; its fields, types and
// numbers follow that serializer.
namespace protocolMap
{
    /// <summary>
    /// The message holds only a list of per-game-type entries, each with a game type and two
    /// totals.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"PRT_ROBOT_CMD_UPDATE_ARG")]
    public class PRT_ROBOT_CMD_UPDATE_ARG : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The list cannot be replaced; reading appends one GameTypeData per tag-1 entry in wire
        /// order, so an instance that is merged into again keeps its old entries ahead of the new
        /// ones.
        /// </summary>
        private readonly global::System.Collections.Generic.List<PRT_ROBOT_CMD_UPDATE_ARG.GameTypeData> _GameTypeDatas = new global::System.Collections.Generic.List<PRT_ROBOT_CMD_UPDATE_ARG.GameTypeData>();
        [global::ProtoBuf.ProtoMemberAttribute(1, Name = @"GameTypeDatas", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PRT_ROBOT_CMD_UPDATE_ARG.GameTypeData> GameTypeDatas
        {
            get { return _GameTypeDatas; }
        }
        /// <summary>
        /// Nothing stops two entries from carrying the same GameType; each is kept as its own list
        /// item.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"GameTypeData")]
        public class GameTypeData : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// GameType is a plain int here, not an enum, so any value is carried as is.
            /// </summary>
            private int _GameType;
            [global::ProtoBuf.ProtoMemberAttribute(1, Name = @"GameType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int GameType
            {
                get { return _GameType; }
                set { _GameType = value; }
            }
            /// <summary>
            /// TotalPlayerNum and TotalMachineNum are separate signed ints; nothing here ties one
            /// to the other or keeps them above zero.
            /// </summary>
            private int _TotalPlayerNum;
            [global::ProtoBuf.ProtoMemberAttribute(2, Name = @"TotalPlayerNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int TotalPlayerNum
            {
                get { return _TotalPlayerNum; }
                set { _TotalPlayerNum = value; }
            }
            private int _TotalMachineNum;
            [global::ProtoBuf.ProtoMemberAttribute(3, Name = @"TotalMachineNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int TotalMachineNum
            {
                get { return _TotalMachineNum; }
                set { _TotalMachineNum = value; }
            }
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
