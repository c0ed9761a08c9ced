/*
 * Static protobuf-net read and write routines for the core database reply messages and log command
 * messages, kept inside a TypeModel subclass. The message Write overloads check the exact runtime
 * type, emit known fields in field-number order, then re-emit any stored unknown fields. The
 * message Read overloads loop over field headers, create the target instance on first need, assign
 * each known field, and keep unknown fields as extension data. The two enums are mapped to fixed
 * wire numbers through if/else chains, and any value outside the mapping throws. Nested messages
 * are read by calling the overload for their type inside a sub-item token, so the overloads call
 * each other through overload resolution on the first parameter's static type.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using protocolCoreDB;
using protocolCoreLog;

public sealed partial class ProtoBufModelCoreSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Reads one PRT_LOAD_WORLD_BIN_ARG from the current message or sub-item, merging into value
    /// when one is passed in. ReadFieldHeader returns 0 at the end of the enclosing message or
    /// length-limited sub-item, which ends the loop.
    /// </summary>
    private static protocolCoreDB.PRT_LOAD_WORLD_BIN_ARG Read(protocolCoreDB.PRT_LOAD_WORLD_BIN_ARG value, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader() ) > 0)
        {
            switch (num)
            {
                case 1:
                    // The instance is created only when the first field arrives, and then
                    // registered with NoteObject before its fields are filled. This block is
                    // repeated in every case, so whichever field comes first creates the object.
                    if (value == null)
                    {
                        value = new protocolCoreDB.PRT_LOAD_WORLD_BIN_ARG();
                        ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    // Fields may arrive in any order, and a field seen twice keeps its last value.
                    value.Id1 = reader.ReadUInt32();
                    continue;
                case 2:
                    if (value == null)
                    {
                        value = new protocolCoreDB.PRT_LOAD_WORLD_BIN_ARG();
                        ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    value.Id2 = reader.ReadUInt32();
                    continue;
                case 3:
                    if (value == null)
                    {
                        value = new protocolCoreDB.PRT_LOAD_WORLD_BIN_ARG();
                        ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    // Field 3 is a repeated embedded message. The entries are read in the loop
                    // below.
                    List<protocolCoreDB.WorldBinData> list = value.Data;
                    if (list == null)
                    {
                        list = new List<protocolCoreDB.WorldBinData>();
                    }
                    // The field number is captured so the loop below consumes a run of consecutive
                    // field-3 entries in one pass. An entry with another field in between is
                    // handled on a later pass through the switch.
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        List<protocolCoreDB.WorldBinData> targetList = list;
                        // StartSubItem limits the reader to this entry's length-prefixed bytes,
                        // and EndSubItem checks that the entry was read to its end. The null first
                        // argument makes every entry a new WorldBinData rather than a merge into
                        // an earlier entry.
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        protocolCoreDB.WorldBinData item = ProtoBufModelCoreSerializer.Read((protocolCoreDB.WorldBinData)null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        targetList.Add(item);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                    continue;
            }
            // Unknown field numbers fall through to here. The instance is still created so the raw
            // field can be stored and later written back by the writer's AppendExtensionData.
            if (value == null)
            {
                value = new protocolCoreDB.PRT_LOAD_WORLD_BIN_ARG();
                ProtoBuf.ProtoReader.NoteObject(value, reader);
            }
            reader.AppendExtensionData(value);
        }
        // An empty message, with no fields at all, still yields a new instance, so this method
        // does not return null.
        if (value == null)
        {
            value = new protocolCoreDB.PRT_LOAD_WORLD_BIN_ARG();
            ProtoBuf.ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// Writes every field of PRT_SAVE_CALL_BACK_ARG as a varint. None of them are skipped when
    /// zero, so a reader always sees all seven fields.
    /// </summary>
    private static void Write(protocolCoreDB.PRT_SAVE_CALL_BACK_ARG value, ProtoBuf.ProtoWriter writer)
    {
        // Only the exact type is accepted. A subclass is rejected because its extra members would
        // be silently dropped by this field list.
        if (value.GetType() != typeof(protocolCoreDB.PRT_SAVE_CALL_BACK_ARG))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(protocolCoreDB.PRT_SAVE_CALL_BACK_ARG), value.GetType());
        }
        uint agentID = value.AgentID;
        // The header is (field << 3) | wire type. For field 1 with Variant this is (1 << 3) | 0 =
        // 0x08, and an AgentID of 300 then follows as the varint bytes 0xAC 0x02.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(agentID, writer);
        uint accID = value.AccID;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(accID, writer);
        int callBackType = value.CallBackType;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        // WriteInt32 as a varint encodes negative values sign-extended to 64 bits. A CallBackType
        // of -1 therefore takes 10 bytes on the wire.
        ProtoBuf.ProtoWriter.WriteInt32(callBackType, writer);
        int callBackValue = value.CallBackValue1;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(callBackValue, writer);
        int callBackValue2 = value.CallBackValue2;
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(callBackValue2, writer);
        int randAccessCode = value.RandAccessCode;
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(randAccessCode, writer);
        int netVipSeq = value.NetVipSeq;
        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(netVipSeq, writer);
        // Unknown fields captured by an earlier Read are written after the known fields, so they
        // survive a read-then-write round trip.
        ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Reads the seven PRT_SAVE_CALL_BACK_ARG fields in whatever order they arrive. A field that is
    /// absent leaves the property at the value the instance already had.
    /// </summary>
    private static protocolCoreDB.PRT_SAVE_CALL_BACK_ARG Read(protocolCoreDB.PRT_SAVE_CALL_BACK_ARG value, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader() ) > 0)
        {
            switch (num)
            {
                case 1:
                    if (value == null)
                    {
                        value = new protocolCoreDB.PRT_SAVE_CALL_BACK_ARG();
                        ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    value.AgentID = reader.ReadUInt32();
                    continue;
                case 2:
                    if (value == null)
                    {
                        value = new protocolCoreDB.PRT_SAVE_CALL_BACK_ARG();
                        ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    value.AccID = reader.ReadUInt32();
                    continue;
                case 3:
                    if (value == null)
                    {
                        value = new protocolCoreDB.PRT_SAVE_CALL_BACK_ARG();
                        ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    // The signed fields are read with ReadInt32, which matches the WriteInt32
                    // encoding in the Write overload. A 10-byte negative varint is truncated back
                    // to the original int.
                    value.CallBackType = reader.ReadInt32();
                    continue;
                case 4:
                    if (value == null)
                    {
                        value = new protocolCoreDB.PRT_SAVE_CALL_BACK_ARG();
                        ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    value.CallBackValue1 = reader.ReadInt32();
                    continue;
                case 5:
                    if (value == null)
                    {
                        value = new protocolCoreDB.PRT_SAVE_CALL_BACK_ARG();
                        ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    value.CallBackValue2 = reader.ReadInt32();
                    continue;
                case 6:
                    if (value == null)
                    {
                        value = new protocolCoreDB.PRT_SAVE_CALL_BACK_ARG();
                        ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    value.RandAccessCode = reader.ReadInt32();
                    continue;
                case 7:
                    if (value == null)
                    {
                        value = new protocolCoreDB.PRT_SAVE_CALL_BACK_ARG();
                        ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    value.NetVipSeq = reader.ReadInt32();
                    continue;
            }
            if (value == null)
            {
                value = new protocolCoreDB.PRT_SAVE_CALL_BACK_ARG();
                ProtoBuf.ProtoReader.NoteObject(value, reader);
            }
            reader.AppendExtensionData(value);
        }
        if (value == null)
        {
            value = new protocolCoreDB.PRT_SAVE_CALL_BACK_ARG();
            ProtoBuf.ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// Writes the Version enum as field 1. Minor goes on the wire as 0 and Major as 1, whatever the
    /// enum's own numeric values are.
    /// </summary>
    private static void Write(protocolCoreDB.Version value, ProtoBuf.ProtoWriter writer)
    {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        if (value != protocolCoreDB.Version.Minor)
        {
            if (value != protocolCoreDB.Version.Major)
            {
                // Any value other than Minor or Major, such as one cast from an integer, throws
                // here instead of writing a number the reader could not map back.
                ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
            }
            else
            {
                ProtoBuf.ProtoWriter.WriteInt32(1, writer);
            }
        }
        else
        {
            ProtoBuf.ProtoWriter.WriteInt32(0, writer);
        }
    }

    /// <summary>
    /// Maps the wire number back to Version, with 1 giving Major and 0 giving Minor. The result
    /// depends only on the number read, not on the incoming value.
    /// </summary>
    private static protocolCoreDB.Version Read(protocolCoreDB.Version value, ProtoBuf.ProtoReader reader)
    {
        protocolCoreDB.Version result = default(protocolCoreDB.Version);
        int num = reader.ReadInt32();
        if (num != 1)
        {
            if (num != 0)
            {
                // ThrowEnumException throws, so the default in result is never returned for an
                // unmapped number such as 2.
                reader.ThrowEnumException(typeof(protocolCoreDB.Version), num);
            }
            else
            {
                result = protocolCoreDB.Version.Minor;
            }
        }
        else
        {
            result = protocolCoreDB.Version.Major;
        }
        return result;
    }

    /// <summary>
    /// Writes a WorldBinData. The three ids are always written, and the byte payload is written
    /// only when present.
    /// </summary>
    private static void Write(protocolCoreDB.WorldBinData value, ProtoBuf.ProtoWriter writer)
    {
        if (value.GetType() != typeof(protocolCoreDB.WorldBinData))
        {
            ProtoBufModelCoreSerializer.ThrowUnexpectedSubtype(typeof(protocolCoreDB.WorldBinData), ((object)value).GetType());
        }
        uint id = value.Id1;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(id, writer);
        uint id2 = value.Id2;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(id2, writer);
        uint id3 = value.Id3;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(id3, writer);
        // A null Data is omitted entirely. An empty array is still written as a header plus a zero
        // length, which for field 4 is the bytes 0x22 0x00.
        byte[] data = value.Data;
        if (data != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteBytes(data, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Reads a WorldBinData, either as a top-level message or as one entry inside
    /// PRT_LOAD_WORLD_BIN_ARG. In the nested case the sub-item limit makes ReadFieldHeader return 0
    /// at the end of the entry.
    /// </summary>
    private static protocolCoreDB.WorldBinData Read(protocolCoreDB.WorldBinData value, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader() ) > 0)
        {
            switch (num)
            {
                case 1:
                    if (value == null)
                    {
                        value = new protocolCoreDB.WorldBinData();
                        ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    value.Id1 = reader.ReadUInt32();
                    continue;
                case 2:
                    if (value == null)
                    {
                        value = new protocolCoreDB.WorldBinData();
                        ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    value.Id2 = reader.ReadUInt32();
                    continue;
                case 3:
                    if (value == null)
                    {
                        value = new protocolCoreDB.WorldBinData();
                        ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    value.Id3 = reader.ReadUInt32();
                    continue;
                case 4:
                    if (value == null)
                    {
                        value = new protocolCoreDB.WorldBinData();
                        ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    // AppendBytes appends the new bytes to the existing Data rather than replacing
                    // it. If field 4 appears twice with 3 and then 2 bytes, Data ends as one
                    // 5-byte array, and merging into an instance that already holds bytes extends
                    // them.
                    byte[] array = ProtoBuf.ProtoReader.AppendBytes(value.Data, reader);
                    // Data is assigned only when AppendBytes returns an array, so an existing
                    // payload is kept otherwise.
                    if (array != null)
                    {
                        value.Data = array;
                    }
                    continue;
            }
            if (value == null)
            {
                value = new protocolCoreDB.WorldBinData();
                ProtoBuf.ProtoReader.NoteObject(value, reader);
            }
            reader.AppendExtensionData(value);
        }
        if (value == null)
        {
            value = new protocolCoreDB.WorldBinData();
            ProtoBuf.ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// Writes the log Cmd enum as field 1 with fixed wire numbers. CMD_SYSLOG is 1, CMD_ACCLOG is
    /// 2, CMD_SERVER_INFO is 3, CMD_ACTLOG is 4 and CMD_STATLOG is 5.
    /// </summary>
    private static void Write(protocolCoreLog.Cmd value, ProtoBuf.ProtoWriter writer)
    {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        if (value != protocolCoreLog.Cmd.CMD_SYSLOG)
        {
            if (value != protocolCoreLog.Cmd.CMD_ACCLOG)
            {
                if (value != protocolCoreLog.Cmd.CMD_SERVER_INFO)
                {
                    if (value != protocolCoreLog.Cmd.CMD_ACTLOG)
                    {
                        if (value != protocolCoreLog.Cmd.CMD_STATLOG)
                        {
                            // A Cmd outside those five names throws instead of being written.
                            ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
                        }
                        else
                        {
                            ProtoBuf.ProtoWriter.WriteInt32(5, writer);
                        }
                    }
                    else
                    {
                        ProtoBuf.ProtoWriter.WriteInt32(4, writer);
                    }
                }
                else
                {
                    ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                }
            }
            else
            {
                ProtoBuf.ProtoWriter.WriteInt32(2, writer);
            }
        }
        else
        {
            ProtoBuf.ProtoWriter.WriteInt32(1, writer);
        }
    }

    /// <summary>
    /// Reverses the Cmd mapping, so that 1 through 5 give CMD_SYSLOG, CMD_ACCLOG, CMD_SERVER_INFO,
    /// CMD_ACTLOG and CMD_STATLOG. Any other number, 0 included, throws through ThrowEnumException.
    /// </summary>
    private static protocolCoreLog.Cmd Read(protocolCoreLog.Cmd value, ProtoBuf.ProtoReader reader)
    {
        protocolCoreLog.Cmd result = default(protocolCoreLog.Cmd);
        int num = reader.ReadInt32();
        if (num != 1)
        {
            if (num != 2)
            {
                if (num != 3)
                {
                    if (num != 4)
                    {
                        if (num != 5)
                        {
                            reader.ThrowEnumException(typeof(protocolCoreLog.Cmd), num);
                        }
                        else
                        {
                            result = protocolCoreLog.Cmd.CMD_STATLOG;
                        }
                    }
                    else
                    {
                        result = protocolCoreLog.Cmd.CMD_ACTLOG;
                    }
                }
                else
                {
                    result = protocolCoreLog.Cmd.CMD_SERVER_INFO;
                }
            }
            else
            {
                result = protocolCoreLog.Cmd.CMD_ACCLOG;
            }
        }
        else
        {
            result = protocolCoreLog.Cmd.CMD_SYSLOG;
        }
        return result;
    }

    /// <summary>
    /// Writes CMD_ACCLOG_ARG. Fields 1 to 4 are always written, while fields 5 to 8 are written
    /// only when they differ from zero, null or empty.
    /// </summary>
    private static void Write(CMD_ACCLOG_ARG value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(protocolCoreLog.CMD_ACCLOG_ARG))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(protocolCoreLog.CMD_ACCLOG_ARG), value.GetType());
        }
        // LogTime is a signed 64-bit varint. A negative time would take the full 10 bytes.
        long logTime = value.LogTime;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(logTime, writer);
        uint type = value.Type;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(type, writer);
        uint flag = value.Flag;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(flag, writer);
        uint accountId = value.AccountId;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(accountId, writer);
        // A Num1 of 0 is not written. On reading, the property then keeps whatever value the new
        // or passed-in instance already had.
        int num = value.Num1;
        if (num != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num, writer);
        }
        long num2 = value.Num2;
        if (num2 != 0L)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteInt64(num2, writer);
        }
        // Both null and empty strings are omitted, so the reader cannot tell them apart; neither
        // one produces field 7.
        string data = value.Data1;
        if (data != null)
        {
            if (data != "")
            {
                ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
                ProtoWriter.WriteString(data, writer);
            }
        }
        string data2 = value.Data2;
        if (data2 != null)
        {
            if (data2 != "")
            {
                ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
                ProtoWriter.WriteString(data2, writer);
            }
        }
        // Extension data is appended after field 8, keeping any unknown fields an earlier Read
        // stored on this instance.
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Reads CMD_ACCLOG_ARG with the same field numbers that Write uses. LogTime and Num2 are
    /// 64-bit, while Num1 is 32-bit.
    /// </summary>
    private static CMD_ACCLOG_ARG Read(CMD_ACCLOG_ARG value, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (value == null)
                    {
                        value = new CMD_ACCLOG_ARG();
                        ProtoReader.NoteObject(value, reader);
                    }
                    value.LogTime = reader.ReadInt64();
                    continue;
                case 2:
                    if (value == null)
                    {
                        value = new CMD_ACCLOG_ARG();
                        ProtoReader.NoteObject(value, reader);
                    }
                    value.Type = reader.ReadUInt32();
                    continue;
                case 3:
                    if (value == null)
                    {
                        value = new CMD_ACCLOG_ARG();
                        ProtoReader.NoteObject(value, reader);
                    }
                    value.Flag = reader.ReadUInt32();
                    continue;
                case 4:
                    if (value == null)
                    {
                        value = new CMD_ACCLOG_ARG();
                        ProtoReader.NoteObject(value, reader);
                    }
                    value.AccountId = reader.ReadUInt32();
                    continue;
                case 5:
                    if (value == null)
                    {
                        value = new CMD_ACCLOG_ARG();
                        ProtoReader.NoteObject(value, reader);
                    }
                    value.Num1 = reader.ReadInt32();
                    continue;
                case 6:
                    if (value == null)
                    {
                        value = new CMD_ACCLOG_ARG();
                        ProtoReader.NoteObject(value, reader);
                    }
                    value.Num2 = reader.ReadInt64();
                    continue;
                case 7:
                    if (value == null)
                    {
                        value = new CMD_ACCLOG_ARG();
                        ProtoReader.NoteObject(value, reader);
                    }
                    {
                        // Data1 is assigned only for a non-null string, so a null result keeps any
                        // value already on a passed-in instance.
                        string text = reader.ReadString();
                        if (text != null)
                        {
                            value.Data1 = text;
                        }
                    }
                    continue;
                case 8:
                    if (value == null)
                    {
                        value = new CMD_ACCLOG_ARG();
                        ProtoReader.NoteObject(value, reader);
                    }
                    {
                        string text = reader.ReadString();
                        if (text != null)
                        {
                            value.Data2 = text;
                        }
                    }
                    continue;
            }
            if (value == null)
            {
                value = new CMD_ACCLOG_ARG();
                ProtoReader.NoteObject(value, reader);
            }
            reader.AppendExtensionData(value);
        }
        if (value == null)
        {
            value = new CMD_ACCLOG_ARG();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// Writes CMD_ACTLOG_ARG. Its numbering differs from CMD_ACCLOG_ARG: Flag is field 2, Type is
    /// field 3, and PlayerId takes field 4, which shifts AccountId to 5 and the optional fields to
    /// 6 through 10.
    /// </summary>
    private static void Write(protocolCoreLog.CMD_ACTLOG_ARG value, ProtoBuf.ProtoWriter writer)
    {
        if (value.GetType() != typeof(protocolCoreLog.CMD_ACTLOG_ARG))
        {
            ProtoBufModelCoreSerializer.ThrowUnexpectedSubtype(typeof(protocolCoreLog.CMD_ACTLOG_ARG), ((object)value).GetType());
        }
        long logTime = value.LogTime;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt64(logTime, writer);
        uint flag = value.Flag;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(flag, writer);
        uint type = value.Type;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(type, writer);
        uint playerId = value.PlayerId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(playerId, writer);
        uint accountId = value.AccountId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(accountId, writer);
        // Here Num1 is a 64-bit value, unlike the 32-bit Num1 of CMD_ACCLOG_ARG. Zero is skipped,
        // as in that writer.
        long num = value.Num1;
        if (num != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(num, writer);
        }
        long num2 = value.Num2;
        if (num2 != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(num2, writer);
        }
        // Num3 is unsigned 64-bit and written with WriteUInt64. Values above long.MaxValue
        // therefore need no sign handling and take up to 10 varint bytes.
        ulong num3 = value.Num3;
        if (num3 != 0uL)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt64(num3, writer);
        }
        string data = value.Data1;
        if (data != null)
        {
            if (data != "")
            {
                // Field 9 as length-delimited gives the header (9 << 3) | 2 = 0x4A, followed by
                // the UTF-8 byte length and the bytes.
                ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(data, writer);
            }
        }
        string data2 = value.Data2;
        if (data2 != null)
        {
            if (data2 != "")
            {
                // Field 10 needs the header (10 << 3) | 2 = 0x52, which still fits in a single
                // varint byte.
                ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(data2, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Reads CMD_ACTLOG_ARG. The case numbers must stay aligned with the Write overload above,
    /// where field 2 is Flag and field 3 is Type.
    /// </summary>
    private static protocolCoreLog.CMD_ACTLOG_ARG Read(protocolCoreLog.CMD_ACTLOG_ARG value, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (value == null)
                    {
                        value = new protocolCoreLog.CMD_ACTLOG_ARG();
                        ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    value.LogTime = reader.ReadInt64();
                    continue;
                case 2:
                    if (value == null)
                    {
                        value = new protocolCoreLog.CMD_ACTLOG_ARG();
                        ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    value.Flag = reader.ReadUInt32();
                    continue;
                case 3:
                    if (value == null)
                    {
                        value = new protocolCoreLog.CMD_ACTLOG_ARG();
                        ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    value.Type = reader.ReadUInt32();
                    continue;
                case 4:
                    if (value == null)
                    {
                        value = new protocolCoreLog.CMD_ACTLOG_ARG();
                        ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    value.PlayerId = reader.ReadUInt32();
                    continue;
                case 5:
                    if (value == null)
                    {
                        value = new protocolCoreLog.CMD_ACTLOG_ARG();
                        ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    value.AccountId = reader.ReadUInt32();
                    continue;
                case 6:
                    if (value == null)
                    {
                        value = new protocolCoreLog.CMD_ACTLOG_ARG();
                        ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    value.Num1 = reader.ReadInt64();
                    continue;
                case 7:
                    if (value == null)
                    {
                        value = new protocolCoreLog.CMD_ACTLOG_ARG();
                        ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    value.Num2 = reader.ReadInt64();
                    continue;
                case 8:
                    if (value == null)
                    {
                        value = new protocolCoreLog.CMD_ACTLOG_ARG();
                        ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    // ReadUInt64 matches WriteUInt64, so the full unsigned range round-trips.
                    value.Num3 = reader.ReadUInt64();
                    continue;
                case 9:
                    if (value == null)
                    {
                        value = new protocolCoreLog.CMD_ACTLOG_ARG();
                        ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    {
                        // The same null guard as in the other string fields: only a non-null
                        // string replaces Data1.
                        string text = reader.ReadString();
                        if (text != null)
                        {
                            value.Data1 = text;
                        }
                    }
                    continue;
                case 10:
                    if (value == null)
                    {
                        value = new protocolCoreLog.CMD_ACTLOG_ARG();
                        ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    {
                        string text = reader.ReadString();
                        if (text != null)
                        {
                            value.Data2 = text;
                        }
                    }
                    continue;
            }
            if (value == null)
            {
                value = new protocolCoreLog.CMD_ACTLOG_ARG();
                ProtoBuf.ProtoReader.NoteObject(value, reader);
            }
            reader.AppendExtensionData(value);
        }
        if (value == null)
        {
            value = new protocolCoreLog.CMD_ACTLOG_ARG();
            ProtoBuf.ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// Writes CMD_SERVER_INFO_ARG with ServerName as field 1 and ServerSubId as field 2.
    /// </summary>
    private static void Write(protocolCoreLog.CMD_SERVER_INFO_ARG value, ProtoBuf.ProtoWriter writer)
    {
        if (value.GetType() != typeof(protocolCoreLog.CMD_SERVER_INFO_ARG))
        {
            ProtoBufModelCoreSerializer.ThrowUnexpectedSubtype(typeof(protocolCoreLog.CMD_SERVER_INFO_ARG), ((object)value).GetType());
        }
        string text = value.ServerName;
        // Only null skips ServerName. Unlike the Data strings of the log arguments, an empty name
        // is still written as 0x0A 0x00.
        if (text != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(text, writer);
        }
        // ServerSubId is always written, even when it is 0.
        uint serverSubId = value.ServerSubId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(serverSubId, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Reads CMD_SERVER_INFO_ARG. Fields other than 1 and 2 are kept as extension data for the
    /// writer to re-emit.
    /// </summary>
    private static protocolCoreLog.CMD_SERVER_INFO_ARG Read(protocolCoreLog.CMD_SERVER_INFO_ARG value, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader() ) > 0)
        {
            switch (num)
            {
                case 1:
                    if (value == null)
                    {
                        value = new protocolCoreLog.CMD_SERVER_INFO_ARG();
                        ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    {
                        // ServerName is replaced only when the read string is non-null.
                        string text = reader.ReadString();
                        if (text != null)
                        {
                            value.ServerName = text;
                        }
                    }
                    continue;
                case 2:
                    if (value == null)
                    {
                        value = new protocolCoreLog.CMD_SERVER_INFO_ARG();
                        ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    // If field 2 repeats, the last ServerSubId read wins.
                    value.ServerSubId = reader.ReadUInt32();
                    continue;
            }
            if (value == null)
            {
                value = new protocolCoreLog.CMD_SERVER_INFO_ARG();
                ProtoBuf.ProtoReader.NoteObject(value, reader);
            }
            reader.AppendExtensionData(value);
        }
        if (value == null)
        {
            value = new protocolCoreLog.CMD_SERVER_INFO_ARG();
            ProtoBuf.ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
}
