/*
 * Defines a protobuf-net message that is a tree of nested contracts. The root holds a list of
 * CEventDefine entries. Each entry may carry a CClientDefine with a background string and a list
 * of CBtnDefine buttons. Each button holds a title and a list of CExtValue key/value pairs. Apart
 * from the CExtValue pair, every scalar member is optional with a default. A member that equals
 * its default is left off the wire, and a missing member decodes back to the same default through
 * the field initializers.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
namespace protocolMap
{
    [Serializable, ProtoContract(Name="PRT_EVENT_DATA_ARG")]
    public class PRT_EVENT_DATA_ARG : IExtensible
    {
        /// <summary>
        /// Each CEventDefine is written as its own length-delimited tag-1 entry. An entry with Open
        /// false, ID 0 and no ClientDef encodes as an empty nested message. It still decodes as one
        /// list element.
        /// </summary>
        private readonly List<PRT_EVENT_DATA_ARG.CEventDefine> _EventDatas = new List<PRT_EVENT_DATA_ARG.CEventDefine>();
        [ProtoMember(1, Name="EventDatas", DataFormat=DataFormat.Default)]
        public List<PRT_EVENT_DATA_ARG.CEventDefine> EventDatas
        {
            get
            {
                return this._EventDatas;
            }
        }
        
        private IExtension extensionObject;
        /// <summary>
        /// Stores unknown tags at the root level so they survive re-serialization. The holder is
        /// created only when createIfMissing is true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
        
        /// <summary>
        /// Defines one list entry. Its three members are optional, and its own extension holder
        /// keeps unknown tags separately from the root's holder.
        /// </summary>
        [Serializable, ProtoContract(Name="CEventDefine")]
        public class CEventDefine : IExtensible
        {
            /// <summary>
            /// The default of false matches the field initializer. A closed entry therefore omits
            /// tag 1, and a reader that sees no tag 1 gets false.
            /// </summary>
            private bool _Open = false;
            [ProtoMember(1, IsRequired=false, Name="Open", DataFormat=DataFormat.Default), DefaultValue(false)]
            public bool Open
            {
                get
                {
                    return this._Open;
                }
                set
                {
                    this._Open = value;
                }
            }
            
            /// <summary>
            /// The ID is sent as a plain varint, so a negative value such as -1 takes ten bytes. A
            /// value of 0 is omitted and decodes as 0.
            /// </summary>
            private int _ID = 0;
            [ProtoMember(2, IsRequired=false, Name="ID", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
            public int ID
            {
                get
                {
                    return this._ID;
                }
                set
                {
                    this._ID = value;
                }
            }
            
            /// <summary>
            /// A null value writes no tag 3, and decoding a message without tag 3 leaves this null.
            /// Code reading ClientDef must handle null.
            /// </summary>
            private PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine _ClientDef = null;
            [ProtoMember(3, IsRequired=false, Name="ClientDef", DataFormat=DataFormat.Default), DefaultValue(null)]
            public PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine ClientDef
            {
                get
                {
                    return this._ClientDef;
                }
                set
                {
                    this._ClientDef = value;
                }
            }
            
            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
            }
            
            /// <summary>
            /// Defines the nested client data. Both of its members can be absent: PicBG then
            /// decodes as "" and BtnDefines as an empty list.
            /// </summary>
            [Serializable, ProtoContract(Name="CClientDefine")]
            public class CClientDefine : IExtensible
            {
                /// <summary>
                /// An empty string is the default and is not written. A decoded PicBG is never null
                /// unless a caller sets it to null.
                /// </summary>
                private string _PicBG = "";
                [ProtoMember(1, IsRequired=false, Name="PicBG", DataFormat=DataFormat.Default), DefaultValue("")]
                public string PicBG
                {
                    get
                    {
                        return this._PicBG;
                    }
                    set
                    {
                        this._PicBG = value;
                    }
                }
                
                /// <summary>
                /// Buttons keep their wire order. Each button is one tag-2 entry, and protobuf-net
                /// appends them to this readonly list.
                /// </summary>
                private readonly List<PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine.CBtnDefine> _BtnDefines = new List<PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine.CBtnDefine>();
                [ProtoMember(2, Name="BtnDefines", DataFormat=DataFormat.Default)]
                public List<PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine.CBtnDefine> BtnDefines
                {
                    get
                    {
                        return this._BtnDefines;
                    }
                }
                
                private IExtension extensionObject;
                IExtension IExtensible.GetExtensionObject(bool createIfMissing)
                {
                    return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
                }
                
                /// <summary>
                /// Defines one key/value pair. Unlike the other members in this file, both of its
                /// strings are required, so they are written even when empty.
                /// </summary>
                [Serializable, ProtoContract(Name="CExtValue")]
                public class CExtValue : IExtensible
                {
                    private string _key;
                    /// <summary>
                    /// A list of these pairs is not a map. Nothing here rejects two entries with
                    /// the same key, and both stay in ExtValues in their received order.
                    /// </summary>
                    [ProtoMember(1, IsRequired=true, Name="key", DataFormat=DataFormat.Default)]
                    public string key
                    {
                        get
                        {
                            return this._key;
                        }
                        set
                        {
                            this._key = value;
                        }
                    }
                    
                    private string _value;
                    [ProtoMember(2, IsRequired=true, Name="value", DataFormat=DataFormat.Default)]
                    public string value
                    {
                        get
                        {
                            return this._value;
                        }
                        set
                        {
                            this._value = value;
                        }
                    }
                    
                    private IExtension extensionObject;
                    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
                    {
                        return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
                    }
                }
                
                /// <summary>
                /// Defines one button. It has an optional title and any number of key/value pairs.
                /// </summary>
                [Serializable, ProtoContract(Name="CBtnDefine")]
                public class CBtnDefine : IExtensible
                {
                    private string _Title = "";
                    /// <summary>
                    /// The "" default means an untitled button writes no tag 1.
                    /// </summary>
                    [ProtoMember(1, IsRequired=false, Name="Title", DataFormat=DataFormat.Default), DefaultValue("")]
                    public string Title
                    {
                        get
                        {
                            return this._Title;
                        }
                        set
                        {
                            this._Title = value;
                        }
                    }
                    
                    /// <summary>
                    /// The list is readonly and filled in place during decoding. With no pairs, no
                    /// tag 2 is written.
                    /// </summary>
                    private readonly List<PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine.CExtValue> _ExtValues = new List<PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine.CExtValue>();
                    [ProtoMember(2, Name="ExtValues", DataFormat=DataFormat.Default)]
                    public List<PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine.CExtValue> ExtValues
                    {
                        get
                        {
                            return this._ExtValues;
                        }
                    }
                    
                    private IExtension extensionObject;
                    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
                    {
                        return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
                    }
                }
            }
        }
    }
}
