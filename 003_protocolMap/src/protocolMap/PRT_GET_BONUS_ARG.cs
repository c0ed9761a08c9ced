// A message class that the precompiled serializer reads and writes; its fields, types and
// numbers follow that serializer.
namespace protocolMap
{
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"PRT_GET_BONUS_ARG")]
    public class PRT_GET_BONUS_ARG : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Type carries a BonusType value, written as its integer varint under field 1.
        /// </summary>
        private BonusType _Type;
        [global::ProtoBuf.ProtoMemberAttribute(1, Name = @"Type", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public BonusType Type
        {
            get { return _Type; }
            set { _Type = value; }
        }
        /// <summary>
        /// Money is a signed 64-bit value; a negative amount takes 10 bytes on the wire.
        /// </summary>
        private long _Money;
        [global::ProtoBuf.ProtoMemberAttribute(2, Name = @"Money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long Money
        {
            get { return _Money; }
            set { _Money = value; }
        }
        private string _Action;
        [global::ProtoBuf.ProtoMemberAttribute(3, Name = @"Action", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Action
        {
            get { return _Action; }
            set { _Action = value; }
        }
        /// <summary>
        /// Items has no setter, so callers add to the list; reading appends one Item for each tag-4
        /// entry, in wire order. An empty list writes nothing and reads back empty, not null.
        /// </summary>
        private readonly global::System.Collections.Generic.List<PRT_GET_BONUS_ARG.Item> _Items = new global::System.Collections.Generic.List<PRT_GET_BONUS_ARG.Item>();
        [global::ProtoBuf.ProtoMemberAttribute(4, Name = @"Items", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PRT_GET_BONUS_ARG.Item> Items
        {
            get { return _Items; }
        }
        /// <summary>
        /// Item numbers its own fields from 1, apart from the outer message, so Item's Id at 1 does
        /// not clash with Type at 1.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"Item")]
        public class Item : global::ProtoBuf.IExtensible
        {
            private int _Id;
            [global::ProtoBuf.ProtoMemberAttribute(1, Name = @"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int Id
            {
                get { return _Id; }
                set { _Id = value; }
            }
            /// <summary>
            /// Num is signed, and nothing here keeps it above zero.
            /// </summary>
            private int _Num;
            [global::ProtoBuf.ProtoMemberAttribute(2, Name = @"Num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int Num
            {
                get { return _Num; }
                set { _Num = value; }
            }
            /// <summary>
            /// Each Item keeps its own store of unknown fields, apart from the outer message's
            /// store.
            /// </summary>
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
