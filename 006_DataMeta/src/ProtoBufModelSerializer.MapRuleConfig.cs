/*
 * Converts the rule-configuration message types to and from the protobuf wire format through
 * static Write and Read overloads, picked by parameter type, on a partial TypeModel subclass. Each
 * Write checks that the instance is exactly the declared type, emits its known fields in ascending
 * field-number order while skipping zero, null or empty values, wraps every nested message in a
 * length-delimited sub-item, and finishes with any stored extension data. Each Read loops over
 * field headers, creates its instance on the first field it meets, and hands nested messages to
 * the matching Read between StartSubItem and EndSubItem. Field numbers it does not recognise are
 * kept as extension data, so Write can emit them again.
 */
#pragma warning disable CS0612, CS1591

using System;

public sealed partial class ProtoBufModelSerializer : ProtoBuf.Meta.TypeModel
{
#pragma warning disable CS8785
    /// <summary>
    /// Returns the instance passed in if one is given; otherwise it creates one lazily. Field 1 is
    /// an int32 varint and field 2 is a repeated nested CPayLineData. Any other field number goes
    /// to extension data.
    /// </summary>
    private static protocolMap.PRT_RULE_CONFIG_ARG.CPayLine Read(protocolMap.PRT_RULE_CONFIG_ARG.CPayLine obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item. That ends the
        // loop, so a nested call stops at its own length boundary and does not read the parent's
        // fields.
        while((field = reader.ReadFieldHeader()) > 0)
        {
            int number;
            switch(field)
            {
                case 1:
                {
                    // The instance is created inside each case, not before the loop, so a
                    // caller-supplied obj is kept. NoteObject registers the new instance with the
                    // reader as soon as it exists.
                    if(obj == null)
                    {
                        obj = new protocolMap.PRT_RULE_CONFIG_ARG.CPayLine();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    // ReadInt32 decodes the varint. For example, the bytes 08 05 give field 1 with
                    // value 5, and Index becomes 5. A later field 1 in the same message overwrites
                    // the earlier value.
                    number = reader.ReadInt32();
                    obj.Index = number;
                    continue;
                }
                case 2:
                {
                    if(obj == null)
                    {
                        obj = new protocolMap.PRT_RULE_CONFIG_ARG.CPayLine();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    // New items are appended to the list the LineDatas property returns. Existing
                    // entries are not cleared, so reading into a populated object adds to it.
                    var list = obj.LineDatas;
                    if(list == null)
                    {
                        list = new System.Collections.Generic.List<protocolMap.PRT_RULE_CONFIG_ARG.CPayLineData>();
                    }
                    // The current field number is saved so that TryReadFieldHeader can pull in the
                    // following occurrences of field 2. With headers 12 .. 12 .. 12 back to back,
                    // all three items are read in this one case. An occurrence that comes after
                    // some other field enters the switch again later.
                    number = reader.FieldNumber;
                    do
                    {
                        var target = list;
                        // StartSubItem reads the length prefix and limits the reader to that many
                        // bytes. EndSubItem must follow with the same token, or the reader stays
                        // bounded inside the child message.
                        var token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // The null cast picks the CPayLineData overload of Read and makes it
                        // create a fresh child for each element instead of merging into an
                        // existing one.
                        var item = Read((protocolMap.PRT_RULE_CONFIG_ARG.CPayLineData)null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        target.Add(item);
                    } while(reader.TryReadFieldHeader(number));
                    continue;
                }
                default:
                {
                    if(obj == null)
                    {
                        obj = new protocolMap.PRT_RULE_CONFIG_ARG.CPayLine();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    // An unknown field is stored on obj rather than skipped. This is why Write
                    // ends with AppendExtensionData, which lets such fields survive a
                    // read-then-write round trip.
                    reader.AppendExtensionData(obj);
                    continue;
                }
            }
        }
        // A message with no fields, such as a zero-length sub-item, never enters a case. A new
        // instance is still made here, so Read never returns null.
        if(obj == null)
        {
            obj = new protocolMap.PRT_RULE_CONFIG_ARG.CPayLine();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }    private static void Write(protocolMap.PRT_RULE_CONFIG_ARG.CPayLineData obj, ProtoBuf.ProtoWriter writer)
    {
        // The check uses exact type equality, so an instance of a derived type is rejected rather
        // than written with only the base fields. GetType is called on obj directly, so obj must
        // not be null.
        if(((object)obj).GetType()!=typeof(protocolMap.PRT_RULE_CONFIG_ARG.CPayLineData))ThrowUnexpectedSubtype(typeof(protocolMap.PRT_RULE_CONFIG_ARG.CPayLineData), ((object)obj).GetType());
        {
            // Points is written only when non-null. An empty array still passes the check and is
            // written as field 1 with a zero length, header 0A followed by 00.
            var value = obj.Points;
            if(value!=null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteBytes(value, writer);
            }
        }
        // Extension data is written after the known fields. These are the unknown fields the Read
        // overload collected, so field order on output can differ from the order that came in.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }    private static protocolMap.PRT_RULE_CONFIG_ARG.CPayLineData Read(protocolMap.PRT_RULE_CONFIG_ARG.CPayLineData obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while((field = reader.ReadFieldHeader()) > 0)
        {
            switch(field)
            {
                case 1:
                {
                    if(obj == null)
                    {
                        obj = new protocolMap.PRT_RULE_CONFIG_ARG.CPayLineData();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    // The current Points array is passed in so the reader can append the new bytes
                    // to it. If field 1 appears twice in one message, the result holds both
                    // payloads in order. A null result leaves Points unchanged.
                    var bytes = ProtoBuf.ProtoReader.AppendBytes(obj.Points, reader);
                    if(bytes!=null)obj.Points = bytes;
                    continue;
                }
                default:
                {
                    if(obj == null)
                    {
                        obj = new protocolMap.PRT_RULE_CONFIG_ARG.CPayLineData();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData(obj);
                    continue;
                }
            }
        }
        // A CPayLineData sub-item with no fields, as an empty line entry would produce, still
        // comes back as a non-null instance here.
        if(obj == null)
        {
            obj = new protocolMap.PRT_RULE_CONFIG_ARG.CPayLineData();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }    private static void Write(protocolMap.PRT_RULE_CONFIG_ARG.CReelData obj, ProtoBuf.ProtoWriter writer)
    {
        // Fields 1 and 2 are single int32 varints, and field 3 is a repeated int32 written
        // unpacked, one header per element.
        if(((object)obj).GetType()!=typeof(protocolMap.PRT_RULE_CONFIG_ARG.CReelData))ThrowUnexpectedSubtype(typeof(protocolMap.PRT_RULE_CONFIG_ARG.CReelData), ((object)obj).GetType());
        {
            // Zero is the skip value for every int field in this file. With Index = 0 no bytes are
            // written for field 1, and a reader sees the field as absent.
            var value = obj.Index;
            if(value!=0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(value, writer);
            }
        }
        {
            var value = obj.RowNum;
            if(value!=0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(value, writer);
            }
        }
        {
            var value = obj.Reels;
            if(value!=null)
            {
                // Each element gets its own header byte, 18 (field 3 shifted left by 3, wire type
                // 0). For Reels = [1, 2] the output is 18 01 18 02. WriteInt32 encodes a negative
                // element as a ten-byte varint.
                foreach(int item in value)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                    ProtoBuf.ProtoWriter.WriteInt32(item, writer);
                }
            }
        }
        // Unknown fields collected by Read are written back after field 3.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }    private static protocolMap.PRT_RULE_CONFIG_ARG.CReelData Read(protocolMap.PRT_RULE_CONFIG_ARG.CReelData obj, ProtoBuf.ProtoReader reader)
    {
        // The overload for CReelData accepts field 3 in either encoding. Field 3 is unpacked as
        // varint headers, or packed as one length-delimited block. Fields 1 and 2 use the last
        // value seen.
        int field;
        while((field = reader.ReadFieldHeader()) > 0)
        {
            int number;
            switch(field)
            {
                case 1:
                {
                    if(obj == null)
                    {
                        obj = new protocolMap.PRT_RULE_CONFIG_ARG.CReelData();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    number = reader.ReadInt32();
                    obj.Index = number;
                    continue;
                }
                case 2:
                {
                    if(obj == null)
                    {
                        obj = new protocolMap.PRT_RULE_CONFIG_ARG.CReelData();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    number = reader.ReadInt32();
                    obj.RowNum = number;
                    continue;
                }
                case 3:
                {
                    if(obj == null)
                    {
                        obj = new protocolMap.PRT_RULE_CONFIG_ARG.CReelData();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    // Elements are appended to the list the Reels property returns, and any values
                    // it already held are kept in front of the new ones.
                    var list = obj.Reels;
                    if(list == null)
                    {
                        list = new System.Collections.Generic.List<int>();
                    }
                    // The wire type tells the two encodings apart. Header 18 (wire type 0) is one
                    // plain value per header, and header 1A (wire type 2) is a packed run.
                    if(reader.WireType != ProtoBuf.WireType.String)
                    {
                        // In the unpacked case, for the bytes 18 01 18 02 18 03, the first value
                        // is read here. TryReadFieldHeader then consumes the two following 18
                        // headers, so the list gains 1, 2, 3 in a single pass through the case.
                        number = reader.FieldNumber;
                        do
                        {
                            list.Add(reader.ReadInt32());
                        } while(reader.TryReadFieldHeader(number));
                    }
                    else
                    {
                        // In the packed case, for the bytes 1A 03 01 02 03, StartSubItem reads the
                        // length 3 and bounds the reader to the next three bytes.
                        var token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // HasSubValue stays true until the bounded bytes run out, so the three
                        // varints 01 02 03 are read as 1, 2, 3. EndSubItem then releases the
                        // bound.
                        while(ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
                        {
                            list.Add(reader.ReadInt32());
                        }
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    }
                    continue;
                }
                default:
                {
                    if(obj == null)
                    {
                        obj = new protocolMap.PRT_RULE_CONFIG_ARG.CReelData();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData(obj);
                    continue;
                }
            }
        }
        if(obj == null)
        {
            obj = new protocolMap.PRT_RULE_CONFIG_ARG.CReelData();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }    private static void Write(protocolMap.PRT_RULE_CONFIG_ARG.CReelGridSet obj, ProtoBuf.ProtoWriter writer)
    {
        // Writes the CReelGridSet fields in this order: Index, Name, OddsSetIndex and
        // PayLineIndex, then each CReelData in Reels as a nested field 5, then extension data.
        if(((object)obj).GetType()!=typeof(protocolMap.PRT_RULE_CONFIG_ARG.CReelGridSet))ThrowUnexpectedSubtype(typeof(protocolMap.PRT_RULE_CONFIG_ARG.CReelGridSet), ((object)obj).GetType());
        {
            var value = obj.Index;
            if(value!=0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(value, writer);
            }
        }
        {
            var value = obj.Name;
            // A null Name and an empty Name are both left out, so after a round trip the reader
            // cannot tell them apart. Only a non-empty string is written as a length-prefixed
            // field 2.
            if(value!=null&&!((string)value == ""))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(value, writer);
            }
        }
        {
            var value = obj.OddsSetIndex;
            if(value!=0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(value, writer);
            }
        }
        {
            var value = obj.PayLineIndex;
            if(value!=0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(value, writer);
            }
        }
        {
            var value = obj.Reels;
            if(value!=null)
            {
                // Each reel is its own field-5 entry with header 2A (field 5 shifted left by 3,
                // wire type 2). A list of three reels gives three separate sub-items. Nothing
                // marks where the list ends.
                foreach(var item in value)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
                    // StartSubItem and EndSubItem bracket the nested write so the child bytes get
                    // a length prefix, which is what wire type String requires. The token must be
                    // passed back to EndSubItem for each item in turn.
                    var token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                    // Because item is typed CReelData, this resolves to the CReelData overload of
                    // Write, which repeats the exact-type check on each element. A null entry in
                    // Reels would fail at its GetType call.
                    Write(item, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }    private static protocolMap.PRT_RULE_CONFIG_ARG.CReelGridSet Read(protocolMap.PRT_RULE_CONFIG_ARG.CReelGridSet obj, ProtoBuf.ProtoReader reader)
    {
        // Reads a CReelGridSet. Fields 1, 3 and 4 are int32 values, field 2 is a string, and field
        // 5 is a repeated nested CReelData.
        int field;
        while((field = reader.ReadFieldHeader()) > 0)
        {
            int number;
            switch(field)
            {
                case 1:
                {
                    if(obj == null)
                    {
                        obj = new protocolMap.PRT_RULE_CONFIG_ARG.CReelGridSet();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    number = reader.ReadInt32();
                    obj.Index = number;
                    continue;
                }
                case 2:
                {
                    if(obj == null)
                    {
                        obj = new protocolMap.PRT_RULE_CONFIG_ARG.CReelGridSet();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    // Name is assigned only when ReadString gives a non-null value, so a failed
                    // read leaves the existing Name as it was.
                    var name = reader.ReadString();
                    if(name!=null)
                    {
                        obj.Name = name;
                    }
                    continue;
                }
                case 3:
                {
                    if(obj == null)
                    {
                        obj = new protocolMap.PRT_RULE_CONFIG_ARG.CReelGridSet();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    number = reader.ReadInt32();
                    obj.OddsSetIndex = number;
                    continue;
                }
                case 4:
                {
                    if(obj == null)
                    {
                        obj = new protocolMap.PRT_RULE_CONFIG_ARG.CReelGridSet();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    number = reader.ReadInt32();
                    obj.PayLineIndex = number;
                    continue;
                }
                case 5:
                {
                    if(obj == null)
                    {
                        obj = new protocolMap.PRT_RULE_CONFIG_ARG.CReelGridSet();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    // CReelData items are appended to the list from the Reels property, and an
                    // existing list keeps its earlier entries.
                    var list = obj.Reels;
                    if(list == null)
                    {
                        list = new System.Collections.Generic.List<protocolMap.PRT_RULE_CONFIG_ARG.CReelData>();
                    }
                    // Consecutive field-5 entries are read together through TryReadFieldHeader.
                    // Entries separated by other fields are handled on later passes through the
                    // switch and appended in the order they arrive.
                    number = reader.FieldNumber;
                    do
                    {
                        var target = list;
                        var token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // The null cast selects the CReelData overload of Read. Inside the
                        // sub-item, that call accepts both packed and unpacked Reels.
                        var item = Read((protocolMap.PRT_RULE_CONFIG_ARG.CReelData)null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        target.Add(item);
                    } while(reader.TryReadFieldHeader(number));
                    continue;
                }
                default:
                {
                    if(obj == null)
                    {
                        obj = new protocolMap.PRT_RULE_CONFIG_ARG.CReelGridSet();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData(obj);
                    continue;
                }
            }
        }
        if(obj == null)
        {
            obj = new protocolMap.PRT_RULE_CONFIG_ARG.CReelGridSet();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }    private static void Write(protocolMap.PRT_RULE_CONFIG_ARG.CSymbolDefine obj, ProtoBuf.ProtoWriter writer)
    {
        // Writes a CSymbolDefine. Index and Type are int32 varints skipped at zero, and Name and
        // Icon are strings skipped when null or empty.
        if(((object)obj).GetType()!=typeof(protocolMap.PRT_RULE_CONFIG_ARG.CSymbolDefine))ThrowUnexpectedSubtype(typeof(protocolMap.PRT_RULE_CONFIG_ARG.CSymbolDefine), ((object)obj).GetType());
        {
            var value = obj.Index;
            if(value!=0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(value, writer);
            }
        }
        {
            var value = obj.Type;
            // Type is written as a plain int32 like Index. With Type = 2 the bytes are 10 02, and
            // with Type = 0 nothing is written.
            if(value!=0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(value, writer);
            }
        }
        {
            var value = obj.Name;
            if(value!=null&&!((string)value == ""))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(value, writer);
            }
        }
        {
            var value = obj.Icon;
            // Icon follows the same rule as Name: an empty string and null both produce no field
            // 4.
            if(value!=null&&!((string)value == ""))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(value, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }    private static protocolMap.PRT_RULE_CONFIG_ARG.CSymbolDefine Read(protocolMap.PRT_RULE_CONFIG_ARG.CSymbolDefine obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while((field = reader.ReadFieldHeader()) > 0)
        {
            int number;
            switch(field)
            {
                case 1:
                {
                    if(obj == null)
                    {
                        obj = new protocolMap.PRT_RULE_CONFIG_ARG.CSymbolDefine();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    number = reader.ReadInt32();
                    obj.Index = number;
                    continue;
                }
                case 2:
                {
                    if(obj == null)
                    {
                        obj = new protocolMap.PRT_RULE_CONFIG_ARG.CSymbolDefine();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    number = reader.ReadInt32();
                    obj.Type = number;
                    continue;
                }
                case 3:
                {
                    if(obj == null)
                    {
                        obj = new protocolMap.PRT_RULE_CONFIG_ARG.CSymbolDefine();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    var name = reader.ReadString();
                    if(name!=null)
                    {
                        obj.Name = name;
                    }
                    continue;
                }
                case 4:
                {
                    if(obj == null)
                    {
                        obj = new protocolMap.PRT_RULE_CONFIG_ARG.CSymbolDefine();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    // As with Name, Icon is replaced only by a non-null string. A repeated field 4
                    // leaves the last value read.
                    var icon = reader.ReadString();
                    if(icon!=null)
                    {
                        obj.Icon = icon;
                    }
                    continue;
                }
                default:
                {
                    if(obj == null)
                    {
                        obj = new protocolMap.PRT_RULE_CONFIG_ARG.CSymbolDefine();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData(obj);
                    continue;
                }
            }
        }
        if(obj == null)
        {
            obj = new protocolMap.PRT_RULE_CONFIG_ARG.CSymbolDefine();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }    private static void Write(protocolMap.PRT_RULE_CONFIG_ARG.CSymbolOddsData obj, ProtoBuf.ProtoWriter writer)
    {
        // Writes a CSymbolOddsData: Index as field 1, then each entry of Pays as a
        // length-delimited field 2 holding one CSymbolOddsPayData.
        if(((object)obj).GetType()!=typeof(protocolMap.PRT_RULE_CONFIG_ARG.CSymbolOddsData))ThrowUnexpectedSubtype(typeof(protocolMap.PRT_RULE_CONFIG_ARG.CSymbolOddsData), ((object)obj).GetType());
        {
            var value = obj.Index;
            if(value!=0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(value, writer);
            }
        }
        {
            // A null Pays list writes nothing, and so does an empty one. The reader cannot tell
            // the two apart.
            var value = obj.Pays;
            if(value!=null)
            {
                foreach(var item in value)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                    var token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                    // The element type CSymbolOddsPayData selects that overload of Write. It
                    // writes Index and Pay and applies its own exact-type check.
                    Write(item, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }    private static protocolMap.PRT_RULE_CONFIG_ARG.CSymbolOddsData Read(protocolMap.PRT_RULE_CONFIG_ARG.CSymbolOddsData obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while((field = reader.ReadFieldHeader()) > 0)
        {
            int number;
            switch(field)
            {
                case 1:
                {
                    if(obj == null)
                    {
                        obj = new protocolMap.PRT_RULE_CONFIG_ARG.CSymbolOddsData();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    number = reader.ReadInt32();
                    obj.Index = number;
                    continue;
                }
                case 2:
                {
                    if(obj == null)
                    {
                        obj = new protocolMap.PRT_RULE_CONFIG_ARG.CSymbolOddsData();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    // Pay entries read here are appended to the list from the Pays property, one
                    // per field-2 sub-item.
                    var list = obj.Pays;
                    if(list == null)
                    {
                        list = new System.Collections.Generic.List<protocolMap.PRT_RULE_CONFIG_ARG.CSymbolOddsPayData>();
                    }
                    number = reader.FieldNumber;
                    do
                    {
                        var target = list;
                        var token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Each pay entry is read by the CSymbolOddsPayData overload into a new
                        // instance, bounded by its own sub-item.
                        var item = Read((protocolMap.PRT_RULE_CONFIG_ARG.CSymbolOddsPayData)null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        target.Add(item);
                    } while(reader.TryReadFieldHeader(number));
                    continue;
                }
                default:
                {
                    if(obj == null)
                    {
                        obj = new protocolMap.PRT_RULE_CONFIG_ARG.CSymbolOddsData();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData(obj);
                    continue;
                }
            }
        }
        if(obj == null)
        {
            obj = new protocolMap.PRT_RULE_CONFIG_ARG.CSymbolOddsData();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }    private static void Write(protocolMap.PRT_RULE_CONFIG_ARG.CSymbolOddsPayData obj, ProtoBuf.ProtoWriter writer)
    {
        // Writes the two int32 fields of CSymbolOddsPayData. For Index = 3 and Pay = 50 the body
        // is 08 03 10 32, and EndSubItem in the caller prefixes it with the length 4.
        if(((object)obj).GetType()!=typeof(protocolMap.PRT_RULE_CONFIG_ARG.CSymbolOddsPayData))ThrowUnexpectedSubtype(typeof(protocolMap.PRT_RULE_CONFIG_ARG.CSymbolOddsPayData), ((object)obj).GetType());
        {
            var value = obj.Index;
            if(value!=0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(value, writer);
            }
        }
        {
            // A Pay of 0 is not written, so an entry whose fields are all zero becomes an empty
            // sub-item. The reader still returns an instance for it.
            var value = obj.Pay;
            if(value!=0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(value, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }    private static protocolMap.PRT_RULE_CONFIG_ARG.CSymbolOddsPayData Read(protocolMap.PRT_RULE_CONFIG_ARG.CSymbolOddsPayData obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while((field = reader.ReadFieldHeader()) > 0)
        {
            int number;
            switch(field)
            {
                case 1:
                {
                    if(obj == null)
                    {
                        obj = new protocolMap.PRT_RULE_CONFIG_ARG.CSymbolOddsPayData();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    // With no field 1 in the input, Index keeps whatever a new instance holds.
                    number = reader.ReadInt32();
                    obj.Index = number;
                    continue;
                }
                case 2:
                {
                    if(obj == null)
                    {
                        obj = new protocolMap.PRT_RULE_CONFIG_ARG.CSymbolOddsPayData();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    number = reader.ReadInt32();
                    // With repeated field-2 headers, each one overwrites Pay, and the last value
                    // wins.
                    obj.Pay = number;
                    continue;
                }
                default:
                {
                    if(obj == null)
                    {
                        obj = new protocolMap.PRT_RULE_CONFIG_ARG.CSymbolOddsPayData();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData(obj);
                    continue;
                }
            }
        }
        if(obj == null)
        {
            obj = new protocolMap.PRT_RULE_CONFIG_ARG.CSymbolOddsPayData();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }    private static void Write(protocolMap.PRT_RULE_CONFIG_ARG.CSymbolOddsSet obj, ProtoBuf.ProtoWriter writer)
    {
        // Writes a CSymbolOddsSet, the outermost type of the odds chain here. It holds Index and
        // Name, then one nested CSymbolOddsData per SymbolOdds entry, and each of those holds
        // nested CSymbolOddsPayData entries.
        if(((object)obj).GetType()!=typeof(protocolMap.PRT_RULE_CONFIG_ARG.CSymbolOddsSet))ThrowUnexpectedSubtype(typeof(protocolMap.PRT_RULE_CONFIG_ARG.CSymbolOddsSet), ((object)obj).GetType());
        {
            var value = obj.Index;
            if(value!=0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(value, writer);
            }
        }
        {
            var value = obj.Name;
            if(value!=null&&!((string)value == ""))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(value, writer);
            }
        }
        {
            // Each SymbolOdds element becomes its own field-3 sub-item with header 1A. The nesting
            // goes two sub-items deep, and every level gets its own length prefix.
            var value = obj.SymbolOdds;
            if(value!=null)
            {
                foreach(var item in value)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                    var token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                    // This call resolves to the CSymbolOddsData overload of Write, which in turn
                    // writes each pay entry through the CSymbolOddsPayData overload.
                    Write(item, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }    private static protocolMap.PRT_RULE_CONFIG_ARG.CSymbolOddsSet Read(protocolMap.PRT_RULE_CONFIG_ARG.CSymbolOddsSet obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while((field = reader.ReadFieldHeader()) > 0)
        {
            int number;
            switch(field)
            {
                case 1:
                {
                    if(obj == null)
                    {
                        obj = new protocolMap.PRT_RULE_CONFIG_ARG.CSymbolOddsSet();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    number = reader.ReadInt32();
                    obj.Index = number;
                    continue;
                }
                case 2:
                {
                    if(obj == null)
                    {
                        obj = new protocolMap.PRT_RULE_CONFIG_ARG.CSymbolOddsSet();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    var name = reader.ReadString();
                    if(name!=null)
                    {
                        obj.Name = name;
                    }
                    continue;
                }
                case 3:
                {
                    if(obj == null)
                    {
                        obj = new protocolMap.PRT_RULE_CONFIG_ARG.CSymbolOddsSet();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    // CSymbolOddsData entries are appended to the list from the SymbolOdds
                    // property, and prior contents are kept.
                    var list = obj.SymbolOdds;
                    if(list == null)
                    {
                        list = new System.Collections.Generic.List<protocolMap.PRT_RULE_CONFIG_ARG.CSymbolOddsData>();
                    }
                    number = reader.FieldNumber;
                    do
                    {
                        var target = list;
                        var token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // The null cast selects the CSymbolOddsData overload of Read. That
                        // overload reads its own nested pay entries before EndSubItem returns
                        // control here.
                        var item = Read((protocolMap.PRT_RULE_CONFIG_ARG.CSymbolOddsData)null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        target.Add(item);
                    } while(reader.TryReadFieldHeader(number));
                    continue;
                }
                default:
                {
                    if(obj == null)
                    {
                        obj = new protocolMap.PRT_RULE_CONFIG_ARG.CSymbolOddsSet();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData(obj);
                    continue;
                }
            }
        }
        // An input with no fields still yields a non-null CSymbolOddsSet, like every other Read
        // overload in this class.
        if(obj == null)
        {
            obj = new protocolMap.PRT_RULE_CONFIG_ARG.CSymbolOddsSet();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }
#pragma warning restore CS8785

}
