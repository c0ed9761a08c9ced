/*
 * Serializes four message types and their nested entries to and from the protobuf wire format, one
 * Write and one Read per type, all built on the ProtoWriter and ProtoReader calls of protobuf-net.
 * Each Write emits fields in ascending field-number order, wraps every nested entry in a
 * length-delimited sub-item and delegates that entry to the Write overload for its type. Each Read
 * loops over field headers until the current message ends, creates its target object lazily on the
 * first field, and falls back to an empty object when no fields arrive. Unknown fields are kept as
 * extension data on read and written back at the end of each Write.
 */
using System;
using System.Collections.Generic;
using protocolMap;

public sealed partial class ProtoBufModelSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Emits Type as field 1, each Items entry as field 2 and Banner as field 3, then any extension
    /// data. The argument must be non-null, because the first call is a.GetType() and that throws a
    /// NullReferenceException on null.
    /// </summary>
    private static void Write(PRT_REQ_IAP_ARG a, ProtoBuf.ProtoWriter b)
    {
        // Only the exact declared type is accepted: a derived instance makes
        // ThrowUnexpectedSubtype throw, because only the fields known to this method would reach
        // the wire.
        if(a.GetType() != typeof(PRT_REQ_IAP_ARG))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PRT_REQ_IAP_ARG), a.GetType());
        IAPType effectiveValue = a.Type;
        // Type carries no default check, so field 1 is written on every call, including for
        // NORMAL.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
        // Each enum member maps to a fixed wire number. SALES, for example, becomes field 1 with
        // varint 2, which is the bytes 0x08 0x02, since the key is (1 << 3) | 0.
        switch(effectiveValue)
        {
            case IAPType.NORMAL:
                ProtoBuf.ProtoWriter.WriteInt32((int)1, b);
                break;
            case IAPType.SALES:
                ProtoBuf.ProtoWriter.WriteInt32((int)2, b);
                break;
            case IAPType.MYCARD:
                ProtoBuf.ProtoWriter.WriteInt32((int)3, b);
                break;
            // Any value outside the three mapped members reaches ThrowEnumException, so a cast
            // integer such as (IAPType)9 fails here and writes no number.
            default:
                ProtoBuf.ProtoWriter.ThrowEnumException(b, effectiveValue);
                break;
        }

        // A null list writes nothing, and so does an empty one. Every entry otherwise produces its
        // own field 2, so three items make three repeated field-2 records, in list order.
        List<PRT_REQ_IAP_ARG.IAPItem> lstValues = a.Items;
        if(lstValues != null)
        {
            foreach(PRT_REQ_IAP_ARG.IAPItem item in lstValues)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, b);
                // StartSubItem and EndSubItem bracket the nested message so the writer can record
                // its length; a Write call placed outside that pair would corrupt the framing.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, b);
                Write(item, b);
                ProtoBuf.ProtoWriter.EndSubItem(token, b);
            }
        }
        // Both null and "" are skipped, so on the wire an empty banner cannot be told apart from
        // an absent one.
        if(a.Banner != null && a.Banner != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, b);
            ProtoBuf.ProtoWriter.WriteString(a.Banner, b);
        }
        // Unknown fields captured earlier by Read on this object are written back here, after the
        // known fields.
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Fills an existing object when a is non-null; otherwise one is created on the first field
    /// seen or after the loop. The reader must be positioned at the start of a message or sub-item.
    /// </summary>
    private static PRT_REQ_IAP_ARG Read(PRT_REQ_IAP_ARG a, ProtoBuf.ProtoReader b)
    {
        // Held outside the loop, but it is reset by every field-1 record before use; because an
        // unmapped number throws, the only values assigned to a.Type are the three mapped ones.
        IAPType effectiveValue = default(IAPType);
        int num;
        // ReadFieldHeader returns 0 at the end of the stream or current sub-item, which ends the
        // loop. When a field number repeats, its case runs again.
        while((num = b.ReadFieldHeader()) > 0)
            switch(num)
            {
                case 1:
                    // Each case starts with this same lazy creation, so the object only exists
                    // once data arrives. NoteObject registers it with the reader before any nested
                    // reads take place.
                    if(a == null)
                    {
                        PRT_REQ_IAP_ARG loc = new PRT_REQ_IAP_ARG();
                        ProtoBuf.ProtoReader.NoteObject(loc, b);
                        a = loc;
                    }
                    // This mirrors the Write mapping in reverse: wire 1, 2 and 3 become NORMAL,
                    // SALES and MYCARD.
                    int enumValue = b.ReadInt32();
                    switch(enumValue)
                    {
                        case 1:
                            effectiveValue = IAPType.NORMAL;
                            break;
                        case 2:
                            effectiveValue = IAPType.SALES;
                            break;
                        case 3:
                            effectiveValue = IAPType.MYCARD;
                            break;
                        // A wire value such as 0 or 4 throws here, so a message from a peer with
                        // extra enum members fails to read instead of being kept as extension
                        // data.
                        default:
                            b.ThrowEnumException(typeof(IAPType), enumValue);
                            break;
                    }
                    a.Type = effectiveValue;
                    break;
                case 2:
                    if(a == null)
                    {
                        PRT_REQ_IAP_ARG loc = new PRT_REQ_IAP_ARG();
                        ProtoBuf.ProtoReader.NoteObject(loc, b);
                        a = loc;
                    }
                    // Each entry is read from the list currently held by Items, or from a fresh
                    // list when Items is null.
                    List<PRT_REQ_IAP_ARG.IAPItem> lstValues = a.Items;
                    if(lstValues == null)
                        lstValues = new List<PRT_REQ_IAP_ARG.IAPItem>();
                    // Entries with the same field number that sit next to each other are read in
                    // one pass: TryReadFieldHeader consumes the next header only if it is field 2
                    // again. A field-2 entry that comes after other fields re-enters this case.
                    do
                    {
                        List<PRT_REQ_IAP_ARG.IAPItem> loc = lstValues;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(b);
                        // Passing null makes the nested Read create the entry, and its final
                        // fallback means the entry is never null, even for a zero-length sub-item.
                        PRT_REQ_IAP_ARG.IAPItem value = Read((PRT_REQ_IAP_ARG.IAPItem)null, b);
                        ProtoBuf.ProtoReader.EndSubItem(token, b);
                        loc.Add(value);
                    } while(b.TryReadFieldHeader(num));
                    break;
                case 3:
                    if(a == null)
                    {
                        PRT_REQ_IAP_ARG loc = new PRT_REQ_IAP_ARG();
                        ProtoBuf.ProtoReader.NoteObject(loc, b);
                        a = loc;
                    }
                    // A null result leaves Banner unchanged, so an earlier value survives. A later
                    // field 3 overwrites an earlier one.
                    string banner = b.ReadString();
                    if(banner != null)
                        a.Banner = banner;
                    break;
                // Any field number not handled above is stored on the object as extension data,
                // which the matching Write emits again.
                default:
                    if(a == null)
                    {
                        PRT_REQ_IAP_ARG loc = new PRT_REQ_IAP_ARG();
                        ProtoBuf.ProtoReader.NoteObject(loc, b);
                        a = loc;
                    }
                    b.AppendExtensionData(a);
                    break;
            }
        // A message with no fields at all still produces a registered, empty object, so callers
        // never get null back.
        if(a == null)
        {
            PRT_REQ_IAP_ARG loc = new PRT_REQ_IAP_ARG();
            ProtoBuf.ProtoReader.NoteObject(loc, b);
            a = loc;
        }
        return a;
    }

    /// <summary>
    /// Writes the seven item fields, skipping each one that equals its zero or empty default; Read
    /// leaves a property untouched when its field is absent.
    /// </summary>
    private static void Write(PRT_REQ_IAP_ARG.IAPItem a, ProtoBuf.ProtoWriter b)
    {
        if(a.GetType() != typeof(PRT_REQ_IAP_ARG.IAPItem))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PRT_REQ_IAP_ARG.IAPItem), a.GetType());
        // Null and empty Id are both omitted, the same rule that Banner follows.
        if(a.Id != null && a.Id != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, b);
            ProtoBuf.ProtoWriter.WriteString(a.Id, b);
        }
        // The string parses to 0, so an Amount of 0 is omitted while any other value, negative
        // ones included, is written as a varint.
        if(a.Amount != long.Parse("0"))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt64(a.Amount, b);
        }
        if(a.Free != int.Parse("0"))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(a.Free, b);
        }
        // Vp follows the same zero-skip rule as Free. A negative value is still written, and as a
        // signed int32 varint it takes ten bytes.
        if(a.Vp != int.Parse("0"))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(a.Vp, b);
        }
        // Only true is written. false is the default and is omitted.
        if(a.Sale != bool.Parse("false"))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteBoolean(a.Sale, b);
        }
        // The comparison is a double equality check against 0. That means -0.0 equals 0 and is
        // skipped, while NaN is not equal to 0 and is written as eight fixed bytes under field 6,
        // whose key is 49.
        if(a.Price != double.Parse("0"))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Fixed64, b);
            ProtoBuf.ProtoWriter.WriteDouble(a.Price, b);
        }
        // PriceTW follows the same rule as Price, under field 7.
        if(a.PriceTW != double.Parse("0"))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Fixed64, b);
            ProtoBuf.ProtoWriter.WriteDouble(a.PriceTW, b);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Reads item fields 1 to 7 into a or into a lazily created item. Numeric fields are assigned
    /// directly, so when a field repeats, the last value read wins.
    /// </summary>
    private static PRT_REQ_IAP_ARG.IAPItem Read(PRT_REQ_IAP_ARG.IAPItem a, ProtoBuf.ProtoReader b)
    {
        int num;
        while((num = b.ReadFieldHeader()) > 0)
            switch(num)
            {
                case 1:
                    if(a == null)
                    {
                        PRT_REQ_IAP_ARG.IAPItem loc = new PRT_REQ_IAP_ARG.IAPItem();
                        ProtoBuf.ProtoReader.NoteObject(loc, b);
                        a = loc;
                    }
                    string id = b.ReadString();
                    if(id != null)
                        a.Id = id;
                    break;
                case 2:
                    if(a == null)
                    {
                        PRT_REQ_IAP_ARG.IAPItem loc = new PRT_REQ_IAP_ARG.IAPItem();
                        ProtoBuf.ProtoReader.NoteObject(loc, b);
                        a = loc;
                    }
                    // Field 2 was written with WriteInt64, so it is read back as a 64-bit value;
                    // reading it as int32 would overflow for amounts above int.MaxValue.
                    long amount = b.ReadInt64();
                    a.Amount = amount;
                    break;
                case 3:
                    if(a == null)
                    {
                        PRT_REQ_IAP_ARG.IAPItem loc = new PRT_REQ_IAP_ARG.IAPItem();
                        ProtoBuf.ProtoReader.NoteObject(loc, b);
                        a = loc;
                    }
                    int free = b.ReadInt32();
                    a.Free = free;
                    break;
                case 4:
                    if(a == null)
                    {
                        PRT_REQ_IAP_ARG.IAPItem loc = new PRT_REQ_IAP_ARG.IAPItem();
                        ProtoBuf.ProtoReader.NoteObject(loc, b);
                        a = loc;
                    }
                    int vp = b.ReadInt32();
                    a.Vp = vp;
                    break;
                case 5:
                    if(a == null)
                    {
                        PRT_REQ_IAP_ARG.IAPItem loc = new PRT_REQ_IAP_ARG.IAPItem();
                        ProtoBuf.ProtoReader.NoteObject(loc, b);
                        a = loc;
                    }
                    bool sale = b.ReadBoolean();
                    a.Sale = sale;
                    break;
                case 6:
                    if(a == null)
                    {
                        PRT_REQ_IAP_ARG.IAPItem loc = new PRT_REQ_IAP_ARG.IAPItem();
                        ProtoBuf.ProtoReader.NoteObject(loc, b);
                        a = loc;
                    }
                    // Fields 6 and 7 were written as Fixed64 doubles, so ReadDouble consumes
                    // exactly eight bytes for each.
                    double price = b.ReadDouble();
                    a.Price = price;
                    break;
                case 7:
                    if(a == null)
                    {
                        PRT_REQ_IAP_ARG.IAPItem loc = new PRT_REQ_IAP_ARG.IAPItem();
                        ProtoBuf.ProtoReader.NoteObject(loc, b);
                        a = loc;
                    }
                    double priceTW = b.ReadDouble();
                    a.PriceTW = priceTW;
                    break;
                default:
                    if(a == null)
                    {
                        PRT_REQ_IAP_ARG.IAPItem loc = new PRT_REQ_IAP_ARG.IAPItem();
                        ProtoBuf.ProtoReader.NoteObject(loc, b);
                        a = loc;
                    }
                    b.AppendExtensionData(a);
                    break;
            }
        if(a == null)
        {
            PRT_REQ_IAP_ARG.IAPItem loc = new PRT_REQ_IAP_ARG.IAPItem();
            ProtoBuf.ProtoReader.NoteObject(loc, b);
            a = loc;
        }
        return a;
    }

    /// <summary>
    /// The only known field is the repeated GameTypeDatas list, written as field 1 with one
    /// sub-item per entry. A null or empty list writes only extension data.
    /// </summary>
    private static void Write(PRT_ROBOT_CMD_UPDATE_ARG a, ProtoBuf.ProtoWriter b)
    {
        if(a.GetType() != typeof(PRT_ROBOT_CMD_UPDATE_ARG))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PRT_ROBOT_CMD_UPDATE_ARG), a.GetType());
        List<PRT_ROBOT_CMD_UPDATE_ARG.GameTypeData> lstValues = a.GameTypeDatas;
        if(lstValues != null)
        {
            foreach(PRT_ROBOT_CMD_UPDATE_ARG.GameTypeData item in lstValues)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, b);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, b);
                Write(item, b);
                ProtoBuf.ProtoWriter.EndSubItem(token, b);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Mirrors the Write: field-1 sub-items are read through the GameTypeData Read and added entry
    /// by entry, and other fields become extension data.
    /// </summary>
    private static PRT_ROBOT_CMD_UPDATE_ARG Read(PRT_ROBOT_CMD_UPDATE_ARG a, ProtoBuf.ProtoReader b)
    {
        int num;
        while((num = b.ReadFieldHeader()) > 0)
            switch(num)
            {
                case 1:
                    if(a == null)
                    {
                        PRT_ROBOT_CMD_UPDATE_ARG loc = new PRT_ROBOT_CMD_UPDATE_ARG();
                        ProtoBuf.ProtoReader.NoteObject(loc, b);
                        a = loc;
                    }
                    List<PRT_ROBOT_CMD_UPDATE_ARG.GameTypeData> lstValues = a.GameTypeDatas;
                    if(lstValues == null)
                        lstValues = new List<PRT_ROBOT_CMD_UPDATE_ARG.GameTypeData>();
                    // As in the IAP request, only adjacent field-1 records are consumed in one
                    // pass. Each one is framed by its own StartSubItem and EndSubItem.
                    do
                    {
                        List<PRT_ROBOT_CMD_UPDATE_ARG.GameTypeData> loc = lstValues;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(b);
                        PRT_ROBOT_CMD_UPDATE_ARG.GameTypeData value = Read((PRT_ROBOT_CMD_UPDATE_ARG.GameTypeData)null, b);
                        ProtoBuf.ProtoReader.EndSubItem(token, b);
                        loc.Add(value);
                    } while(b.TryReadFieldHeader(num));
                    break;
                default:
                    if(a == null)
                    {
                        PRT_ROBOT_CMD_UPDATE_ARG loc = new PRT_ROBOT_CMD_UPDATE_ARG();
                        ProtoBuf.ProtoReader.NoteObject(loc, b);
                        a = loc;
                    }
                    b.AppendExtensionData(a);
                    break;
            }
        if(a == null)
        {
            PRT_ROBOT_CMD_UPDATE_ARG loc = new PRT_ROBOT_CMD_UPDATE_ARG();
            ProtoBuf.ProtoReader.NoteObject(loc, b);
            a = loc;
        }
        return a;
    }

    /// <summary>
    /// Unlike the IAP item, all three integers are written on every call, even when they are zero.
    /// An all-zero entry still encodes as 0x08 0x00 0x10 0x00 0x18 0x00.
    /// </summary>
    private static void Write(PRT_ROBOT_CMD_UPDATE_ARG.GameTypeData a, ProtoBuf.ProtoWriter b)
    {
        if(a.GetType() != typeof(PRT_ROBOT_CMD_UPDATE_ARG.GameTypeData))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PRT_ROBOT_CMD_UPDATE_ARG.GameTypeData), a.GetType());
        int gameType = a.GameType;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(gameType, b);
        int totalPlayerNum = a.TotalPlayerNum;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(totalPlayerNum, b);
        int totalMachineNum = a.TotalMachineNum;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(totalMachineNum, b);
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Reads fields 1 to 3 as int32 values into a or into a lazily created entry. A field missing
    /// from the wire leaves its property unchanged.
    /// </summary>
    private static PRT_ROBOT_CMD_UPDATE_ARG.GameTypeData Read(PRT_ROBOT_CMD_UPDATE_ARG.GameTypeData a, ProtoBuf.ProtoReader b)
    {
        int num;
        while((num = b.ReadFieldHeader()) > 0)
            switch(num)
            {
                case 1:
                    if(a == null)
                    {
                        PRT_ROBOT_CMD_UPDATE_ARG.GameTypeData loc = new PRT_ROBOT_CMD_UPDATE_ARG.GameTypeData();
                        ProtoBuf.ProtoReader.NoteObject(loc, b);
                        a = loc;
                    }
                    int gameType = b.ReadInt32();
                    a.GameType = gameType;
                    break;
                case 2:
                    if(a == null)
                    {
                        PRT_ROBOT_CMD_UPDATE_ARG.GameTypeData loc = new PRT_ROBOT_CMD_UPDATE_ARG.GameTypeData();
                        ProtoBuf.ProtoReader.NoteObject(loc, b);
                        a = loc;
                    }
                    int totalPlayerNum = b.ReadInt32();
                    a.TotalPlayerNum = totalPlayerNum;
                    break;
                case 3:
                    if(a == null)
                    {
                        PRT_ROBOT_CMD_UPDATE_ARG.GameTypeData loc = new PRT_ROBOT_CMD_UPDATE_ARG.GameTypeData();
                        ProtoBuf.ProtoReader.NoteObject(loc, b);
                        a = loc;
                    }
                    int totalMachineNum = b.ReadInt32();
                    a.TotalMachineNum = totalMachineNum;
                    break;
                default:
                    if(a == null)
                    {
                        PRT_ROBOT_CMD_UPDATE_ARG.GameTypeData loc = new PRT_ROBOT_CMD_UPDATE_ARG.GameTypeData();
                        ProtoBuf.ProtoReader.NoteObject(loc, b);
                        a = loc;
                    }
                    b.AppendExtensionData(a);
                    break;
            }
        if(a == null)
        {
            PRT_ROBOT_CMD_UPDATE_ARG.GameTypeData loc = new PRT_ROBOT_CMD_UPDATE_ARG.GameTypeData();
            ProtoBuf.ProtoReader.NoteObject(loc, b);
            a = loc;
        }
        return a;
    }

    /// <summary>
    /// Writes GameType as field 1, unconditionally, and then four repeated nested lists as fields 2
    /// to 5, in that order. Each list is skipped when null.
    /// </summary>
    private static void Write(PRT_RULE_CONFIG_ARG a, ProtoBuf.ProtoWriter b)
    {
        if(a.GetType() != typeof(PRT_RULE_CONFIG_ARG))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PRT_RULE_CONFIG_ARG), a.GetType());
        int gameType = a.GameType;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(gameType, b);
        List<PRT_RULE_CONFIG_ARG.CSymbolDefine> lstValues0 = a.SymbolDefines;
        if(lstValues0 != null)
        {
            // The index loop and the foreach loops below give the same result: one field-numbered
            // sub-item per entry, in list order.
            for(int i0 = 0; i0 < lstValues0.Count; i0++)
            {
                PRT_RULE_CONFIG_ARG.CSymbolDefine item = lstValues0[i0];
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, b);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, b);
                Write(item, b);
                ProtoBuf.ProtoWriter.EndSubItem(token, b);
            }
        }
        // Each CSymbolOddsSet is written as field 3 and handed to the Write overload for that type
        // inside its own sub-item.
        List<PRT_RULE_CONFIG_ARG.CSymbolOddsSet> lstValues1 = a.SymbolOddsSets;
        if(lstValues1 != null)
        {
            foreach(PRT_RULE_CONFIG_ARG.CSymbolOddsSet item in lstValues1)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, b);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, b);
                Write(item, b);
                ProtoBuf.ProtoWriter.EndSubItem(token, b);
            }
        }
        List<PRT_RULE_CONFIG_ARG.CPayLine> lstValues2 = a.PayLines;
        if(lstValues2 != null)
        {
            foreach(PRT_RULE_CONFIG_ARG.CPayLine item in lstValues2)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, b);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, b);
                Write(item, b);
                ProtoBuf.ProtoWriter.EndSubItem(token, b);
            }
        }
        // Reel grid sets come last as field 5, so the known fields appear in ascending order
        // before any extension data.
        List<PRT_RULE_CONFIG_ARG.CReelGridSet> lstValues3 = a.ReelGridSets;
        if(lstValues3 != null)
        {
            foreach(PRT_RULE_CONFIG_ARG.CReelGridSet item in lstValues3)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, b);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, b);
                Write(item, b);
                ProtoBuf.ProtoWriter.EndSubItem(token, b);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Each of the four list fields is read with the same lazy creation and adjacent-header loop.
    /// Only field 1 is a scalar, and repeats of it overwrite.
    /// </summary>
    private static PRT_RULE_CONFIG_ARG Read(PRT_RULE_CONFIG_ARG a, ProtoBuf.ProtoReader b)
    {
        int num;
        while((num = b.ReadFieldHeader()) > 0)
            switch(num)
            {
                case 1:
                    if(a == null)
                    {
                        PRT_RULE_CONFIG_ARG loc = new PRT_RULE_CONFIG_ARG();
                        ProtoBuf.ProtoReader.NoteObject(loc, b);
                        a = loc;
                    }
                    int gameType = b.ReadInt32();
                    a.GameType = gameType;
                    break;
                case 2:
                    if(a == null)
                    {
                        PRT_RULE_CONFIG_ARG loc = new PRT_RULE_CONFIG_ARG();
                        ProtoBuf.ProtoReader.NoteObject(loc, b);
                        a = loc;
                    }
                    // This list and the three that follow are each built from the property's
                    // current list, or from a new list when the property is null.
                    List<PRT_RULE_CONFIG_ARG.CSymbolDefine> lstValues0 = a.SymbolDefines;
                    if(lstValues0 == null)
                        lstValues0 = new List<PRT_RULE_CONFIG_ARG.CSymbolDefine>();
                    do
                    {
                        List<PRT_RULE_CONFIG_ARG.CSymbolDefine> loc = lstValues0;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(b);
                        PRT_RULE_CONFIG_ARG.CSymbolDefine value = Read((PRT_RULE_CONFIG_ARG.CSymbolDefine)null, b);
                        ProtoBuf.ProtoReader.EndSubItem(token, b);
                        loc.Add(value);
                    } while(b.TryReadFieldHeader(num));
                    break;
                case 3:
                    if(a == null)
                    {
                        PRT_RULE_CONFIG_ARG loc = new PRT_RULE_CONFIG_ARG();
                        ProtoBuf.ProtoReader.NoteObject(loc, b);
                        a = loc;
                    }
                    List<PRT_RULE_CONFIG_ARG.CSymbolOddsSet> lstValues1 = a.SymbolOddsSets;
                    if(lstValues1 == null)
                        lstValues1 = new List<PRT_RULE_CONFIG_ARG.CSymbolOddsSet>();
                    do
                    {
                        List<PRT_RULE_CONFIG_ARG.CSymbolOddsSet> loc = lstValues1;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(b);
                        PRT_RULE_CONFIG_ARG.CSymbolOddsSet value = Read((PRT_RULE_CONFIG_ARG.CSymbolOddsSet)null, b);
                        ProtoBuf.ProtoReader.EndSubItem(token, b);
                        loc.Add(value);
                    } while(b.TryReadFieldHeader(num));
                    break;
                case 4:
                    if(a == null)
                    {
                        PRT_RULE_CONFIG_ARG loc = new PRT_RULE_CONFIG_ARG();
                        ProtoBuf.ProtoReader.NoteObject(loc, b);
                        a = loc;
                    }
                    List<PRT_RULE_CONFIG_ARG.CPayLine> lstValues2 = a.PayLines;
                    if(lstValues2 == null)
                        lstValues2 = new List<PRT_RULE_CONFIG_ARG.CPayLine>();
                    do
                    {
                        List<PRT_RULE_CONFIG_ARG.CPayLine> loc = lstValues2;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(b);
                        PRT_RULE_CONFIG_ARG.CPayLine value = Read((PRT_RULE_CONFIG_ARG.CPayLine)null, b);
                        ProtoBuf.ProtoReader.EndSubItem(token, b);
                        loc.Add(value);
                    } while(b.TryReadFieldHeader(num));
                    break;
                case 5:
                    if(a == null)
                    {
                        PRT_RULE_CONFIG_ARG loc = new PRT_RULE_CONFIG_ARG();
                        ProtoBuf.ProtoReader.NoteObject(loc, b);
                        a = loc;
                    }
                    List<PRT_RULE_CONFIG_ARG.CReelGridSet> lstValues3 = a.ReelGridSets;
                    if(lstValues3 == null)
                        lstValues3 = new List<PRT_RULE_CONFIG_ARG.CReelGridSet>();
                    do
                    {
                        List<PRT_RULE_CONFIG_ARG.CReelGridSet> loc = lstValues3;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(b);
                        PRT_RULE_CONFIG_ARG.CReelGridSet value = Read((PRT_RULE_CONFIG_ARG.CReelGridSet)null, b);
                        ProtoBuf.ProtoReader.EndSubItem(token, b);
                        loc.Add(value);
                    } while(b.TryReadFieldHeader(num));
                    break;
                default:
                    if(a == null)
                    {
                        PRT_RULE_CONFIG_ARG loc = new PRT_RULE_CONFIG_ARG();
                        ProtoBuf.ProtoReader.NoteObject(loc, b);
                        a = loc;
                    }
                    b.AppendExtensionData(a);
                    break;
            }
        // As in the other Read methods, an empty rule-config message yields a new registered
        // object and never null.
        if(a == null)
        {
            PRT_RULE_CONFIG_ARG loc = new PRT_RULE_CONFIG_ARG();
            ProtoBuf.ProtoReader.NoteObject(loc, b);
            a = loc;
        }
        return a;
    }

    /// <summary>
    /// Writes Index as field 1 only when it is non-zero, then each LineDatas entry as a field-2
    /// sub-item, then any extension data.
    /// </summary>
    private static void Write(PRT_RULE_CONFIG_ARG.CPayLine a, ProtoBuf.ProtoWriter b)
    {
        if(a.GetType() != typeof(PRT_RULE_CONFIG_ARG.CPayLine))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PRT_RULE_CONFIG_ARG.CPayLine), a.GetType());
        // An Index of 0 is omitted, so a reader leaves its Index property as it was.
        if(a.Index != int.Parse("0"))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(a.Index, b);
        }
        // A null list writes nothing. Otherwise every entry, including one whose own fields are
        // all default, gets its own field-2 record.
        List<PRT_RULE_CONFIG_ARG.CPayLineData> lstValues = a.LineDatas;
        if(lstValues != null)
        {
            foreach(PRT_RULE_CONFIG_ARG.CPayLineData item in lstValues)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, b);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, b);
                Write(item, b);
                ProtoBuf.ProtoWriter.EndSubItem(token, b);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
}
