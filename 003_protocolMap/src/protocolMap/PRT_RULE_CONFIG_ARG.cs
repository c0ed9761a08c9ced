// A message class that the precompiled serializer reads and writes; its fields, types and
// numbers follow that serializer.
namespace protocolMap
{
    /// <summary>
    /// A rule configuration for one GameType, made of four top-level lists: symbol definitions,
    /// odds sets, pay lines and reel grid sets. Entries carry an explicit Index rather than relying
    /// on list position, and a reel grid set carries OddsSetIndex and PayLineIndex numbers. Nothing
    /// in these classes checks those numbers, keeps Index values unique or orders the lists by
    /// them.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"PRT_RULE_CONFIG_ARG")]
    public class PRT_RULE_CONFIG_ARG : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// GameType is a plain int at tag 1, carried as is.
        /// </summary>
        private int _GameType;
        [global::ProtoBuf.ProtoMemberAttribute(1, Name = @"GameType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int GameType
        {
            get { return _GameType; }
            set { _GameType = value; }
        }
        /// <summary>
        /// SymbolDefines has no setter; reading appends one CSymbolDefine per tag-2 entry in wire
        /// order, and an empty list writes nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<PRT_RULE_CONFIG_ARG.CSymbolDefine> _SymbolDefines = new global::System.Collections.Generic.List<PRT_RULE_CONFIG_ARG.CSymbolDefine>();
        [global::ProtoBuf.ProtoMemberAttribute(2, Name = @"SymbolDefines", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PRT_RULE_CONFIG_ARG.CSymbolDefine> SymbolDefines
        {
            get { return _SymbolDefines; }
        }
        /// <summary>
        /// Pay values sit four levels deep, at SymbolOddsSets[s].SymbolOdds[k].Pays[p].Pay.
        /// </summary>
        private readonly global::System.Collections.Generic.List<PRT_RULE_CONFIG_ARG.CSymbolOddsSet> _SymbolOddsSets = new global::System.Collections.Generic.List<PRT_RULE_CONFIG_ARG.CSymbolOddsSet>();
        [global::ProtoBuf.ProtoMemberAttribute(3, Name = @"SymbolOddsSets", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PRT_RULE_CONFIG_ARG.CSymbolOddsSet> SymbolOddsSets
        {
            get { return _SymbolOddsSets; }
        }
        /// <summary>
        /// Each CPayLine is written as its own length-delimited entry under tag 4, with its
        /// LineDatas nested inside it.
        /// </summary>
        private readonly global::System.Collections.Generic.List<PRT_RULE_CONFIG_ARG.CPayLine> _PayLines = new global::System.Collections.Generic.List<PRT_RULE_CONFIG_ARG.CPayLine>();
        [global::ProtoBuf.ProtoMemberAttribute(4, Name = @"PayLines", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PRT_RULE_CONFIG_ARG.CPayLine> PayLines
        {
            get { return _PayLines; }
        }
        /// <summary>
        /// ReelGridSets keeps wire order, so a grid set's list position survives a round trip even
        /// where its Index differs from that position.
        /// </summary>
        private readonly global::System.Collections.Generic.List<PRT_RULE_CONFIG_ARG.CReelGridSet> _ReelGridSets = new global::System.Collections.Generic.List<PRT_RULE_CONFIG_ARG.CReelGridSet>();
        [global::ProtoBuf.ProtoMemberAttribute(5, Name = @"ReelGridSets", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PRT_RULE_CONFIG_ARG.CReelGridSet> ReelGridSets
        {
            get { return _ReelGridSets; }
        }
        /// <summary>
        /// The declaration order of these nested classes has no effect on the wire; only the member
        /// numbers do.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"CPayLine")]
        public class CPayLine : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// Index is carried as data and need not equal the pay line's position in PayLines.
            /// </summary>
            private int _Index;
            [global::ProtoBuf.ProtoMemberAttribute(1, Name = @"Index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int Index
            {
                get { return _Index; }
                set { _Index = value; }
            }
            /// <summary>
            /// As a worked size, a CPayLineData with 3 Points bytes is key 10 ((1 &lt;&lt; 3) | 2),
            /// length 3 and the 3 bytes, 5 bytes in all. Inside CPayLine it adds key 18 ((2
            /// &lt;&lt; 3) | 2) and length 5, for 7 bytes in all.
            /// </summary>
            private readonly global::System.Collections.Generic.List<PRT_RULE_CONFIG_ARG.CPayLineData> _LineDatas = new global::System.Collections.Generic.List<PRT_RULE_CONFIG_ARG.CPayLineData>();
            [global::ProtoBuf.ProtoMemberAttribute(2, Name = @"LineDatas", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public global::System.Collections.Generic.List<PRT_RULE_CONFIG_ARG.CPayLineData> LineDatas
            {
                get { return _LineDatas; }
            }
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
        /// <summary>
        /// Wrapping the byte array in its own message lets each entry of LineDatas carry a whole
        /// array.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"CPayLineData")]
        public class CPayLineData : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// Each byte of Points holds a value from 0 to 255. The setter keeps the given array,
            /// so later changes to it change what is written, and a null Points is left out and
            /// reads back as null.
            /// </summary>
            private byte[] _Points;
            [global::ProtoBuf.ProtoMemberAttribute(1, Name = @"Points", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public byte[] Points
            {
                get { return _Points; }
                set { _Points = value; }
            }
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
        /// <summary>
        /// In this message, CReelData appears only as the entries of CReelGridSet.Reels.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"CReelData")]
        public class CReelData : global::ProtoBuf.IExtensible
        {
            private int _Index;
            [global::ProtoBuf.ProtoMemberAttribute(1, Name = @"Index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int Index
            {
                get { return _Index; }
                set { _Index = value; }
            }
            /// <summary>
            /// Nothing here ties RowNum to the number of values in Reels.
            /// </summary>
            private int _RowNum;
            [global::ProtoBuf.ProtoMemberAttribute(2, Name = @"RowNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int RowNum
            {
                get { return _RowNum; }
                set { _RowNum = value; }
            }
            /// <summary>
            /// Reels is a repeated int without packing, so each value gets its own key. Five values
            /// from 0 to 127 take 5 × (1 key byte + 1 value byte) = 10 bytes, and each negative
            /// value takes 11.
            /// </summary>
            private readonly global::System.Collections.Generic.List<int> _Reels = new global::System.Collections.Generic.List<int>();
            [global::ProtoBuf.ProtoMemberAttribute(3, Name = @"Reels", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public global::System.Collections.Generic.List<int> Reels
            {
                get { return _Reels; }
            }
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
        /// <summary>
        /// Field numbers 1 to 5 belong to this class alone. Its Reels at 5 is a list of CReelData
        /// messages, while CReelData.Reels at 3 is a list of ints: two different fields that share
        /// one name.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"CReelGridSet")]
        public class CReelGridSet : global::ProtoBuf.IExtensible
        {
            private int _Index;
            [global::ProtoBuf.ProtoMemberAttribute(1, Name = @"Index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int Index
            {
                get { return _Index; }
                set { _Index = value; }
            }
            private string _Name;
            [global::ProtoBuf.ProtoMemberAttribute(2, Name = @"Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string Name
            {
                get { return _Name; }
                set { _Name = value; }
            }
            /// <summary>
            /// OddsSetIndex and PayLineIndex are plain ints; nothing in this class checks that any
            /// odds set or pay line carries a matching Index, and either may be negative.
            /// </summary>
            private int _OddsSetIndex;
            [global::ProtoBuf.ProtoMemberAttribute(3, Name = @"OddsSetIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int OddsSetIndex
            {
                get { return _OddsSetIndex; }
                set { _OddsSetIndex = value; }
            }
            private int _PayLineIndex;
            [global::ProtoBuf.ProtoMemberAttribute(4, Name = @"PayLineIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int PayLineIndex
            {
                get { return _PayLineIndex; }
                set { _PayLineIndex = value; }
            }
            /// <summary>
            /// Reels cannot be replaced; each CReelData is appended in wire order, and an empty
            /// list writes nothing.
            /// </summary>
            private readonly global::System.Collections.Generic.List<PRT_RULE_CONFIG_ARG.CReelData> _Reels = new global::System.Collections.Generic.List<PRT_RULE_CONFIG_ARG.CReelData>();
            [global::ProtoBuf.ProtoMemberAttribute(5, Name = @"Reels", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public global::System.Collections.Generic.List<PRT_RULE_CONFIG_ARG.CReelData> Reels
            {
                get { return _Reels; }
            }
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
        /// <summary>
        /// A symbol definition's Index is data, not its list position, and two entries may share
        /// one.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"CSymbolDefine")]
        public class CSymbolDefine : global::ProtoBuf.IExtensible
        {
            private int _Index;
            [global::ProtoBuf.ProtoMemberAttribute(1, Name = @"Index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int Index
            {
                get { return _Index; }
                set { _Index = value; }
            }
            /// <summary>
            /// Type is a plain int, not an enum, so any value passes through unchanged.
            /// </summary>
            private int _Type;
            [global::ProtoBuf.ProtoMemberAttribute(2, Name = @"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int Type
            {
                get { return _Type; }
                set { _Type = value; }
            }
            private string _Name;
            [global::ProtoBuf.ProtoMemberAttribute(3, Name = @"Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string Name
            {
                get { return _Name; }
                set { _Name = value; }
            }
            /// <summary>
            /// Name and Icon are separate strings; a null one is left out and reads back as null.
            /// </summary>
            private string _Icon;
            [global::ProtoBuf.ProtoMemberAttribute(4, Name = @"Icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string Icon
            {
                get { return _Icon; }
                set { _Icon = value; }
            }
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
        /// <summary>
        /// CSymbolOddsData is the middle level of the odds tree: one set holds many of these, and
        /// each holds a list of pay entries.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"CSymbolOddsData")]
        public class CSymbolOddsData : global::ProtoBuf.IExtensible
        {
            private int _Index;
            [global::ProtoBuf.ProtoMemberAttribute(1, Name = @"Index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int Index
            {
                get { return _Index; }
                set { _Index = value; }
            }
            /// <summary>
            /// An entry with no pays writes nothing under tag 2 and reads back with an empty list,
            /// not null.
            /// </summary>
            private readonly global::System.Collections.Generic.List<PRT_RULE_CONFIG_ARG.CSymbolOddsPayData> _Pays = new global::System.Collections.Generic.List<PRT_RULE_CONFIG_ARG.CSymbolOddsPayData>();
            [global::ProtoBuf.ProtoMemberAttribute(2, Name = @"Pays", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public global::System.Collections.Generic.List<PRT_RULE_CONFIG_ARG.CSymbolOddsPayData> Pays
            {
                get { return _Pays; }
            }
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
        /// <summary>
        /// The innermost level of the odds tree, an Index and a Pay, both signed ints.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"CSymbolOddsPayData")]
        public class CSymbolOddsPayData : global::ProtoBuf.IExtensible
        {
            private int _Index;
            [global::ProtoBuf.ProtoMemberAttribute(1, Name = @"Index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int Index
            {
                get { return _Index; }
                set { _Index = value; }
            }
            /// <summary>
            /// Pay is a 32-bit int, at most 2147483647; a negative Pay takes 10 bytes.
            /// </summary>
            private int _Pay;
            [global::ProtoBuf.ProtoMemberAttribute(2, Name = @"Pay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int Pay
            {
                get { return _Pay; }
                set { _Pay = value; }
            }
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
        /// <summary>
        /// Nothing here keys SymbolOddsSets by Index, so finding an odds set by its Index means
        /// searching the list.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"CSymbolOddsSet")]
        public class CSymbolOddsSet : global::ProtoBuf.IExtensible
        {
            private int _Index;
            [global::ProtoBuf.ProtoMemberAttribute(1, Name = @"Index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int Index
            {
                get { return _Index; }
                set { _Index = value; }
            }
            private string _Name;
            [global::ProtoBuf.ProtoMemberAttribute(2, Name = @"Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string Name
            {
                get { return _Name; }
                set { _Name = value; }
            }
            /// <summary>
            /// SymbolOdds keeps wire order and can only be filled, not replaced.
            /// </summary>
            private readonly global::System.Collections.Generic.List<PRT_RULE_CONFIG_ARG.CSymbolOddsData> _SymbolOdds = new global::System.Collections.Generic.List<PRT_RULE_CONFIG_ARG.CSymbolOddsData>();
            [global::ProtoBuf.ProtoMemberAttribute(3, Name = @"SymbolOdds", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public global::System.Collections.Generic.List<PRT_RULE_CONFIG_ARG.CSymbolOddsData> SymbolOdds
            {
                get { return _SymbolOdds; }
            }
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
        /// <summary>
        /// Unknown fields met at the top level are kept here. Each nested class keeps its own
        /// store, so a field unknown inside a CReelData stays with that CReelData.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
