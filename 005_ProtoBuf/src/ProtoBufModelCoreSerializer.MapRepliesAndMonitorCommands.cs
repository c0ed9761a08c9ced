/*
 * Converts several login, message-box, invite-code and monitor-command argument types, plus two
 * enums, to and from the protobuf wire format through paired Write/Read overloads on this
 * TypeModel. Each message Write rejects subclasses, writes fields in ascending field number, and
 * ends by re-emitting unknown fields that an earlier Read kept on the object. Each message Read
 * loops over field headers until the reader reports none are left. It creates the target object on
 * the first field, or after the loop for an empty message, so it never returns null and merges
 * into any instance passed in. The Version and Cmd overloads map named members to fixed wire
 * integers and throw on anything else.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

public sealed partial class ProtoBufModelCoreSerializer : TypeModel
{
    /// <summary>
    /// Writes a Platform as field 1 (type) and field 2 (identifier), then any retained unknown
    /// fields.
    /// </summary>
    private static void Write(protocolCoreMap.PRT_LOGIN_ARGS.Platform value, ProtoWriter writer)
    {
        // The field layout below matches this exact type only, so a derived instance is refused
        // instead of being written with its extra members silently dropped.
        if (value.GetType() != typeof(protocolCoreMap.PRT_LOGIN_ARGS.Platform)) ThrowUnexpectedSubtype(typeof(protocolCoreMap.PRT_LOGIN_ARGS.Platform), value.GetType());
        // type is written even when it is zero, so a decoded message always carries field 1.
        int type = value.type;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(type, writer);
        string identifier = value.identifier;
        // Only null is skipped here; unlike the other string fields in this file, an empty
        // identifier is still written as a zero-length field 2.
        if (identifier != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(identifier, writer);
        }
        // Re-emits fields that Read passed to AppendExtensionData, so unknown data survives a
        // read/write round trip.
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Reads a Platform, merging into value when one is supplied; a null value means a fresh
    /// instance is built.
    /// </summary>
    private static protocolCoreMap.PRT_LOGIN_ARGS.Platform Read(protocolCoreMap.PRT_LOGIN_ARGS.Platform value, ProtoReader reader)
    {
        int field;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            // The instance is created lazily and registered with the reader as soon as the first
            // field shows up, so that field and every later field are stored on it.
            if (value == null)
            {
                value = new protocolCoreMap.PRT_LOGIN_ARGS.Platform();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field)
            {
                case 1:
                    value.type = reader.ReadInt32();
                    break;
                case 2:
                    string identifier = reader.ReadString();
                    if (identifier != null)
                        value.identifier = identifier;
                    break;
                // Field numbers this type does not know are stored on the object as extension data
                // rather than being discarded.
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        // A message with no fields at all still yields a default Platform instead of null.
        if (value == null)
        {
            value = new protocolCoreMap.PRT_LOGIN_ARGS.Platform();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// Writes field 1 (Ack) unconditionally, field 2 (Msg) only when non-empty, and one field 3
    /// entry per Args element.
    /// </summary>
    private static void Write(protocolCoreMap.PRT_MSG_BOX_ARG value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(protocolCoreMap.PRT_MSG_BOX_ARG)) ThrowUnexpectedSubtype(typeof(protocolCoreMap.PRT_MSG_BOX_ARG), value.GetType());
        // Ack goes through WriteInt32, so under standard protobuf varint rules a negative value
        // takes ten bytes on the wire.
        int ack = value.Ack;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(ack, writer);
        string msg = value.Msg;
        // Both null and "" are skipped, so after a round trip a missing Msg and an empty Msg
        // cannot be told apart.
        if (msg != null && msg != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(msg, writer);
        }
        List<string> args = value.Args;
        if (args != null)
        {
            // Repeated strings are written unpacked: each element gets its own field-3 header,
            // e.g. ["a","b"] becomes two field-3 entries.
            foreach (string arg in args)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                ProtoWriter.WriteString(arg, writer);
            }
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Reads a PRT_MSG_BOX_ARG using the same lazy-create and merge pattern as the Platform reader.
    /// </summary>
    private static protocolCoreMap.PRT_MSG_BOX_ARG Read(protocolCoreMap.PRT_MSG_BOX_ARG value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new protocolCoreMap.PRT_MSG_BOX_ARG();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field)
            {
                case 1:
                    value.Ack = reader.ReadInt32();
                    break;
                case 2:
                    string msg = reader.ReadString();
                    if (msg != null)
                        value.Msg = msg;
                    break;
                // Repeated string field; the header for the first element has already been
                // consumed by the outer loop.
                case 3:
                    List<string> args = value.Args;
                    if (args == null)
                    {
                        args = new List<string>();
                    }
                    // TryReadFieldHeader consumes the next header only if it has this same field
                    // number, so a run of adjacent field-3 entries is read in one pass; a
                    // different field ends the run and goes back to the outer loop.
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        args.Add(reader.ReadString());
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            value = new protocolCoreMap.PRT_MSG_BOX_ARG();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// Writes both fields unconditionally, with no zero-value skipping: Ack as a signed varint and
    /// Type as an unsigned varint.
    /// </summary>
    private static void Write(protocolCoreMap.PRT_USE_INVITE_CODE_ARG value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(protocolCoreMap.PRT_USE_INVITE_CODE_ARG)) ThrowUnexpectedSubtype(typeof(protocolCoreMap.PRT_USE_INVITE_CODE_ARG), value.GetType());
        int ack = value.Ack;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(ack, writer);
        // Type is uint, so it uses WriteUInt32 and is never sign-extended on the wire.
        uint type = value.Type;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(type, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Reads a PRT_USE_INVITE_CODE_ARG; a field that is absent leaves the existing or default
    /// property value unchanged.
    /// </summary>
    private static protocolCoreMap.PRT_USE_INVITE_CODE_ARG Read(protocolCoreMap.PRT_USE_INVITE_CODE_ARG value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new protocolCoreMap.PRT_USE_INVITE_CODE_ARG();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field)
            {
                case 1:
                    value.Ack = reader.ReadInt32();
                    break;
                case 2:
                    value.Type = reader.ReadUInt32();
                    break;
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            value = new protocolCoreMap.PRT_USE_INVITE_CODE_ARG();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// Writes a Version as field 1 carrying a fixed integer per member: Major as 1, Minor as 0.
    /// </summary>
    private static void Write(protocolCoreMap.Version value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        // Members are compared one by one rather than cast, so the wire numbers stay fixed even if
        // the enum's own underlying values differ.
        if (value == protocolCoreMap.Version.Major)
        {
            ProtoWriter.WriteInt32(1, writer);
            return;
        }
        if (value == protocolCoreMap.Version.Minor)
        {
            ProtoWriter.WriteInt32(0, writer);
            return;
        }
        // Any value that is neither Major nor Minor, such as an undefined cast integer, throws
        // after the field header has been written.
        ProtoWriter.ThrowEnumException(writer, value);
    }

    /// <summary>
    /// Reads only the integer payload; the value parameter is not used, and the caller is expected
    /// to have consumed the field header already.
    /// </summary>
    private static protocolCoreMap.Version Read(protocolCoreMap.Version value, ProtoReader reader)
    {
        // For example, wire 1 gives Major and wire 0 gives Minor; any other number such as 2 falls
        // through to the exception.
        int wireValue = reader.ReadInt32();
        switch (wireValue)
        {
            case 1: return protocolCoreMap.Version.Major;
            case 0: return protocolCoreMap.Version.Minor;
        }
        reader.ThrowEnumException(typeof(protocolCoreMap.Version), wireValue);
        // ThrowEnumException ends the method by throwing; this return exists only so that every
        // path returns a value.
        return default(protocolCoreMap.Version);
    }

    /// <summary>
    /// Maps each of the twelve Cmd members to wire numbers 1 through 12 in declaration order, and
    /// always writes field 1 first.
    /// </summary>
    private static void Write(protocolCoreMonitor.Cmd value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        if (value == protocolCoreMonitor.Cmd.CMD_LOGIN)
        {
            ProtoWriter.WriteInt32(1, writer);
            return;
        }
        if (value == protocolCoreMonitor.Cmd.CMD_STATUS_SYNC)
        {
            ProtoWriter.WriteInt32(2, writer);
            return;
        }
        if (value == protocolCoreMonitor.Cmd.CMD_STATUS_SYNC_M2M)
        {
            ProtoWriter.WriteInt32(3, writer);
            return;
        }
        if (value == protocolCoreMonitor.Cmd.CMD_STATUS_SYNC_MainToOther)
        {
            ProtoWriter.WriteInt32(4, writer);
            return;
        }
        if (value == protocolCoreMonitor.Cmd.CMD_COMMAND_A2M)
        {
            ProtoWriter.WriteInt32(5, writer);
            return;
        }
        if (value == protocolCoreMonitor.Cmd.CMD_LOGIN_SUB_MONITOR)
        {
            ProtoWriter.WriteInt32(6, writer);
            return;
        }
        if (value == protocolCoreMonitor.Cmd.CMD_UPDATE_LOG)
        {
            ProtoWriter.WriteInt32(7, writer);
            return;
        }
        if (value == protocolCoreMonitor.Cmd.CMD_UPDATE_LOG_MainToOther)
        {
            ProtoWriter.WriteInt32(8, writer);
            return;
        }
        if (value == protocolCoreMonitor.Cmd.CMD_EXEC_GM_CMD)
        {
            ProtoWriter.WriteInt32(9, writer);
            return;
        }
        if (value == protocolCoreMonitor.Cmd.CMD_CHECK_PORTS)
        {
            ProtoWriter.WriteInt32(10, writer);
            return;
        }
        if (value == protocolCoreMonitor.Cmd.CMD_GM_CMD_DATA)
        {
            ProtoWriter.WriteInt32(11, writer);
            return;
        }
        if (value == protocolCoreMonitor.Cmd.CMD_UPDATE_GM_CMD_DATA_MainToOther)
        {
            ProtoWriter.WriteInt32(12, writer);
            return;
        }
        // Any Cmd value outside the twelve listed members throws; no member maps to wire 0.
        ProtoWriter.ThrowEnumException(writer, value);
    }

    /// <summary>
    /// Inverse of the Cmd writer: wire 1 to 12 map back to members, e.g. 10 gives CMD_CHECK_PORTS,
    /// while 0 or 13 throws.
    /// </summary>
    private static protocolCoreMonitor.Cmd Read(protocolCoreMonitor.Cmd value, ProtoReader reader)
    {
        int wireValue = reader.ReadInt32();
        switch (wireValue)
        {
            case 1: return protocolCoreMonitor.Cmd.CMD_LOGIN;
            case 2: return protocolCoreMonitor.Cmd.CMD_STATUS_SYNC;
            case 3: return protocolCoreMonitor.Cmd.CMD_STATUS_SYNC_M2M;
            case 4: return protocolCoreMonitor.Cmd.CMD_STATUS_SYNC_MainToOther;
            case 5: return protocolCoreMonitor.Cmd.CMD_COMMAND_A2M;
            case 6: return protocolCoreMonitor.Cmd.CMD_LOGIN_SUB_MONITOR;
            case 7: return protocolCoreMonitor.Cmd.CMD_UPDATE_LOG;
            case 8: return protocolCoreMonitor.Cmd.CMD_UPDATE_LOG_MainToOther;
            case 9: return protocolCoreMonitor.Cmd.CMD_EXEC_GM_CMD;
            case 10: return protocolCoreMonitor.Cmd.CMD_CHECK_PORTS;
            case 11: return protocolCoreMonitor.Cmd.CMD_GM_CMD_DATA;
            case 12: return protocolCoreMonitor.Cmd.CMD_UPDATE_GM_CMD_DATA_MainToOther;
        }
        reader.ThrowEnumException(typeof(protocolCoreMonitor.Cmd), wireValue);
        // Reached only in form; the throw above means this default is never returned.
        return default(protocolCoreMonitor.Cmd);
    }

    /// <summary>
    /// Writes CheckPorts as repeated field 1 in unpacked form, with one varint header per port.
    /// </summary>
    private static void Write(protocolCoreMonitor.CMD_CHECK_PORTS_ARG value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(protocolCoreMonitor.CMD_CHECK_PORTS_ARG)) ThrowUnexpectedSubtype(typeof(protocolCoreMonitor.CMD_CHECK_PORTS_ARG), value.GetType());
        List<int> checkPorts = value.CheckPorts;
        if (checkPorts != null)
        {
            // An empty list writes nothing for field 1, so on the wire it looks the same as a null
            // list.
            foreach (int port in checkPorts)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(port, writer);
            }
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Reads CMD_CHECK_PORTS_ARG, accepting field 1 in either packed or unpacked encoding.
    /// </summary>
    private static protocolCoreMonitor.CMD_CHECK_PORTS_ARG Read(protocolCoreMonitor.CMD_CHECK_PORTS_ARG value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new protocolCoreMonitor.CMD_CHECK_PORTS_ARG();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field)
            {
                case 1:
                    List<int> checkPorts = value.CheckPorts;
                    if (checkPorts == null)
                    {
                        checkPorts = new List<int>();
                    }
                    // A non-length-delimited wire type means unpacked varints: each port arrives
                    // with its own header and runs are read with TryReadFieldHeader.
                    if (reader.WireType != WireType.String)
                    {
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            checkPorts.Add(reader.ReadInt32());
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                    }
                    else
                    {
                        // A String wire type on an int field is the packed form: one
                        // length-prefixed block of back-to-back varints, read until the sub-item's
                        // length is exhausted.
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        while (ProtoReader.HasSubValue(WireType.Variant, reader))
                            checkPorts.Add(reader.ReadInt32());
                        // EndSubItem checks that the whole packed block was consumed and restores
                        // the reader to the enclosing message.
                        ProtoReader.EndSubItem(token, reader);
                    }
                    break;
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            value = new protocolCoreMonitor.CMD_CHECK_PORTS_ARG();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// Writes Command as field 1 when non-empty and each AppNames entry as its own field-2 string.
    /// </summary>
    private static void Write(protocolCoreMonitor.CMD_EXEC_GM_CMD_ARG value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(protocolCoreMonitor.CMD_EXEC_GM_CMD_ARG)) ThrowUnexpectedSubtype(typeof(protocolCoreMonitor.CMD_EXEC_GM_CMD_ARG), value.GetType());
        string command = value.Command;
        // Empty and null commands are both omitted, so Read leaves Command at whatever value the
        // instance already held.
        if (command != null && command != "")
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(command, writer);
        }
        List<string> appNames = value.AppNames;
        if (appNames != null)
        {
            foreach (string appName in appNames)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                ProtoWriter.WriteString(appName, writer);
            }
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Reads CMD_EXEC_GM_CMD_ARG with the shared lazy-create, merge and extension-data pattern.
    /// </summary>
    private static protocolCoreMonitor.CMD_EXEC_GM_CMD_ARG Read(protocolCoreMonitor.CMD_EXEC_GM_CMD_ARG value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new protocolCoreMonitor.CMD_EXEC_GM_CMD_ARG();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field)
            {
                case 1:
                    string command = reader.ReadString();
                    if (command != null)
                        value.Command = command;
                    break;
                case 2:
                    List<string> appNames = value.AppNames;
                    if (appNames == null)
                    {
                        appNames = new List<string>();
                    }
                    // Consecutive field-2 headers are taken in one pass; a field-2 entry appearing
                    // after another field starts a new pass through this case.
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        appNames.Add(reader.ReadString());
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            value = new protocolCoreMonitor.CMD_EXEC_GM_CMD_ARG();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// Writes Name as field 1 when non-empty and each CmdDataList entry as a nested,
    /// length-delimited field-2 message.
    /// </summary>
    private static void Write(protocolCoreMonitor.CMD_GM_CMD_DATA_ARG value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(protocolCoreMonitor.CMD_GM_CMD_DATA_ARG)) ThrowUnexpectedSubtype(typeof(protocolCoreMonitor.CMD_GM_CMD_DATA_ARG), value.GetType());
        string name = value.Name;
        if (name != null && name != "")
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(name, writer);
        }
        List<protocolCoreMonitor.GMCmdData> cmdDataList = value.CmdDataList;
        if (cmdDataList != null)
        {
            foreach (protocolCoreMonitor.GMCmdData cmdData in cmdDataList)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                // StartSubItem and EndSubItem bracket the nested write so the writer can supply
                // the length prefix required by the String wire type.
                SubItemToken token = ProtoWriter.StartSubItem(cmdData, writer);
                // Overload resolution on the GMCmdData type selects the matching Write for the
                // element's own fields.
                Write(cmdData, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Reads CMD_GM_CMD_DATA_ARG, decoding each field-2 entry as an embedded GMCmdData message.
    /// </summary>
    private static protocolCoreMonitor.CMD_GM_CMD_DATA_ARG Read(protocolCoreMonitor.CMD_GM_CMD_DATA_ARG value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new protocolCoreMonitor.CMD_GM_CMD_DATA_ARG();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field)
            {
                case 1:
                    string name = reader.ReadString();
                    if (name != null)
                        value.Name = name;
                    break;
                case 2:
                    List<protocolCoreMonitor.GMCmdData> cmdDataList = value.CmdDataList;
                    if (cmdDataList == null)
                    {
                        cmdDataList = new List<protocolCoreMonitor.GMCmdData>();
                    }
                    // Each repetition opens its own sub-item, because every element has its own
                    // header and length prefix.
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // The null cast picks the GMCmdData Read overload and passes no existing
                        // instance to merge into.
                        protocolCoreMonitor.GMCmdData cmdData = Read((protocolCoreMonitor.GMCmdData)null, reader);
                        // Closing the sub-item after each element checks that exactly the
                        // element's declared length was read before the next header is tried.
                        ProtoReader.EndSubItem(token, reader);
                        cmdDataList.Add(cmdData);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            value = new protocolCoreMonitor.CMD_GM_CMD_DATA_ARG();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// Writes CMD_LOGIN_ARG, skipping fields that hold their default values.
    /// </summary>
    private static void Write(protocolCoreMonitor.CMD_LOGIN_ARG value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(protocolCoreMonitor.CMD_LOGIN_ARG)) ThrowUnexpectedSubtype(typeof(protocolCoreMonitor.CMD_LOGIN_ARG), value.GetType());
        string name = value.Name;
        if (name != null && name != "")
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(name, writer);
        }
        int pid = value.PID;
        // A PID of 0 is not written, so a reader that never sees field 2 leaves PID at its current
        // value, normally 0.
        if (pid != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(pid, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Reads CMD_LOGIN_ARG; field 2 overwrites PID whenever it is present, including a negative
    /// value.
    /// </summary>
    private static protocolCoreMonitor.CMD_LOGIN_ARG Read(protocolCoreMonitor.CMD_LOGIN_ARG value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new protocolCoreMonitor.CMD_LOGIN_ARG();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field)
            {
                case 1:
                    string name = reader.ReadString();
                    if (name != null)
                        value.Name = name;
                    break;
                case 2:
                    value.PID = reader.ReadInt32();
                    break;
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            value = new protocolCoreMonitor.CMD_LOGIN_ARG();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// Writes the single ServerSubID field, always present even when it is zero.
    /// </summary>
    private static void Write(protocolCoreMonitor.CMD_LOGIN_SUB_MONITOR_ARG value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(protocolCoreMonitor.CMD_LOGIN_SUB_MONITOR_ARG)) ThrowUnexpectedSubtype(typeof(protocolCoreMonitor.CMD_LOGIN_SUB_MONITOR_ARG), value.GetType());
        int serverSubId = value.ServerSubID;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(serverSubId, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Reads CMD_LOGIN_SUB_MONITOR_ARG; any field other than 1 is kept as extension data.
    /// </summary>
    private static protocolCoreMonitor.CMD_LOGIN_SUB_MONITOR_ARG Read(protocolCoreMonitor.CMD_LOGIN_SUB_MONITOR_ARG value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new protocolCoreMonitor.CMD_LOGIN_SUB_MONITOR_ARG();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field)
            {
                case 1:
                    value.ServerSubID = reader.ReadInt32();
                    break;
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            value = new protocolCoreMonitor.CMD_LOGIN_SUB_MONITOR_ARG();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// Writes Status unconditionally as field 1, then Name as field 2 only when non-empty.
    /// </summary>
    private static void Write(protocolCoreMonitor.CMD_STATUS_SYNC_ARG value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(protocolCoreMonitor.CMD_STATUS_SYNC_ARG)) ThrowUnexpectedSubtype(typeof(protocolCoreMonitor.CMD_STATUS_SYNC_ARG), value.GetType());
        int status = value.Status;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(status, writer);
        string name = value.Name;
        if (name != null && name != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(name, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Reads CMD_STATUS_SYNC_ARG using the same merge pattern, so a repeated field 1 leaves the
    /// last Status read.
    /// </summary>
    private static protocolCoreMonitor.CMD_STATUS_SYNC_ARG Read(protocolCoreMonitor.CMD_STATUS_SYNC_ARG value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new protocolCoreMonitor.CMD_STATUS_SYNC_ARG();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field)
            {
                case 1:
                    value.Status = reader.ReadInt32();
                    break;
                case 2:
                    // ReadString yields the decoded text, so an explicitly sent empty name
                    // replaces any earlier Name value.
                    string name = reader.ReadString();
                    if (name != null)
                        value.Name = name;
                    break;
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            value = new protocolCoreMonitor.CMD_STATUS_SYNC_ARG();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
}
