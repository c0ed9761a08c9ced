/*
 * Encodes and decodes five protocolMap argument messages and their nested CKeepInfo entries in
 * protocol buffer wire format, using protobuf-net's ProtoWriter and ProtoReader. Each type has a
 * Write that emits its known fields in ascending field number, skipping most zero, false, null or
 * empty values, and ends with any unknown fields the instance kept from an earlier decode. Each
 * matching Read loops over field headers until the reader reports 0. It creates the instance on
 * the first field if none was passed in and routes unmatched field numbers to extension data.
 * Nested messages go through the Write and Read overloads for their own types, wrapped in
 * StartSubItem and EndSubItem so each is length-delimited. The writer or reader passed as b
 * carries all position and sub-item state between these calls, so the nested calls must run in the
 * order shown.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
       
public sealed partial class ProtoBufModelSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes the fields in ascending number order: type, rank, the nested item, the bonus flag,
    /// then any unknown fields kept from decoding.
    /// </summary>
    private static void Write(protocolMap.PRT_MY_RANK_ARG a, ProtoBuf.ProtoWriter b)
    {
        // Only the exact type is accepted, because this writer knows only the fields declared here
        // and a subclass's extra members would be dropped. A null argument fails here on GetType.
        if (a.GetType() != typeof(protocolMap.PRT_MY_RANK_ARG))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.PRT_MY_RANK_ARG), a.GetType());
        // The enum is not written as its underlying value. The switch below maps each member to a
        // fixed wire number, so reordering or renumbering the C# enum does not change the bytes.
        protocolMap.LeaderBoardType type = a.Type;
        // Field 1 is written even for a default value, so every encoded rank message carries a
        // type.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
        // Each member's wire number is fixed here and must match the mapping in Read. A new
        // LeaderBoardType member needs a case in both switches, or writing it throws.
        switch(type)
        {
            // Example: CURRENT encodes as 08 02. The header byte 0x08 is field 1 (1 * 8) with the
            // varint wire type 0, followed by the wire number 2.
            case protocolMap.LeaderBoardType.ALL:
                ProtoBuf.ProtoWriter.WriteInt32(1, b);
                break;
            case protocolMap.LeaderBoardType.CURRENT:
                ProtoBuf.ProtoWriter.WriteInt32(2, b);
                break;
            case protocolMap.LeaderBoardType.LAST:
                ProtoBuf.ProtoWriter.WriteInt32(3, b);
                break;
            case protocolMap.LeaderBoardType.OVERALL:
                ProtoBuf.ProtoWriter.WriteInt32(4, b);
                break;
            case protocolMap.LeaderBoardType.NEW_ALL:
                ProtoBuf.ProtoWriter.WriteInt32(5, b);
                break;
            case protocolMap.LeaderBoardType.GAME_CURRENT:
                ProtoBuf.ProtoWriter.WriteInt32(6, b);
                break;
            default:
                // An undefined LeaderBoardType value, such as one cast from an int, ends up here.
                // The field 1 header has already gone out, so the exception leaves the writer
                // partway through the message.
                ProtoBuf.ProtoWriter.ThrowEnumException(b, type);
                break;
        }
        // Example: Rank 150 encodes as 10 96 01. Header 0x10 is field 2 (2 * 8 + 0), and 150 needs
        // two varint bytes because it exceeds 127.
        uint value = a.Rank;
        // Zero is not written. After decoding, a zero rank and a missing rank look the same: the
        // field is absent and Rank keeps its prior value.
        if(value != (uint)0U)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteUInt32(value, b);
        }
        // A null Data writes nothing for field 3, and Read then leaves the decoded instance's Data
        // untouched.
        protocolMap.LeaderBoardItem item = a.Data;
        if(null != item)
        {
            // Field 3 uses the length-delimited wire type, header byte 0x1A (3 * 8 + 2), followed
            // by the item's length and bytes.
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, b);
            // The length prefix of field 3 is settled by EndSubItem, so anything written before
            // that call becomes part of the item's bytes.
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, b);
            
            // The nested object is written by the LeaderBoardItem overload, chosen at compile time
            // by the static type of item, between the start and end of the sub-item.
            ProtoBufModelSerializer.Write(item, b);
            
            ProtoBuf.ProtoWriter.EndSubItem(token, b);
        }
        // Example: HaveBonus true encodes as 20 01, header 0x20 being field 4 (4 * 8 + 0).
        bool val = a.HaveBonus;
        // Only true is written; false is the absent state.
        if(false != val)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteBoolean(val, b);
        }
        
        // Unknown fields captured by Read are emitted after all known fields. Their bytes survive
        // a round trip, but they move to the end of the message.
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    
    /// <summary>
    /// Reads into a if it is given, otherwise into a new instance. Fields may arrive in any order,
    /// and a later occurrence of a scalar field overwrites an earlier one.
    /// </summary>
    private static protocolMap.PRT_MY_RANK_ARG Read(protocolMap.PRT_MY_RANK_ARG a, ProtoBuf.ProtoReader b)
    {
        // Holds the decoded type across loop iterations. a.Type is set only when field 1 is
        // present, so a message without it keeps whatever Type the instance already had.
        protocolMap.LeaderBoardType type = default(protocolMap.LeaderBoardType);
        // The nested if chain below dispatches on num: 1 goes to Type, 2 to Rank, 3 to Data, 4 to
        // HaveBonus, and anything else to extension data.
        int num;
        // ReadFieldHeader returns 0 at the end of the message or of the enclosing sub-item, which
        // ends the loop.
        while((num = b.ReadFieldHeader()) > 0)
            if(num != 1)
            {
                if(num != 2)
                {
                    if(num != 3)
                    {
                        if(num != 4)
                        {
                            // Every branch repeats this lazy creation, so whichever field arrives
                            // first creates the instance. After that, a is non-null and the check
                            // falls through.
                            if(null == a)
                            {
                                // The instance is created on the first field seen and registered
                                // with the reader through NoteObject before any value is stored in
                                // it.
                                protocolMap.PRT_MY_RANK_ARG loc0 = new protocolMap.PRT_MY_RANK_ARG();
                                ProtoBuf.ProtoReader.NoteObject(loc0, b);
                                a = loc0;
                            }
                            // Fields other than 1 to 4 are kept raw in the instance's extension
                            // data, so Write can emit them unchanged.
                            b.AppendExtensionData(a);
                        }
                        else
                        {
                            if(null == a)
                            {
                                protocolMap.PRT_MY_RANK_ARG loc3 = new protocolMap.PRT_MY_RANK_ARG();
                                ProtoBuf.ProtoReader.NoteObject(loc3, b);
                                a = loc3;
                            }
                            // HaveBonus is set only when field 4 arrives. A false value, which
                            // Write never emits, therefore leaves an instance passed in with its
                            // earlier HaveBonus.
                            bool val = b.ReadBoolean();
                            a.HaveBonus = val;
                        }
                    }
                    else
                    {
                        if(null == a)
                        {
                            protocolMap.PRT_MY_RANK_ARG loc2 = new protocolMap.PRT_MY_RANK_ARG();
                            ProtoBuf.ProtoReader.NoteObject(loc2, b);
                            a = loc2;
                        }
                        // item is the current Data, possibly null, and it is what the nested Read
                        // receives as its starting instance.
                        protocolMap.LeaderBoardItem item = a.Data;
                        // The token limits the reader to the sub-item's declared length, so the
                        // nested Read stops when ReadFieldHeader returns 0 at that boundary.
                        // StartSubItem and EndSubItem must stay paired and in nesting order.
                        ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(b);
                        // The existing Data instance is passed in. A repeated field 3, or reading
                        // into a reused message, therefore merges into the old item rather than
                        // replacing it.
                        protocolMap.LeaderBoardItem item2 = ProtoBufModelSerializer.Read(item, b);
                        // EndSubItem restores the outer message's limit, so the loop's next
                        // ReadFieldHeader reads the fields that follow the item in the outer
                        // message.
                        ProtoBuf.ProtoReader.EndSubItem(token2, b);
                        protocolMap.LeaderBoardItem value = item2;
                        // A null result leaves Data as it was rather than clearing it.
                        if(null != value)
                            a.Data = value;
                    }
                }
                else
                {
                    if(null == a)
                    {
                        protocolMap.PRT_MY_RANK_ARG loc1 = new protocolMap.PRT_MY_RANK_ARG();
                        ProtoBuf.ProtoReader.NoteObject(loc1, b);
                        a = loc1;
                    }
                    // Rank is decoded as an unsigned varint, matching WriteUInt32 in Write. A zero
                    // that is present, which another encoder could send, sets Rank to 0, unlike an
                    // absent field.
                    uint val = b.ReadUInt32();
                    a.Rank = val;
                }
            }
            else
            {
                if(null == a)
                {
                    protocolMap.PRT_MY_RANK_ARG loc0 = new protocolMap.PRT_MY_RANK_ARG();
                    ProtoBuf.ProtoReader.NoteObject(loc0, b);
                    a = loc0;
                }
                // raw is the wire number, not the C# enum value, and it is translated back through
                // the switch before being stored.
                int raw = b.ReadInt32();
                // Only the wire numbers 1 through 6 are accepted. Any other number, including one
                // from a newer sender, throws instead of being kept as extension data, so the
                // whole message fails to decode.
                switch(raw)
                {
                    case 1:
                        type = protocolMap.LeaderBoardType.ALL;
                        break;
                    case 2:
                        type = protocolMap.LeaderBoardType.CURRENT;
                        break;
                    case 3:
                        type = protocolMap.LeaderBoardType.LAST;
                        break;
                    case 4:
                        type = protocolMap.LeaderBoardType.OVERALL;
                        break;
                    case 5:
                        type = protocolMap.LeaderBoardType.NEW_ALL;
                        break;
                    case 6:
                        type = protocolMap.LeaderBoardType.GAME_CURRENT;
                        break;
                    default:
                        // The exception ends Read with a possibly partly filled instance. Fields
                        // that came before field 1 in the stream are already stored on a, which
                        // may be the caller's object.
                        b.ThrowEnumException(typeof(protocolMap.LeaderBoardType), raw);
                        break;
                }
                // type is assigned in every accepted case, and the default case throws, so the
                // default(LeaderBoardType) initial value is never what gets stored here.
                a.Type = type;
            }
        // An empty message still yields a new instance, so the method never returns null.
        if(null == a)
        {
            // Reached only when no field header was read at all, for example with a zero-length
            // sub-item or an empty stream, and no instance was passed in.
            protocolMap.PRT_MY_RANK_ARG loc0 = new protocolMap.PRT_MY_RANK_ARG();
            ProtoBuf.ProtoReader.NoteObject(loc0, b);
            a = loc0;
        }
        // When a was passed in, the same object is returned, with the decoded fields merged into
        // it.
        return a;
    }
    
    /// <summary>
    /// Writes Type, then each history entry as its own field 2, then the kept unknown fields.
    /// </summary>
    private static void Write(protocolMap.PRT_OPEN_HISTORY_ARG a, ProtoBuf.ProtoWriter b)
    {
        // As in the other writers, a subclass instance throws here rather than being written as
        // its base type.
        if(a.GetType() != typeof(protocolMap.PRT_OPEN_HISTORY_ARG))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.PRT_OPEN_HISTORY_ARG), a.GetType());
        // Type is a plain int written as a signed varint. Example: 5 encodes as 08 05, while any
        // negative Type takes ten bytes.
        int type = a.Type;
        // Type is written even when zero.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(type, b);
        // A null list and an empty list both write no field 2, so a decoded message cannot tell
        // them apart.
        List<protocol.OpenHistoryData> list = a.OHDatas;
        if(null != list)
            foreach(protocol.OpenHistoryData item in list)
            {
                // Entries are not packed. Each one gets its own header byte 0x12 (2 * 8 + 2), so
                // two entries produce two separate field 2 records.
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, b);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, b);
                
                // The OpenHistoryData overload writes the entry's body, and the StartSubItem and
                // EndSubItem calls around it fill in the length prefix.
                ProtoBufModelSerializer.Write(item, b);
                
                ProtoBuf.ProtoWriter.EndSubItem(token, b);
            }
         // Extension data follows the list, so unknown fields kept from a decode are written after
         // every field 2 record.
         ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    
    /// <summary>
    /// Merges into a when one is given. Field 1 sets Type, each field 2 record yields one
    /// OpenHistoryData entry, and other numbers go to extension data. The result is never null.
    /// </summary>
    private static protocolMap.PRT_OPEN_HISTORY_ARG Read(protocolMap.PRT_OPEN_HISTORY_ARG a, ProtoBuf.ProtoReader b)
    {
        int num;
        // Field 2 records may be interleaved with other fields. Each run of adjacent field 2
        // records is consumed by the inner do-while, and a later run re-enters that branch.
        while((num = b.ReadFieldHeader()) > 0)
            if(num != 1)
            {
                if(num != 2)
                {
                    if(null == a)
                    {
                        protocolMap.PRT_OPEN_HISTORY_ARG loc2 = new protocolMap.PRT_OPEN_HISTORY_ARG();
                        ProtoBuf.ProtoReader.NoteObject(loc2, b);
                        a = loc2;
                    }
                    // AppendExtensionData consumes the current field's raw bytes while storing
                    // them, so the next ReadFieldHeader starts at the following field.
                    b.AppendExtensionData(a);
                }
                else
                {
                    if(null == a)
                    {
                        protocolMap.PRT_OPEN_HISTORY_ARG loc1 = new protocolMap.PRT_OPEN_HISTORY_ARG();
                        ProtoBuf.ProtoReader.NoteObject(loc1, b);
                        a = loc1;
                    }
                    // When OHDatas already holds a list, decoded entries are appended to it, so
                    // reading into a reused instance adds to the earlier entries instead of
                    // replacing them.
                    List<protocol.OpenHistoryData> val = a.OHDatas;
                    if(null == val)
                        val = new List<protocol.OpenHistoryData>();
                    // Adjacent entries with the same field number are read in one pass.
                    // TryReadFieldHeader consumes the next header only when it matches this field.
                    int field = b.FieldNumber;
                    do
                    {
                        List<protocol.OpenHistoryData> list = val;
                        // Each entry is its own length-delimited block, and StartSubItem limits
                        // the reader to that entry's bytes.
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(b);
                        // Each element is read into a fresh instance, so elements are never merged
                        // with one another.
                        protocol.OpenHistoryData item = ProtoBufModelSerializer.Read(default(protocol.OpenHistoryData), b);
                        ProtoBuf.ProtoReader.EndSubItem(token, b);
                        // Entries are added in stream order, so the list order matches the order
                        // in which Write emitted them.
                        list.Add(item);
                    }
                    while(b.TryReadFieldHeader(field));
                }
            }
            else
            {
                if(null == a)
                {
                    protocolMap.PRT_OPEN_HISTORY_ARG loc0 = new protocolMap.PRT_OPEN_HISTORY_ARG();
                    ProtoBuf.ProtoReader.NoteObject(loc0, b);
                    a = loc0;
                }
                // Type is read as a signed int32 varint, so the ten-byte form Write uses for a
                // negative value decodes back to the same int.
                int val = b.ReadInt32();
                a.Type = val;
            }
        if(null == a)
        {
            protocolMap.PRT_OPEN_HISTORY_ARG loc0 = new protocolMap.PRT_OPEN_HISTORY_ARG();
            ProtoBuf.ProtoReader.NoteObject(loc0, b);
            a = loc0;
        }
        return a;
    }
    
    /// <summary>
    /// VV is the only known field.
    /// </summary>
    private static void Write(protocolMap.PRT_PING_ARG a, ProtoBuf.ProtoWriter b)
    {
        if(a.GetType() != typeof(protocolMap.PRT_PING_ARG))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.PRT_PING_ARG), a.GetType());
        // VV is written even when zero, so the message always carries field 1.
        int val = a.VV;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
        // VV is written as an int32 varint. Example: 1 encodes as 08 01, while a negative VV takes
        // ten bytes.
        ProtoBuf.ProtoWriter.WriteInt32(val, b);
        // Extension data kept from a decode follows field 1.
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    
    /// <summary>
    /// Field 1 sets VV and every other number goes to extension data. A given instance is updated
    /// in place and returned.
    /// </summary>
    private static protocolMap.PRT_PING_ARG Read(protocolMap.PRT_PING_ARG a, ProtoBuf.ProtoReader b)
    {
        int num;
        while((num = b.ReadFieldHeader()) > 0)
            if(num != 1)
            {
                if(null == a)
                {
                    protocolMap.PRT_PING_ARG loc1 = new protocolMap.PRT_PING_ARG();
                    ProtoBuf.ProtoReader.NoteObject(loc1, b);
                    a = loc1;
                }
                // Any field other than 1 is kept raw for re-emission by Write.
                b.AppendExtensionData(a);
            }
            else
            {
                if(null == a)
                {
                    protocolMap.PRT_PING_ARG loc0 = new protocolMap.PRT_PING_ARG();
                    ProtoBuf.ProtoReader.NoteObject(loc0, b);
                    a = loc0;
                }
                int val = b.ReadInt32();
                // A later field 1 overwrites VV. A message without field 1, which Write never
                // produces, leaves VV as it was.
                a.VV = val;
            }
        if(null == a)
        {
            protocolMap.PRT_PING_ARG loc0 = new protocolMap.PRT_PING_ARG();
            ProtoBuf.ProtoReader.NoteObject(loc0, b);
            a = loc0;
        }
        // An empty message with no instance passed in returns a new PRT_PING_ARG holding whatever
        // its constructor sets.
        return a;
    }
    
    /// <summary>
    /// Money is always written. Every other scalar is omitted at its zero value, and each keep
    /// entry becomes a separate field 17.
    /// </summary>
    private static void Write(protocolMap.PRT_PLAYER_DATA_ARG a, ProtoBuf.ProtoWriter b)
    {
        if(a.GetType() != typeof(protocolMap.PRT_PLAYER_DATA_ARG))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.PRT_PLAYER_DATA_ARG), a.GetType());
        ulong money = a.Money;
        // Example: Money 300 encodes as 08 AC 02. The byte 08 is field 1 with the varint wire
        // type, and 300 follows in two 7-bit groups.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
        // Money uses the unsigned 64-bit varint, so the full ulong range fits in at most ten
        // bytes.
        ProtoBuf.ProtoWriter.WriteUInt64(money, b);
        string name = a.Name;
        // Null and empty names are both skipped. After decoding neither can be told apart, and
        // Name keeps its prior value.
        if(null != name)
            if(name != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, b);
                ProtoBuf.ProtoWriter.WriteString(name, b);
            }
        uint value = a.Level;
        // From here on a zero value is omitted. When a field is absent, decoding leaves the
        // matching property at its prior value.
        if(value != (uint)0U)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteUInt32(value, b);
        }
        // Exp, ExpBottom and ExpTop are written independently. The writer does not check that Exp
        // lies between the other two.
        ulong exp = a.Exp;
        if(exp != (ulong)0UL)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, b);
            // Example: Exp 1000 encodes as 20 E8 07. Header 0x20 is field 4 (4 * 8 + 0), and 1000
            // splits into the 7-bit groups 104 and 7.
            ProtoBuf.ProtoWriter.WriteUInt64(exp, b);
        }
        ulong expBottom = a.ExpBottom;
        if(expBottom != (ulong)0UL)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteUInt64(expBottom, b);
        }
        ulong expTop = a.ExpTop;
        if(expTop != (ulong)0UL)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteUInt64(expTop, b);
        }
        // VipLevel and the other int fields use the plain int32 varint, so a negative value such
        // as -1 takes ten bytes on the wire.
        int vipLevel = a.VipLevel;
        if(vipLevel != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(vipLevel, b);
        }
        // Example: VipPoint 1 encodes as 40 01, header 0x40 being field 8 (8 * 8 + 0).
        int vipPoint = a.VipPoint;
        if(vipPoint != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(vipPoint, b);
        }
        int vipPointBottom = a.VipPointBottom;
        if(vipPointBottom != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(vipPointBottom, b);
        }
        int vipPointTop = a.VipPointTop;
        if(vipPointTop != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(vipPointTop, b);
        }
        // RoomID and MachineIndex are separate from the KeepRoomID and KeepMachineIndex fields
        // below and from the values inside each KeepInfos entry. Each of them is written only when
        // non-zero.
        int roomID = a.RoomID;
        if(roomID != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(roomID, b);
        }
        int machineIndex = a.MachineIndex;
        if(machineIndex != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(machineIndex, b);
        }
        // Example: KeepRoomID 7 encodes as 68 07, header 0x68 being field 13 (13 * 8 + 0).
        int keepRoomID = a.KeepRoomID;
        if(keepRoomID != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(keepRoomID, b);
        }
        int keepMachineIndex = a.KeepMachineIndex;
        if(keepMachineIndex != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(keepMachineIndex, b);
        }
        double keepDateTime = a.KeepDateTime;
        // Fixed64 always takes eight bytes after the header byte 0x79 (15 * 8 + 1). The compare is
        // numeric, so -0.0 also counts as zero and is not written, while NaN is written.
        if(keepDateTime != (double)0.0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Fixed64, b);
            // WriteDouble stores the IEEE 754 bits in little-endian order, as the Fixed64 wire
            // type requires.
            ProtoBuf.ProtoWriter.WriteDouble(keepDateTime, b);
        }
        // Flag is an unsigned varint, so a value with the top bit set, such as 0x80000000, takes
        // five bytes, not ten.
        uint flag = a.Flag;
        if(flag != (uint)0U)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteUInt32(flag, b);
        }
        // KeepInfos is the last known field. A null or empty list writes nothing, and extension
        // data then follows directly after the last non-zero scalar.
        List<protocolMap.PRT_PLAYER_DATA_ARG.CKeepInfo> list = a.KeepInfos;
        if(null != list)
            foreach(protocolMap.PRT_PLAYER_DATA_ARG.CKeepInfo item in list)
            {
                // Field 17 no longer fits in one header byte: 17 * 8 + 2 = 138, written as the
                // varint 8A 01. Each entry therefore costs two header bytes plus its length
                // prefix.
                ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.String, b);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, b);
                
                // Each CKeepInfo body is written by the overload further down, which writes zero
                // bytes for an all-zero entry without extension data. That entry's record is then
                // 8A 01 00.
                ProtoBufModelSerializer.Write(item, b);
                
                ProtoBuf.ProtoWriter.EndSubItem(token, b);
            }
         ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    
    /// <summary>
    /// Fields 1 to 17 map to properties. Anything else goes to extension data.
    /// </summary>
    private static protocolMap.PRT_PLAYER_DATA_ARG Read(protocolMap.PRT_PLAYER_DATA_ARG a, ProtoBuf.ProtoReader b)
    {
        int num;
        // The nested if chain compares num against 1 through 17 in turn, so extension data, the
        // deepest branch, is reached only after all 17 checks fail.
        while((num = b.ReadFieldHeader()) > 0)
            if(num != 1)
            {
                if(num != 2)
                {
                    if(num != 3)
                    {
                        if(num != 4)
                        {
                            if(num != 5)
                            {
                                if(num != 6)
                                {
                                    if(num != 7)
                                    {
                                        if(num != 8)
                                        {
                                            if(num != 9)
                                            {
                                                if(num != 10)
                                                {
                                                    if(num != 11)
                                                    {
                                                        if(num != 12)
                                                        {
                                                            if(num != 13)
                                                            {
                                                                if(num != 14)
                                                                {
                                                                    if(num != 15)
                                                                    {
                                                                        if(num != 16)
                                                                        {
                                                                            if(num != 17)
                                                                            {
                                                                                if(null == a)
                                                                                {
                                                                                    protocolMap.PRT_PLAYER_DATA_ARG loc16 = new protocolMap.PRT_PLAYER_DATA_ARG();
                                                                                    ProtoBuf.ProtoReader.NoteObject(loc16, b);
                                                                                    a = loc16;
                                                                                }
                                                                                // Unknown field numbers are kept raw so a newer
                                                                                // sender's additions are written back out.
                                                                                b.AppendExtensionData(a);
                                                                            }
                                                                            else
                                                                            {
                                                                                if(null == a)
                                                                                {
                                                                                    protocolMap.PRT_PLAYER_DATA_ARG loc15 = new protocolMap.PRT_PLAYER_DATA_ARG();
                                                                                    ProtoBuf.ProtoReader.NoteObject(loc15, b);
                                                                                    a = loc15;
                                                                                }
                                                                                // When KeepInfos already holds a list, decoded
                                                                                // entries are appended to it rather than replacing
                                                                                // earlier ones.
                                                                                List<protocolMap.PRT_PLAYER_DATA_ARG.CKeepInfo> val8 = a.KeepInfos;
                                                                                if(null == val8)
                                                                                    val8 = new List<protocolMap.PRT_PLAYER_DATA_ARG.CKeepInfo>();
                                                                                // field9 holds 17, so only adjacent field 17 headers
                                                                                // are consumed by the do-while. A later run of
                                                                                // entries re-enters this branch.
                                                                                int field9 = b.FieldNumber;
                                                                                do
                                                                                {
                                                                                    List<protocolMap.PRT_PLAYER_DATA_ARG.CKeepInfo> list = val8;
                                                                                    // The token bounds the reader to this entry, so the
                                                                                    // CKeepInfo Read stops at the entry's end instead of
                                                                                    // consuming outer fields.
                                                                                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(b);
                                                                                    // Each entry starts from a fresh instance, so
                                                                                    // entries are never merged together.
                                                                                    protocolMap.PRT_PLAYER_DATA_ARG.CKeepInfo item = ProtoBufModelSerializer.Read(default(protocolMap.PRT_PLAYER_DATA_ARG.CKeepInfo), b);
                                                                                    ProtoBuf.ProtoReader.EndSubItem(token, b);
                                                                                    // The entry is added even when it came from an empty
                                                                                    // sub-message, since the CKeepInfo Read always
                                                                                    // returns an instance.
                                                                                    list.Add(item);
                                                                                }
                                                                                while(b.TryReadFieldHeader(field9));
                                                                            }
                                                                        }
                                                                        else
                                                                        {
                                                                            if(null == a)
                                                                            {
                                                                                protocolMap.PRT_PLAYER_DATA_ARG loc14 = new protocolMap.PRT_PLAYER_DATA_ARG();
                                                                                ProtoBuf.ProtoReader.NoteObject(loc14, b);
                                                                                a = loc14;
                                                                            }
                                                                            // Flag is read as an unsigned 32-bit varint,
                                                                            // matching WriteUInt32.
                                                                            uint val16 = b.ReadUInt32();
                                                                            a.Flag = val16;
                                                                        }
                                                                    }
                                                                    else
                                                                    {
                                                                        if(null == a)
                                                                        {
                                                                            protocolMap.PRT_PLAYER_DATA_ARG loc13 = new protocolMap.PRT_PLAYER_DATA_ARG();
                                                                            ProtoBuf.ProtoReader.NoteObject(loc13, b);
                                                                            a = loc13;
                                                                        }
                                                                        // KeepDateTime is read as a double, matching the
                                                                        // Fixed64 encoding in Write. Write skips 0.0 and
                                                                        // -0.0, so neither arrives from it.
                                                                        double val15 = b.ReadDouble();
                                                                        a.KeepDateTime = val15;
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    if(null == a)
                                                                    {
                                                                        protocolMap.PRT_PLAYER_DATA_ARG loc12 = new protocolMap.PRT_PLAYER_DATA_ARG();
                                                                        ProtoBuf.ProtoReader.NoteObject(loc12, b);
                                                                        a = loc12;
                                                                    }
                                                                    int val14 = b.ReadInt32();
                                                                    a.KeepMachineIndex = val14;
                                                                }
                                                            }
                                                            else
                                                            {
                                                                if(null == a)
                                                                {
                                                                    protocolMap.PRT_PLAYER_DATA_ARG loc11 = new protocolMap.PRT_PLAYER_DATA_ARG();
                                                                    ProtoBuf.ProtoReader.NoteObject(loc11, b);
                                                                    a = loc11;
                                                                }
                                                                int val13 = b.ReadInt32();
                                                                a.KeepRoomID = val13;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            if(null == a)
                                                            {
                                                                protocolMap.PRT_PLAYER_DATA_ARG loc10 = new protocolMap.PRT_PLAYER_DATA_ARG();
                                                                ProtoBuf.ProtoReader.NoteObject(loc10, b);
                                                                a = loc10;
                                                            }
                                                            int val12 = b.ReadInt32();
                                                            a.MachineIndex = val12;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        if(null == a)
                                                        {
                                                            protocolMap.PRT_PLAYER_DATA_ARG loc9 = new protocolMap.PRT_PLAYER_DATA_ARG();
                                                            ProtoBuf.ProtoReader.NoteObject(loc9, b);
                                                            a = loc9;
                                                        }
                                                        int val11 = b.ReadInt32();
                                                        a.RoomID = val11;
                                                    }
                                                }
                                                else
                                                {
                                                    if(null == a)
                                                    {
                                                        protocolMap.PRT_PLAYER_DATA_ARG loc8 = new protocolMap.PRT_PLAYER_DATA_ARG();
                                                        ProtoBuf.ProtoReader.NoteObject(loc8, b);
                                                        a = loc8;
                                                    }
                                                    int val10 = b.ReadInt32();
                                                    a.VipPointTop = val10;
                                                }
                                            }
                                            else
                                            {
                                                if(null == a)
                                                {
                                                    protocolMap.PRT_PLAYER_DATA_ARG loc7 = new protocolMap.PRT_PLAYER_DATA_ARG();
                                                    ProtoBuf.ProtoReader.NoteObject(loc7, b);
                                                    a = loc7;
                                                }
                                                int val9 = b.ReadInt32();
                                                a.VipPointBottom = val9;
                                            }
                                        }
                                        else
                                        {
                                            if(null == a)
                                            {
                                                protocolMap.PRT_PLAYER_DATA_ARG loc6 = new protocolMap.PRT_PLAYER_DATA_ARG();
                                                ProtoBuf.ProtoReader.NoteObject(loc6, b);
                                                a = loc6;
                                            }
                                            int val8 = b.ReadInt32();
                                            a.VipPoint = val8;
                                        }
                                    }
                                    else
                                    {
                                        if(null == a)
                                        {
                                            protocolMap.PRT_PLAYER_DATA_ARG loc5 = new protocolMap.PRT_PLAYER_DATA_ARG();
                                            ProtoBuf.ProtoReader.NoteObject(loc5, b);
                                            a = loc5;
                                        }
                                        // The Vip and room fields are all read as signed int32
                                        // varints, so negative values written by Write decode back
                                        // unchanged.
                                        int val7 = b.ReadInt32();
                                        a.VipLevel = val7;
                                    }
                                }
                                else
                                {
                                    if(null == a)
                                    {
                                        protocolMap.PRT_PLAYER_DATA_ARG loc4 = new protocolMap.PRT_PLAYER_DATA_ARG();
                                        ProtoBuf.ProtoReader.NoteObject(loc4, b);
                                        a = loc4;
                                    }
                                    ulong val9 = b.ReadUInt64();
                                    a.ExpTop = val9;
                                }
                            }
                            else
                            {
                                if(null == a)
                                {
                                    protocolMap.PRT_PLAYER_DATA_ARG loc3 = new protocolMap.PRT_PLAYER_DATA_ARG();
                                    ProtoBuf.ProtoReader.NoteObject(loc3, b);
                                    a = loc3;
                                }
                                // ExpTop, ExpBottom and Exp are read as unsigned 64-bit varints,
                                // matching WriteUInt64 in Write.
                                ulong val8 = b.ReadUInt64();
                                a.ExpBottom = val8;
                            }
                        }
                        else
                        {
                            if(null == a)
                            {
                                protocolMap.PRT_PLAYER_DATA_ARG loc2 = new protocolMap.PRT_PLAYER_DATA_ARG();
                                ProtoBuf.ProtoReader.NoteObject(loc2, b);
                                a = loc2;
                            }
                            ulong val7 = b.ReadUInt64();
                            a.Exp = val7;
                        }
                    }
                    else
                    {
                        if(null == a)
                        {
                            protocolMap.PRT_PLAYER_DATA_ARG loc1 = new protocolMap.PRT_PLAYER_DATA_ARG();
                            ProtoBuf.ProtoReader.NoteObject(loc1, b);
                            a = loc1;
                        }
                        // Level is stored as a uint. A zero that is present, which another encoder
                        // could send, sets it to 0, unlike an absent field.
                        uint val4 = b.ReadUInt32();
                        a.Level = val4;
                    }
                }
                else
                {
                    if(null == a)
                    {
                        protocolMap.PRT_PLAYER_DATA_ARG loc0 = new protocolMap.PRT_PLAYER_DATA_ARG();
                        ProtoBuf.ProtoReader.NoteObject(loc0, b);
                        a = loc0;
                    }
                    string text = b.ReadString();
                    // A null read does not clear an existing Name.
                    if(null != text)
                        a.Name = text;
                }
            }
            else
            {
                if(null == a)
                {
                    protocolMap.PRT_PLAYER_DATA_ARG loc0 = new protocolMap.PRT_PLAYER_DATA_ARG();
                    ProtoBuf.ProtoReader.NoteObject(loc0, b);
                    a = loc0;
                }
                // Write always emits field 1, so decoding Write's output always overwrites Money,
                // including with 0.
                ulong val10 = b.ReadUInt64();
                a.Money = val10;
            }
        // Reached only for an empty message with no instance passed in.
        if(null == a)
        {
            protocolMap.PRT_PLAYER_DATA_ARG loc0 = new protocolMap.PRT_PLAYER_DATA_ARG();
            ProtoBuf.ProtoReader.NoteObject(loc0, b);
            a = loc0;
        }
        return a;
    }
    
    /// <summary>
    /// All four fields are optional. An entry with every field zero encodes to zero bytes.
    /// </summary>
    private static void Write(protocolMap.PRT_PLAYER_DATA_ARG.CKeepInfo a, ProtoBuf.ProtoWriter b)
    {
        if(a.GetType() != typeof(protocolMap.PRT_PLAYER_DATA_ARG.CKeepInfo))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.PRT_PLAYER_DATA_ARG.CKeepInfo), a.GetType());
        // Example: GameType 3 encodes as 08 03. With the other three fields zero, the whole entry
        // body is those two bytes.
        int gameType = a.GameType;
        if(gameType != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(gameType, b);
        }
        int keepRoomID = a.KeepRoomID;
        if(keepRoomID != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(keepRoomID, b);
        }
        int keepMachineIndex = a.KeepMachineIndex;
        if(keepMachineIndex != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(keepMachineIndex, b);
        }
        double keepDateTime = a.KeepDateTime;
        if(keepDateTime != (double)0.0)
        {
            // Same Fixed64 encoding as the outer KeepDateTime, here with header byte 0x21 (4 * 8 +
            // 1) followed by eight bytes.
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Fixed64, b);
            ProtoBuf.ProtoWriter.WriteDouble(keepDateTime, b);
        }
        // Unknown fields kept from a decode follow field 4, so an all-zero entry that holds
        // extension data is not empty on the wire.
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    
    /// <summary>
    /// An empty sub-message decodes to a new instance with none of these properties set.
    /// </summary>
    private static protocolMap.PRT_PLAYER_DATA_ARG.CKeepInfo Read(protocolMap.PRT_PLAYER_DATA_ARG.CKeepInfo a, ProtoBuf.ProtoReader b)
    {
        // The same merge-or-create pattern as the outer Read, applied to one entry's bytes inside
        // the sub-item the caller opened.
        int num;
        while((num = b.ReadFieldHeader()) > 0)
            if(num != 1)
            {
                if(num != 2)
                {
                    if(num != 3)
                    {
                        if(num != 4)
                        {
                            if(null == a)
                            {
                                protocolMap.PRT_PLAYER_DATA_ARG.CKeepInfo loc4 = new protocolMap.PRT_PLAYER_DATA_ARG.CKeepInfo();
                                ProtoBuf.ProtoReader.NoteObject(loc4, b);
                                a = loc4;
                            }
                            // Field numbers above 4 are kept raw for re-emission.
                            b.AppendExtensionData(a);
                        }
                        else
                        {
                            if(null == a)
                            {
                                protocolMap.PRT_PLAYER_DATA_ARG.CKeepInfo loc3 = new protocolMap.PRT_PLAYER_DATA_ARG.CKeepInfo();
                                ProtoBuf.ProtoReader.NoteObject(loc3, b);
                                a = loc3;
                            }
                            // KeepDateTime is set only when field 4 is present, so an entry whose
                            // time was 0.0 or -0.0 keeps the constructor's value.
                            double val5 = b.ReadDouble();
                            a.KeepDateTime = val5;
                        }
                    }
                    else
                    {
                        if(null == a)
                        {
                            protocolMap.PRT_PLAYER_DATA_ARG.CKeepInfo loc2 = new protocolMap.PRT_PLAYER_DATA_ARG.CKeepInfo();
                            ProtoBuf.ProtoReader.NoteObject(loc2, b);
                            a = loc2;
                        }
                        int val4 = b.ReadInt32();
                        a.KeepMachineIndex = val4;
                    }
                }
                else
                {
                    if(null == a)
                    {
                        protocolMap.PRT_PLAYER_DATA_ARG.CKeepInfo loc1 = new protocolMap.PRT_PLAYER_DATA_ARG.CKeepInfo();
                        ProtoBuf.ProtoReader.NoteObject(loc1, b);
                        a = loc1;
                    }
                    // KeepRoomID and KeepMachineIndex here belong to the entry and are separate
                    // from the outer message's fields 13 and 14.
                    int val3 = b.ReadInt32();
                    a.KeepRoomID = val3;
                }
            }
            else
            {
                if(null == a)
                {
                    protocolMap.PRT_PLAYER_DATA_ARG.CKeepInfo loc0 = new protocolMap.PRT_PLAYER_DATA_ARG.CKeepInfo();
                    ProtoBuf.ProtoReader.NoteObject(loc0, b);
                    a = loc0;
                }
                // GameType is read as a signed int32 varint, matching WriteInt32.
                int val2 = b.ReadInt32();
                a.GameType = val2;
            }
        if(null == a)
        {
            protocolMap.PRT_PLAYER_DATA_ARG.CKeepInfo loc0 = new protocolMap.PRT_PLAYER_DATA_ARG.CKeepInfo();
            ProtoBuf.ProtoReader.NoteObject(loc0, b);
            a = loc0;
        }
        return a;
    }
    
    /// <summary>
    /// Count is always written, even when zero. Name is written only when it has text.
    /// </summary>
    private static void Write(protocolMap.PRT_RENAME_INFO_ARG a, ProtoBuf.ProtoWriter b)
    {
        if(a.GetType() != typeof(protocolMap.PRT_RENAME_INFO_ARG))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.PRT_RENAME_INFO_ARG), a.GetType());
        // Count is written even when zero, so 0 encodes as 08 00 and field 1 is present in every
        // encoded message.
        int count = a.Count;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(count, b);
        string name = a.Name;
        // Null and empty names are both skipped, so after decoding they cannot be told apart.
        if(null != name)
            if(name != "")
            {
                // Example: Name "ab" encodes as 12 02 61 62. Header 0x12 is field 2 (2 * 8 + 2),
                // followed by the length 2 and the UTF-8 bytes.
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, b);
                ProtoBuf.ProtoWriter.WriteString(name, b);
            }
        // Extension data kept from a decode is written last.
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    
    /// <summary>
    /// Field 1 sets Count, field 2 sets Name, and other numbers go to extension data. A given
    /// instance is merged into and returned.
    /// </summary>
    private static protocolMap.PRT_RENAME_INFO_ARG Read(protocolMap.PRT_RENAME_INFO_ARG a, ProtoBuf.ProtoReader b)
    {
        int num;
        while((num = b.ReadFieldHeader()) > 0)
            if(num != 1)
            {
                if(num != 2)
                {
                    if(null == a)
                    {
                        protocolMap.PRT_RENAME_INFO_ARG loc2 = new protocolMap.PRT_RENAME_INFO_ARG();
                        ProtoBuf.ProtoReader.NoteObject(loc2, b);
                        a = loc2;
                    }
                    // Unknown fields are kept raw so Write can emit them again.
                    b.AppendExtensionData(a);
                }
                else
                {
                    if(null == a)
                    {
                        protocolMap.PRT_RENAME_INFO_ARG loc1 = new protocolMap.PRT_RENAME_INFO_ARG();
                        ProtoBuf.ProtoReader.NoteObject(loc1, b);
                        a = loc1;
                    }
                    // ReadString decodes the length-prefixed bytes as UTF-8.
                    string text = b.ReadString();
                    // A null read does not clear an existing Name.
                    if(null != text)
                        a.Name = text;
                }
            }
            else
            {
                if(null == a)
                {
                    protocolMap.PRT_RENAME_INFO_ARG loc0 = new protocolMap.PRT_RENAME_INFO_ARG();
                    ProtoBuf.ProtoReader.NoteObject(loc0, b);
                    a = loc0;
                }
                // A later field 1 overwrites Count.
                int val = b.ReadInt32();
                a.Count = val;
            }
        if(null == a)
        {
            protocolMap.PRT_RENAME_INFO_ARG loc0 = new protocolMap.PRT_RENAME_INFO_ARG();
            ProtoBuf.ProtoReader.NoteObject(loc0, b);
            a = loc0;
        }
        return a;
    }
}
