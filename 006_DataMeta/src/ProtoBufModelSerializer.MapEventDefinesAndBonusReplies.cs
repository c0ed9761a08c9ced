/*
 * Converts several protocol message types to and from the protobuf wire format through
 * protobuf-net's low-level ProtoReader and ProtoWriter: an event's client definition with its
 * buttons and key/value pairs, a list of event item ids, three fever levels, a bonus message with
 * its reward items, and the head of a leaderboard message. Each Write checks for the exact runtime
 * type, emits the known fields under fixed field numbers, and appends any stored extension data
 * last. Each Read loops over field headers until the current message ends. It creates its instance
 * lazily, keeps unknown fields as extension data, and hands nested messages to the matching Read
 * overload between StartSubItem and EndSubItem. Nested writers and readers call each other, so
 * every Write has a Read that decodes the same field numbers.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;
using ProtoBuf;

public sealed partial class ProtoBufModelSerializer : TypeModel
{
    /// <summary>
    /// Builds or fills a CClientDefine from the reader's current message. Field 1 sets PicBG, field
    /// 2 adds repeated CBtnDefine entries, and any other field number becomes extension data.
    /// Passing null, as the nested callers do, makes the method allocate the instance itself.
    /// </summary>
    private static protocolMap.PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine Read(protocolMap.PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine value, ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, so the loop
        // stops at the bounds set by the caller's StartSubItem or at the end of the stream.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    // The instance is only allocated once a field arrives, and NoteObject
                    // registers it with the reader before any field is assigned, so the reader's
                    // object tracking sees the same object that is then filled and returned.
                    if ((object)value == null)
                    {
                        protocolMap.PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine created = new protocolMap.PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine();
                        ProtoReader.NoteObject(created, source);
                        value = created;
                    }
                    string picBG = source.ReadString();
                    // A null string does not overwrite a PicBG that is already set on an instance
                    // passed in by the caller.
                    if (picBG != null)
                    {
                        value.PicBG = picBG;
                    }
                    continue;
                case 2:
                    if ((object)value == null)
                    {
                        protocolMap.PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine created = new protocolMap.PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine();
                        ProtoReader.NoteObject(created, source);
                        value = created;
                    }
                    List<protocolMap.PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine.CBtnDefine> btnDefines = value.BtnDefines;
                    if (btnDefines == null)
                    {
                        btnDefines = new List<protocolMap.PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine.CBtnDefine>();
                    }
                    // Keeping the field number lets TryReadFieldHeader consume each directly
                    // following header with the same number in this one pass. A header with any
                    // other number is left for the outer loop. For example, three consecutive
                    // field 2 entries give three iterations and three buttons.
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        List<protocolMap.PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine.CBtnDefine> target = btnDefines;
                        // StartSubItem reads the length prefix and limits the reader to that
                        // nested message. EndSubItem must run after the nested Read to skip to the
                        // end of that message and restore the outer limit, and the token pairs the
                        // two calls.
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        // Null is passed, so each wire entry yields a newly created CBtnDefine
                        // rather than reusing an earlier one.
                        protocolMap.PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine.CBtnDefine btnDefine = Read((protocolMap.PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine.CBtnDefine)null, source);
                        ProtoReader.EndSubItem(token, source);
                        target.Add(btnDefine);
                    } while (source.TryReadFieldHeader(fieldNumber));
                    continue;
                default:
                    if ((object)value == null)
                    {
                        protocolMap.PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine created = new protocolMap.PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine();
                        ProtoReader.NoteObject(created, source);
                        value = created;
                    }
                    // Unknown field numbers are stored on the object as extension data instead of
                    // being dropped, so the AppendExtensionData call at the end of a Write can
                    // emit them again.
                    source.AppendExtensionData((IExtensible)value);
                    continue;
            }
        }
        // A message with no fields at all still produces a fresh, registered instance, so this
        // Read never returns null.
        if ((object)value == null)
        {
            protocolMap.PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine created = new protocolMap.PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine();
            ProtoReader.NoteObject(created, source);
            value = created;
        }
        return value;
    }
    /// <summary>
    /// Writes a CBtnDefine in field order: Title as field 1, each ExtValues entry as field 2, then
    /// the stored extension data. The matching Read decodes the same numbers.
    /// </summary>
    private static void Write(protocolMap.PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine.CBtnDefine value, ProtoWriter dest)
    {
        // Only the exact type is accepted. Any subclass makes ThrowUnexpectedSubtype throw,
        // because this writer emits only this type's own fields.
        if ((object)value.GetType() != typeof(protocolMap.PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine.CBtnDefine))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine.CBtnDefine), value.GetType());
        }
        string title = value.Title;
        // A null or empty Title is not written, so a reader receives no field 1 and never assigns
        // Title in that case.
        if (title != null && title != "")
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(title, dest);
        }
        List<protocolMap.PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine.CExtValue> extValues = value.ExtValues;
        if (extValues != null)
        {
            // Each element goes out as its own length-delimited field 2 entry. An empty list
            // writes nothing, exactly like a null list.
            foreach (protocolMap.PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine.CExtValue extValue in extValues)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                // StartSubItem and EndSubItem bracket the nested Write so that the length prefix
                // covers exactly the bytes written between them. Writing to dest outside that pair
                // would corrupt the nesting.
                SubItemToken token = ProtoWriter.StartSubItem(extValue, dest);
                Write(extValue, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        // Extension data is appended after all known fields, so fields that were not understood on
        // reading are written out again.
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Reads a CBtnDefine: field 1 sets Title, field 2 adds repeated CExtValue entries, and any
    /// other field becomes extension data. Like the other readers, it never returns null.
    /// </summary>
    private static protocolMap.PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine.CBtnDefine Read(protocolMap.PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine.CBtnDefine value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if ((object)value == null)
                    {
                        protocolMap.PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine.CBtnDefine created = new protocolMap.PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine.CBtnDefine();
                        ProtoReader.NoteObject(created, source);
                        value = created;
                    }
                    string title = source.ReadString();
                    // A null string leaves any Title already present on a caller-supplied instance
                    // in place.
                    if (title != null)
                    {
                        value.Title = title;
                    }
                    continue;
                case 2:
                    if ((object)value == null)
                    {
                        protocolMap.PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine.CBtnDefine created = new protocolMap.PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine.CBtnDefine();
                        ProtoReader.NoteObject(created, source);
                        value = created;
                    }
                    List<protocolMap.PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine.CExtValue> extValues = value.ExtValues;
                    if (extValues == null)
                    {
                        extValues = new List<protocolMap.PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine.CExtValue>();
                    }
                    // Consecutive field 2 headers are consumed here in one run. A field 2 entry
                    // that comes after some other field starts a new run through the outer switch.
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        List<protocolMap.PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine.CExtValue> target = extValues;
                        // Each key/value pair is its own length-delimited sub-message, decoded
                        // within the token's bounds by the CExtValue reader.
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        protocolMap.PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine.CExtValue extValue = Read((protocolMap.PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine.CExtValue)null, source);
                        ProtoReader.EndSubItem(token, source);
                        target.Add(extValue);
                    } while (source.TryReadFieldHeader(fieldNumber));
                    continue;
                default:
                    if ((object)value == null)
                    {
                        protocolMap.PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine.CBtnDefine created = new protocolMap.PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine.CBtnDefine();
                        ProtoReader.NoteObject(created, source);
                        value = created;
                    }
                    source.AppendExtensionData((IExtensible)value);
                    continue;
            }
        }
        if ((object)value == null)
        {
            protocolMap.PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine.CBtnDefine created = new protocolMap.PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine.CBtnDefine();
            ProtoReader.NoteObject(created, source);
            value = created;
        }
        return value;
    }
    /// <summary>
    /// Writes one key/value pair. Unlike Title above, key and value are skipped only when null, so
    /// an empty string is still emitted as a zero-length field 1 or 2.
    /// </summary>
    private static void Write(protocolMap.PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine.CExtValue value, ProtoWriter dest)
    {
        if ((object)value.GetType() != typeof(protocolMap.PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine.CExtValue))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine.CExtValue), value.GetType());
        }
        string key = value.key;
        if (key != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(key, dest);
        }
        string text = value.value;
        if (text != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(text, dest);
        }
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Reads one key/value pair: field 1 sets key and field 2 sets value. Null strings leave
    /// existing values alone, and unknown fields are kept as extension data.
    /// </summary>
    private static protocolMap.PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine.CExtValue Read(protocolMap.PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine.CExtValue value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if ((object)value == null)
                    {
                        protocolMap.PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine.CExtValue created = new protocolMap.PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine.CExtValue();
                        ProtoReader.NoteObject(created, source);
                        value = created;
                    }
                    string key = source.ReadString();
                    if (key != null)
                    {
                        value.key = key;
                    }
                    continue;
                case 2:
                    if ((object)value == null)
                    {
                        protocolMap.PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine.CExtValue created = new protocolMap.PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine.CExtValue();
                        ProtoReader.NoteObject(created, source);
                        value = created;
                    }
                    string text = source.ReadString();
                    if (text != null)
                    {
                        value.value = text;
                    }
                    continue;
                default:
                    if ((object)value == null)
                    {
                        protocolMap.PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine.CExtValue created = new protocolMap.PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine.CExtValue();
                        ProtoReader.NoteObject(created, source);
                        value = created;
                    }
                    source.AppendExtensionData((IExtensible)value);
                    continue;
            }
        }
        if ((object)value == null)
        {
            protocolMap.PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine.CExtValue created = new protocolMap.PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine.CExtValue();
            ProtoReader.NoteObject(created, source);
            value = created;
        }
        return value;
    }
    /// <summary>
    /// Writes the ItemDatas integers unpacked, with a separate field 1 header for each element. For
    /// example, [5, 9] becomes header 1, varint 5, header 1, varint 9.
    /// </summary>
    private static void Write(protocolMap.PRT_EVENT_ITEM_DATA_ARG value, ProtoWriter dest)
    {
        if ((object)value.GetType() != typeof(protocolMap.PRT_EVENT_ITEM_DATA_ARG))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.PRT_EVENT_ITEM_DATA_ARG), value.GetType());
        }
        List<int> itemDatas = value.ItemDatas;
        if (itemDatas != null)
        {
            foreach (int itemData in itemDatas)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                // WriteInt32 uses varint encoding, so a negative id takes the full ten bytes that
                // protobuf uses for sign-extended varints.
                ProtoWriter.WriteInt32(itemData, dest);
            }
        }
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Reads ItemDatas. Field 1 is accepted both unpacked, as the Write above produces, and packed,
    /// so either encoding of the list decodes the same way.
    /// </summary>
    private static protocolMap.PRT_EVENT_ITEM_DATA_ARG Read(protocolMap.PRT_EVENT_ITEM_DATA_ARG value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if ((object)value == null)
                    {
                        protocolMap.PRT_EVENT_ITEM_DATA_ARG created = new protocolMap.PRT_EVENT_ITEM_DATA_ARG();
                        ProtoReader.NoteObject(created, source);
                        value = created;
                    }
                    List<int> itemDatas = value.ItemDatas;
                    if (itemDatas == null)
                    {
                        itemDatas = new List<int>();
                    }
                    // A length-delimited wire type on this repeated int field means the packed
                    // form: one block that holds varints with no headers of their own. Any other
                    // wire type means each element carries its own header.
                    if (source.WireType != WireType.String)
                    {
                        // In the unpacked form, TryReadFieldHeader keeps consuming directly
                        // following field 1 headers, so a run of ids is read in one pass.
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            itemDatas.Add(source.ReadInt32());
                        } while (source.TryReadFieldHeader(fieldNumber));
                    }
                    else
                    {
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        // HasSubValue stays true while bytes remain inside the packed block. A
                        // block of length 0 adds no elements.
                        while (ProtoReader.HasSubValue(WireType.Variant, source))
                        {
                            itemDatas.Add(source.ReadInt32());
                        }
                        ProtoReader.EndSubItem(token, source);
                    }
                    continue;
                default:
                    if ((object)value == null)
                    {
                        protocolMap.PRT_EVENT_ITEM_DATA_ARG created = new protocolMap.PRT_EVENT_ITEM_DATA_ARG();
                        ProtoReader.NoteObject(created, source);
                        value = created;
                    }
                    source.AppendExtensionData((IExtensible)value);
                    continue;
            }
        }
        if ((object)value == null)
        {
            protocolMap.PRT_EVENT_ITEM_DATA_ARG created = new protocolMap.PRT_EVENT_ITEM_DATA_ARG();
            ProtoReader.NoteObject(created, source);
            value = created;
        }
        return value;
    }
    /// <summary>
    /// Writes the three fever values as fields 1, 2 and 3. All three are written every time, even
    /// when they are zero, unlike the Id and Num fields of the bonus Item.
    /// </summary>
    private static void Write(protocolMap.PRT_FEVER_LEVEL_ARG value, ProtoWriter dest)
    {
        if ((object)value.GetType() != typeof(protocolMap.PRT_FEVER_LEVEL_ARG))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.PRT_FEVER_LEVEL_ARG), value.GetType());
        }
        int fever1 = value.Fever1;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(fever1, dest);
        int fever2 = value.Fever2;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(fever2, dest);
        int fever3 = value.Fever3;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(fever3, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Reads fields 1 to 3 into Fever1 to Fever3. If a field number appears more than once, the
    /// last value read wins, because each read overwrites the property.
    /// </summary>
    private static protocolMap.PRT_FEVER_LEVEL_ARG Read(protocolMap.PRT_FEVER_LEVEL_ARG value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            // One local is shared by all three cases, because each case assigns it just before
            // copying it into its property.
            int fever;
            switch (num)
            {
                case 1:
                    if ((object)value == null)
                    {
                        protocolMap.PRT_FEVER_LEVEL_ARG created = new protocolMap.PRT_FEVER_LEVEL_ARG();
                        ProtoReader.NoteObject(created, source);
                        value = created;
                    }
                    fever = source.ReadInt32();
                    value.Fever1 = fever;
                    continue;
                case 2:
                    if ((object)value == null)
                    {
                        protocolMap.PRT_FEVER_LEVEL_ARG created = new protocolMap.PRT_FEVER_LEVEL_ARG();
                        ProtoReader.NoteObject(created, source);
                        value = created;
                    }
                    fever = source.ReadInt32();
                    value.Fever2 = fever;
                    continue;
                case 3:
                    if ((object)value == null)
                    {
                        protocolMap.PRT_FEVER_LEVEL_ARG created = new protocolMap.PRT_FEVER_LEVEL_ARG();
                        ProtoReader.NoteObject(created, source);
                        value = created;
                    }
                    fever = source.ReadInt32();
                    value.Fever3 = fever;
                    continue;
                default:
                    if ((object)value == null)
                    {
                        protocolMap.PRT_FEVER_LEVEL_ARG created = new protocolMap.PRT_FEVER_LEVEL_ARG();
                        ProtoReader.NoteObject(created, source);
                        value = created;
                    }
                    source.AppendExtensionData((IExtensible)value);
                    continue;
            }
        }
        if ((object)value == null)
        {
            protocolMap.PRT_FEVER_LEVEL_ARG created = new protocolMap.PRT_FEVER_LEVEL_ARG();
            ProtoReader.NoteObject(created, source);
            value = created;
        }
        return value;
    }
    /// <summary>
    /// Writes a bonus message: Type as field 1, Money as field 2, Action as field 3 when it is
    /// neither null nor empty, each Items entry as a nested field 4, then extension data.
    /// </summary>
    private static void Write(protocolMap.PRT_GET_BONUS_ARG value, ProtoWriter dest)
    {
        if ((object)value.GetType() != typeof(protocolMap.PRT_GET_BONUS_ARG))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.PRT_GET_BONUS_ARG), value.GetType());
        }
        // The field 1 header is written before the switch maps Type to its fixed wire number. For
        // example, MONEY becomes 6. Any value outside the seven named members reaches
        // ThrowEnumException after the header has already been emitted.
        protocolMap.BonusType bonusType = value.Type;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch (bonusType)
        {
            case protocolMap.BonusType.TIME_REWARD:
                ProtoWriter.WriteInt32(1, dest);
                break;
            case protocolMap.BonusType.RETURN:
                ProtoWriter.WriteInt32(2, dest);
                break;
            case protocolMap.BonusType.LEACERBOARD:
                ProtoWriter.WriteInt32(3, dest);
                break;
            case protocolMap.BonusType.FREE_POINTS:
                ProtoWriter.WriteInt32(4, dest);
                break;
            case protocolMap.BonusType.POINTS:
                ProtoWriter.WriteInt32(5, dest);
                break;
            case protocolMap.BonusType.MONEY:
                ProtoWriter.WriteInt32(6, dest);
                break;
            case protocolMap.BonusType.LUCKY_WHEEL:
                ProtoWriter.WriteInt32(7, dest);
                break;
            default:
                ProtoWriter.ThrowEnumException(dest, bonusType);
                break;
        }
        // Money is always written, as an int64 varint, even when it is zero.
        long money = value.Money;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt64(money, dest);
        string action = value.Action;
        if (action != null && action != "")
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            ProtoWriter.WriteString(action, dest);
        }
        // Each reward item is a separate length-delimited field 4 entry, encoded by the Item
        // writer below between the sub-item calls.
        List<protocolMap.PRT_GET_BONUS_ARG.Item> items = value.Items;
        if (items != null)
        {
            foreach (protocolMap.PRT_GET_BONUS_ARG.Item item in items)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                Write(item, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Reads a bonus message: field 1 Type, field 2 Money, field 3 Action, repeated field 4 Items,
    /// and any other field as extension data. It never returns null.
    /// </summary>
    private static protocolMap.PRT_GET_BONUS_ARG Read(protocolMap.PRT_GET_BONUS_ARG value, ProtoReader source)
    {
        protocolMap.BonusType bonusType = default(protocolMap.BonusType);
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if ((object)value == null)
                    {
                        protocolMap.PRT_GET_BONUS_ARG created = new protocolMap.PRT_GET_BONUS_ARG();
                        ProtoReader.NoteObject(created, source);
                        value = created;
                    }
                    // Maps the wire number back to the enum with the same table the writer uses,
                    // so 3 becomes LEACERBOARD. Numbers outside 1 to 7 go to the reader's
                    // ThrowEnumException, and Type is not assigned from them.
                    int rawType = source.ReadInt32();
                    switch (rawType)
                    {
                        case 1:
                            bonusType = protocolMap.BonusType.TIME_REWARD;
                            break;
                        case 2:
                            bonusType = protocolMap.BonusType.RETURN;
                            break;
                        case 3:
                            bonusType = protocolMap.BonusType.LEACERBOARD;
                            break;
                        case 4:
                            bonusType = protocolMap.BonusType.FREE_POINTS;
                            break;
                        case 5:
                            bonusType = protocolMap.BonusType.POINTS;
                            break;
                        case 6:
                            bonusType = protocolMap.BonusType.MONEY;
                            break;
                        case 7:
                            bonusType = protocolMap.BonusType.LUCKY_WHEEL;
                            break;
                        default:
                            source.ThrowEnumException(typeof(protocolMap.BonusType), rawType);
                            break;
                    }
                    value.Type = bonusType;
                    continue;
                case 2:
                    if ((object)value == null)
                    {
                        protocolMap.PRT_GET_BONUS_ARG created = new protocolMap.PRT_GET_BONUS_ARG();
                        ProtoReader.NoteObject(created, source);
                        value = created;
                    }
                    // Money is read as a 64-bit varint to match the WriteInt64 in the writer.
                    long money = source.ReadInt64();
                    value.Money = money;
                    continue;
                case 3:
                    if ((object)value == null)
                    {
                        protocolMap.PRT_GET_BONUS_ARG created = new protocolMap.PRT_GET_BONUS_ARG();
                        ProtoReader.NoteObject(created, source);
                        value = created;
                    }
                    string action = source.ReadString();
                    if (action != null)
                    {
                        value.Action = action;
                    }
                    continue;
                case 4:
                    if ((object)value == null)
                    {
                        protocolMap.PRT_GET_BONUS_ARG created = new protocolMap.PRT_GET_BONUS_ARG();
                        ProtoReader.NoteObject(created, source);
                        value = created;
                    }
                    List<protocolMap.PRT_GET_BONUS_ARG.Item> items = value.Items;
                    if (items == null)
                    {
                        items = new List<protocolMap.PRT_GET_BONUS_ARG.Item>();
                    }
                    // A run of consecutive field 4 headers is consumed here, and each entry is
                    // decoded by the Item reader inside its own sub-item bounds.
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        List<protocolMap.PRT_GET_BONUS_ARG.Item> target = items;
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        protocolMap.PRT_GET_BONUS_ARG.Item item = Read((protocolMap.PRT_GET_BONUS_ARG.Item)null, source);
                        ProtoReader.EndSubItem(token, source);
                        target.Add(item);
                    } while (source.TryReadFieldHeader(fieldNumber));
                    continue;
                default:
                    if ((object)value == null)
                    {
                        protocolMap.PRT_GET_BONUS_ARG created = new protocolMap.PRT_GET_BONUS_ARG();
                        ProtoReader.NoteObject(created, source);
                        value = created;
                    }
                    source.AppendExtensionData((IExtensible)value);
                    continue;
            }
        }
        if ((object)value == null)
        {
            protocolMap.PRT_GET_BONUS_ARG created = new protocolMap.PRT_GET_BONUS_ARG();
            ProtoReader.NoteObject(created, source);
            value = created;
        }
        return value;
    }
    /// <summary>
    /// Writes one reward item. Id as field 1 and Num as field 2 are each left out when zero, so a
    /// reader receives no header for them and does not assign them.
    /// </summary>
    private static void Write(protocolMap.PRT_GET_BONUS_ARG.Item value, ProtoWriter dest)
    {
        if ((object)value.GetType() != typeof(protocolMap.PRT_GET_BONUS_ARG.Item))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.PRT_GET_BONUS_ARG.Item), value.GetType());
        }
        int id = value.Id;
        if (id != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(id, dest);
        }
        int count = value.Num;
        if (count != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(count, dest);
        }
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Reads one reward item: field 1 sets Id and field 2 sets Num. Other fields become extension
    /// data, and an empty sub-message still yields a fresh Item.
    /// </summary>
    private static protocolMap.PRT_GET_BONUS_ARG.Item Read(protocolMap.PRT_GET_BONUS_ARG.Item value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            // One local carries the decoded value for whichever of the two cases is running,
            // before it is assigned to Id or Num.
            int number;
            switch (num)
            {
                case 1:
                    if ((object)value == null)
                    {
                        protocolMap.PRT_GET_BONUS_ARG.Item created = new protocolMap.PRT_GET_BONUS_ARG.Item();
                        ProtoReader.NoteObject(created, source);
                        value = created;
                    }
                    number = source.ReadInt32();
                    value.Id = number;
                    continue;
                case 2:
                    if ((object)value == null)
                    {
                        protocolMap.PRT_GET_BONUS_ARG.Item created = new protocolMap.PRT_GET_BONUS_ARG.Item();
                        ProtoReader.NoteObject(created, source);
                        value = created;
                    }
                    number = source.ReadInt32();
                    value.Num = number;
                    continue;
                default:
                    if ((object)value == null)
                    {
                        protocolMap.PRT_GET_BONUS_ARG.Item created = new protocolMap.PRT_GET_BONUS_ARG.Item();
                        ProtoReader.NoteObject(created, source);
                        value = created;
                    }
                    source.AppendExtensionData((IExtensible)value);
                    continue;
            }
        }
        if ((object)value == null)
        {
            protocolMap.PRT_GET_BONUS_ARG.Item created = new protocolMap.PRT_GET_BONUS_ARG.Item();
            ProtoReader.NoteObject(created, source);
            value = created;
        }
        return value;
    }
    /// <summary>
    /// Writes a leaderboard message: Type mapped to wire numbers 1 to 6, each Items entry as a
    /// nested field 2, RemainTime as field 3 only when it is non-zero, then extension data.
    /// </summary>
    private static void Write(protocolMap.PRT_GET_LEADERBOARD_ARG value, ProtoWriter dest)
    {
        if ((object)value.GetType() != typeof(protocolMap.PRT_GET_LEADERBOARD_ARG))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.PRT_GET_LEADERBOARD_ARG), value.GetType());
        }
        // Type is always written, and the switch fixes each member's wire number. For example,
        // OVERALL becomes 4. A value outside the six named members makes ThrowEnumException throw
        // after the field 1 header has been written.
        protocolMap.LeaderBoardType boardType = value.Type;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch (boardType)
        {
            case protocolMap.LeaderBoardType.ALL:
                ProtoWriter.WriteInt32(1, dest);
                break;
            case protocolMap.LeaderBoardType.CURRENT:
                ProtoWriter.WriteInt32(2, dest);
                break;
            case protocolMap.LeaderBoardType.LAST:
                ProtoWriter.WriteInt32(3, dest);
                break;
            case protocolMap.LeaderBoardType.OVERALL:
                ProtoWriter.WriteInt32(4, dest);
                break;
            case protocolMap.LeaderBoardType.NEW_ALL:
                ProtoWriter.WriteInt32(5, dest);
                break;
            case protocolMap.LeaderBoardType.GAME_CURRENT:
                ProtoWriter.WriteInt32(6, dest);
                break;
            default:
                ProtoWriter.ThrowEnumException(dest, boardType);
                break;
        }
        // Each entry goes out as its own length-delimited field 2 sub-message, using the
        // LeaderBoardItem overload of Write between the sub-item calls. An empty or null list
        // writes nothing.
        List<protocolMap.LeaderBoardItem> items = value.Items;
        if (items != null)
        {
            foreach (protocolMap.LeaderBoardItem item in items)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                Write(item, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        // RemainTime is written as an unsigned varint and skipped when it is 0, so a reader
        // receives no field 3 for a zero value.
        uint remainTime = value.RemainTime;
        if (remainTime != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(remainTime, dest);
        }
        ProtoWriter.AppendExtensionData(value, dest);
    }
}
