/*
 * Carries a leaderboard type together with an optional rank, entry and bonus flag as the
 * protobuf-net message PRT_MY_RANK_ARG. Only Type is required. Rank, Data and HaveBonus are each
 * left off the wire while they hold their declared defaults of 0, null or false.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace protocolMap
{
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"PRT_MY_RANK_ARG")]
    public class PRT_MY_RANK_ARG : global::ProtoBuf.IExtensible
    {
        private LeaderBoardType _Type;
        private uint _Rank = default(uint);
        /// <summary>
        /// Data is null by default, and while null, field 3 is not written. A message without field
        /// 3 leaves Data null after reading, so readers must check it before use.
        /// </summary>
        private LeaderBoardItem _Data = null;
        private bool _HaveBonus = false;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public LeaderBoardType Type
        {
            get { return _Type; }
            set { _Type = value; }
        }

        /// <summary>
        /// A Rank of 0 equals the default and is not sent, so a receiver cannot tell an explicit 0
        /// from an absent rank.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"Rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint Rank
        {
            get { return _Rank; }
            set { _Rank = value; }
        }

        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = @"Data", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public LeaderBoardItem Data
        {
            get { return _Data; }
            set { _Data = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name = @"HaveBonus", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool HaveBonus
        {
            get { return _HaveBonus; }
            set { _HaveBonus = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
