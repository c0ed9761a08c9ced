/*
 * Defines a protobuf-net message for one leaderboard entry, carrying level, name, score and bonus
 * as fields 1 to 4, plus an extension store that keeps fields this class does not declare.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace protocolMap {    
    [Serializable, ProtoContract(Name=@"LeaderBoardItem")]
    public partial class LeaderBoardItem : IExtensible {
        /// <summary>
        /// Handed to Extensible.GetExtensionObject by reference, so it is created there on demand
        /// when createIfMissing is true.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;

        public LeaderBoardItem() {
}
        
        private uint _Level = default(uint);
        /// <summary>
        /// Field numbers, not names, identify values on the wire, so renumbering breaks reading
        /// existing data.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name=@"Level", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint Level {
            get { return _Level; }
            set { _Level = value; }
        }
        /// <summary>
        /// Starts as an empty string to match DefaultValue, so an unset name reads as "" rather
        /// than null.
        /// </summary>
        private string _Name = "";
        [ProtoMember(2, IsRequired = false, Name=@"Name", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string Name {
            get { return _Name; }
            set { _Name = value; }
        }
        private ulong _Score = default(ulong);
        /// <summary>
        /// TwosComplement writes these unsigned values as plain varints, so small scores take few
        /// bytes.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name=@"Score", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(ulong))]
        public ulong Score {
            get { return _Score; }
            set { _Score = value; }
        }
        private ulong _Bonus = default(ulong);
        [ProtoMember(4, IsRequired = false, Name=@"Bonus", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(ulong))]
        public ulong Bonus {
            get { return _Bonus; }
            set { _Bonus = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
