/*
 * Groups a list of nested IAPItem entries with a required IAPType and an optional Banner string in
 * the protobuf-net message PRT_REQ_IAP_ARG. The items live in a read-only list, and each is
 * written as its own length-delimited field 2. IAPItem has only optional fields, each initialized
 * to the same value as its DefaultValue. A field left at that value is therefore not sent and
 * reads back unchanged.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace protocolMap
{
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"PRT_REQ_IAP_ARG")]
    public class PRT_REQ_IAP_ARG : global::ProtoBuf.IExtensible
    {
        private IAPType _Type;
        /// <summary>
        /// The list is created with the object and never replaced, so deserialization and callers
        /// both append to this one list. An empty list writes nothing.
        /// </summary>
        private readonly List<IAPItem> _Items = new List<IAPItem>();
        /// <summary>
        /// Banner starts as "" to match its DefaultValue, so an unset banner is left off the wire.
        /// </summary>
        private string _Banner = "";
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public IAPType Type
        {
            get { return _Type; }
            set { _Type = value; }
        }
        [global::ProtoBuf.ProtoMember(2, Name = @"Items", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<IAPItem> Items
        {
            get { return _Items; }
        }

        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = @"Banner", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Banner
        {
            get { return _Banner; }
            set { _Banner = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        /// <summary>
        /// IAPItem is the nested contract for one list entry. Its field numbers 1 to 7 belong to it
        /// alone and do not clash with the outer message's.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"IAPItem")]
        public class IAPItem : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// Every field below starts at the same value as its DefaultValue, so a new IAPItem
            /// serializes to zero bytes until something is changed.
            /// </summary>
            private string _Id = "";
            /// <summary>
            /// A long with TwosComplement is a plain varint, so an Amount up to 127 takes one byte
            /// and a negative one takes ten.
            /// </summary>
            private long _Amount = 0L;
            private int _Free = 0;
            private int _Vp = 0;
            /// <summary>
            /// A bool goes out as a one-byte varint and only when true, since false is its default.
            /// </summary>
            private bool _Sale = false;
            /// <summary>
            /// Price and PriceTW are written only when non-zero. Zero matches the DefaultValue and
            /// reads back as 0 when the field is absent.
            /// </summary>
            private double _Price = 0;
            private double _PriceTW = 0;
            [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"Id", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string Id
            {
                get { return _Id; }
                set { _Id = value; }
            }
            [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"Amount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(long))]
            public long Amount
            {
                get { return _Amount; }
                set { _Amount = value; }
            }
            [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = @"Free", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int Free
            {
                get { return _Free; }
                set { _Free = value; }
            }
            [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name = @"Vp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int Vp
            {
                get { return _Vp; }
                set { _Vp = value; }
            }
            [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name = @"Sale", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue(default(bool))]
            public bool Sale
            {
                get { return _Sale; }
                set { _Sale = value; }
            }
            [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name = @"Price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(double))]
            public double Price
            {
                get { return _Price; }
                set { _Price = value; }
            }
            [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name = @"PriceTW", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(double))]
            public double PriceTW
            {
                get { return _PriceTW; }
                set { _PriceTW = value; }
            }
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
    }
}
