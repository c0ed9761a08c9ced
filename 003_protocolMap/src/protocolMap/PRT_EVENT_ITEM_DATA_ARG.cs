/*
 * Defines a protobuf-net message whose only content is a repeated list of integers under tag 1. An
 * empty list encodes as an empty message.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
namespace protocolMap
{
    [Serializable, ProtoContract(Name="PRT_EVENT_ITEM_DATA_ARG")]
    public class PRT_EVENT_ITEM_DATA_ARG : IExtensible
    {
        /// <summary>
        /// IsPacked is not set, so each integer goes out as its own tag-1 varint. Negative values
        /// take ten bytes each.
        /// </summary>
        private readonly List<int> _ItemDatas = new List<int>();
        [ProtoMember(1, Name="ItemDatas", DataFormat=DataFormat.TwosComplement)]
        public List<int> ItemDatas
        {
            get
            {
                return this._ItemDatas;
            }
        }
        
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
