/*
 * Describes one leaderboard as the protobuf-net message PRT_GET_LEADERBOARD_ARG. It holds a
 * required LeaderBoardType, a repeated list of LeaderBoardItem entries and an optional unsigned
 * RemainTime. The list is created with the object and exposed only through a getter.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace protocolMap
{
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"PRT_GET_LEADERBOARD_ARG")]
    public class PRT_GET_LEADERBOARD_ARG : global::ProtoBuf.IExtensible
    {
        private LeaderBoardType _Type;
        /// <summary>
        /// The list is read-only and created up front, so protobuf-net adds decoded entries to this
        /// same list. Callers fill it with Add rather than by assignment.
        /// </summary>
        private readonly List<LeaderBoardItem> _Items = new List<LeaderBoardItem>();
        private uint _RemainTime = default(uint);
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public LeaderBoardType Type
        {
            get { return _Type; }
            set { _Type = value; }
        }
        /// <summary>
        /// Each item is written as its own length-delimited field 2, and an empty list writes
        /// nothing at all.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"Items", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<LeaderBoardItem> Items
        {
            get { return _Items; }
        }
  
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"RemainTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint RemainTime
        {
            get { return _RemainTime; }
            set { _RemainTime = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
