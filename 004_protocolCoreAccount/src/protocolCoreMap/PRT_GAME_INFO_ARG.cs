// A message class that the precompiled serializer reads and writes; its fields, types and
// numbers follow that serializer.
namespace protocolCoreMap
{
    /// <summary>
    /// Version travels as tag 1 and Games as tag 2. Each Games entry is one nested GameInfo message
    /// with its own field numbers, separate from the outer ones.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"PRT_GAME_INFO_ARG")]
    public class PRT_GAME_INFO_ARG : global::ProtoBuf.IExtensible
    {
        private int _Version;
        [global::ProtoBuf.ProtoMemberAttribute(1, Name = @"Version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Version
        {
            get { return _Version; }
            set { _Version = value; }
        }
        /// <summary>
        /// The list is read-only and created with the object, so it is never null. A reader appends
        /// each repeated tag-2 entry rather than replacing the list, so merging into an existing
        /// instance adds to the games already there.
        /// </summary>
        private readonly global::System.Collections.Generic.List<PRT_GAME_INFO_ARG.GameInfo> _Games = new global::System.Collections.Generic.List<PRT_GAME_INFO_ARG.GameInfo>();
        [global::ProtoBuf.ProtoMemberAttribute(2, Name = @"Games", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PRT_GAME_INFO_ARG.GameInfo> Games
        {
            get { return _Games; }
        }
        /// <summary>
        /// GameInfo.Flags below is declared int, not this enum, so the enum only gives a name to
        /// the value 1. Nothing here ties the two together or limits which ints GameInfo.Flags can
        /// hold.
        /// </summary>
        [global::ProtoBuf.ProtoContractAttribute(Name = @"Flags")]
        public enum Flags
        {
            /// <summary>
            /// Value = 1 fixes the number used on the wire, independent of the member's position in
            /// the enum.
            /// </summary>
            [global::ProtoBuf.ProtoEnumAttribute(Name = @"Flags_Offline", Value = 1)]
            Flags_Offline = 1,
        }
        /// <summary>
        /// A new GameInfo has every string null, BundlePrefix empty and Flags 0. Tags 1 to 7 are
        /// strings, 8 is a repeated string list and 9 is an int.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"GameInfo")]
        public class GameInfo : global::ProtoBuf.IExtensible
        {
            private string _Id;
            [global::ProtoBuf.ProtoMemberAttribute(1, Name = @"Id", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string Id
            {
                get { return _Id; }
                set { _Id = value; }
            }
            private string _Title;
            [global::ProtoBuf.ProtoMemberAttribute(2, Name = @"Title", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string Title
            {
                get { return _Title; }
                set { _Title = value; }
            }
            private string _IconUrl;
            [global::ProtoBuf.ProtoMemberAttribute(3, Name = @"IconUrl", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string IconUrl
            {
                get { return _IconUrl; }
                set { _IconUrl = value; }
            }
            private string _GooglePlayUrl;
            [global::ProtoBuf.ProtoMemberAttribute(4, Name = @"GooglePlayUrl", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string GooglePlayUrl
            {
                get { return _GooglePlayUrl; }
                set { _GooglePlayUrl = value; }
            }
            private string _AppStoreUrl;
            [global::ProtoBuf.ProtoMemberAttribute(5, Name = @"AppStoreUrl", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string AppStoreUrl
            {
                get { return _AppStoreUrl; }
                set { _AppStoreUrl = value; }
            }
            private string _AndroidSchema;
            [global::ProtoBuf.ProtoMemberAttribute(6, Name = @"AndroidSchema", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string AndroidSchema
            {
                get { return _AndroidSchema; }
                set { _AndroidSchema = value; }
            }
            private string _IosSchema;
            [global::ProtoBuf.ProtoMemberAttribute(7, Name = @"IosSchema", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string IosSchema
            {
                get { return _IosSchema; }
                set { _IosSchema = value; }
            }
            /// <summary>
            /// Like Games, the list is read-only and never null. Each prefix is its own tag-8
            /// entry, so an empty list puts nothing on the wire and reads back as empty, not null.
            /// </summary>
            private readonly global::System.Collections.Generic.List<string> _BundlePrefix = new global::System.Collections.Generic.List<string>();
            [global::ProtoBuf.ProtoMemberAttribute(8, Name = @"BundlePrefix", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public global::System.Collections.Generic.List<string> BundlePrefix
            {
                get { return _BundlePrefix; }
            }
            private int _Flags;
            /// <summary>
            /// TwosComplement varint: a value of 1 takes one byte after its tag, and a negative one
            /// takes ten.
            /// </summary>
            [global::ProtoBuf.ProtoMemberAttribute(9, Name = @"Flags", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int Flags
            {
                get { return _Flags; }
                set { _Flags = value; }
            }
            /// <summary>
            /// Extension store for this nested message only. Unknown fields inside a GameInfo entry
            /// are kept here, apart from the outer message's store.
            /// </summary>
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
        /// <summary>
        /// Outer store: unknown fields at the top level of the message land here, never in a
        /// GameInfo entry.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
