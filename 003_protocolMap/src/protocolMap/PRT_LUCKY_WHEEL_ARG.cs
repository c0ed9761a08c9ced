// A message class that the precompiled serializer reads and writes; its fields, types and
// numbers follow that serializer.
namespace protocolMap
{
    /// <summary>
    /// The data nests three levels: the wheel holds one GuiDefine and a list of items, and each
    /// item holds its own list of drops, so a drop's amount is reached as
    /// ItemDefine[i].Drops[j].Money.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"PRT_LUCKY_WHEEL_ARG")]
    public class PRT_LUCKY_WHEEL_ARG : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// DataID and DataID_GUI are two separate ints at tags 1 and 2; nothing in this class links
        /// one to the other.
        /// </summary>
        private int _DataID;
        [global::ProtoBuf.ProtoMemberAttribute(1, Name = @"DataID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int DataID
        {
            get { return _DataID; }
            set { _DataID = value; }
        }
        private int _DataID_GUI;
        [global::ProtoBuf.ProtoMemberAttribute(2, Name = @"DataID_GUI", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int DataID_GUI
        {
            get { return _DataID_GUI; }
            set { _DataID_GUI = value; }
        }
        /// <summary>
        /// A null Name is left out when writing and stays null after reading.
        /// </summary>
        private string _Name;
        [global::ProtoBuf.ProtoMemberAttribute(3, Name = @"Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
        /// <summary>
        /// GuiDefine is a single nested message that stays null until set or read; when null it is
        /// not written, so readers must check it before using InfoTitle or Info.
        /// </summary>
        private PRT_LUCKY_WHEEL_ARG.CGuiDefine _GuiDefine;
        [global::ProtoBuf.ProtoMemberAttribute(4, Name = @"GuiDefine", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public PRT_LUCKY_WHEEL_ARG.CGuiDefine GuiDefine
        {
            get { return _GuiDefine; }
            set { _GuiDefine = value; }
        }
        /// <summary>
        /// ItemDefine keeps the order of its entries on the wire, so an item's list position is the
        /// same after a round trip; the list itself cannot be replaced, only filled.
        /// </summary>
        private readonly global::System.Collections.Generic.List<PRT_LUCKY_WHEEL_ARG.CItemDefine> _ItemDefine = new global::System.Collections.Generic.List<PRT_LUCKY_WHEEL_ARG.CItemDefine>();
        [global::ProtoBuf.ProtoMemberAttribute(5, Name = @"ItemDefine", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PRT_LUCKY_WHEEL_ARG.CItemDefine> ItemDefine
        {
            get { return _ItemDefine; }
        }
        /// <summary>
        /// CGuiDefine numbers its two strings from 1, apart from the outer message's numbers.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"CGuiDefine")]
        public class CGuiDefine : global::ProtoBuf.IExtensible
        {
            private string _InfoTitle;
            [global::ProtoBuf.ProtoMemberAttribute(1, Name = @"InfoTitle", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string InfoTitle
            {
                get { return _InfoTitle; }
                set { _InfoTitle = value; }
            }
            private string _Info;
            [global::ProtoBuf.ProtoMemberAttribute(2, Name = @"Info", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string Info
            {
                get { return _Info; }
                set { _Info = value; }
            }
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
        /// <summary>
        /// Each CItemDefine is written as its own length-delimited entry under tag 5 of the wheel.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"CItemDefine")]
        public class CItemDefine : global::ProtoBuf.IExtensible
        {
            private string _Name;
            [global::ProtoBuf.ProtoMemberAttribute(1, Name = @"Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string Name
            {
                get { return _Name; }
                set { _Name = value; }
            }
            /// <summary>
            /// Every item owns a separate Drops list; an item with no drops writes no tag-2 entries
            /// and reads back with an empty list, not null.
            /// </summary>
            private readonly global::System.Collections.Generic.List<PRT_LUCKY_WHEEL_ARG.CItemDropDefine> _Drops = new global::System.Collections.Generic.List<PRT_LUCKY_WHEEL_ARG.CItemDropDefine>();
            [global::ProtoBuf.ProtoMemberAttribute(2, Name = @"Drops", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public global::System.Collections.Generic.List<PRT_LUCKY_WHEEL_ARG.CItemDropDefine> Drops
            {
                get { return _Drops; }
            }
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
        /// <summary>
        /// A drop is the innermost level and holds no list of its own.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"CItemDropDefine")]
        public class CItemDropDefine : global::ProtoBuf.IExtensible
        {
            private string _Name;
            [global::ProtoBuf.ProtoMemberAttribute(1, Name = @"Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string Name
            {
                get { return _Name; }
                set { _Name = value; }
            }
            /// <summary>
            /// Money here is a 32-bit int, at most 2147483647, while PRT_GET_BONUS_ARG carries a
            /// long; a negative drop Money takes 10 bytes.
            /// </summary>
            private int _Money;
            [global::ProtoBuf.ProtoMemberAttribute(2, Name = @"Money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int Money
            {
                get { return _Money; }
                set { _Money = value; }
            }
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
        /// <summary>
        /// Unknown fields met at the wheel level are kept here, and each nested class keeps its
        /// own.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
