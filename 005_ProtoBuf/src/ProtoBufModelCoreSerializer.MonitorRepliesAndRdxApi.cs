/*
 * Turns monitor and RDX API message classes and enums into protobuf wire data and back, with one
 * static Write and Read pair per type. Each message Write first rejects subtypes, then writes its
 * fields in ascending tag order, then appends any unknown fields kept from an earlier read. Each
 * message Read loops over field headers, creating the target lazily, overwriting scalars,
 * appending to lists and stashing unknown tags, and it never returns null. Enum pairs map members
 * to fixed wire numbers and throw on anything else. The methods share no state.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

// Write/Read for the keys that the Serialize and Deserialize switches name and no other piece
// holds. Enums go out by their own values; messages follow the field numbers of their classes.
public sealed partial class ProtoBufModelCoreSerializer : TypeModel
{

    /// <summary>
    /// The type declares no fields, so the output holds only the unknown fields the instance kept
    /// from an earlier read.
    /// </summary>
    private static void Write(protocolCoreMonitor.CMD_UPDATE_LOG_ARG value, ProtoWriter writer)
    {
        // Exact-type check: a subclass instance is refused through ThrowUnexpectedSubtype rather
        // than being written as if it were the base type.
        if (value.GetType() != typeof(protocolCoreMonitor.CMD_UPDATE_LOG_ARG)) ThrowUnexpectedSubtype(typeof(protocolCoreMonitor.CMD_UPDATE_LOG_ARG), value.GetType());
        // Writes back the fields with tags this type does not declare, so a read-then-write pass
        // keeps them.
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Merges fields into value when the caller passes one and builds a new instance otherwise.
    /// Every message Read below follows the same loop shape.
    /// </summary>
    private static protocolCoreMonitor.CMD_UPDATE_LOG_ARG Read(protocolCoreMonitor.CMD_UPDATE_LOG_ARG value, ProtoReader reader)
    {
        int field;
        // ReadFieldHeader returns 0 at the end of the message or stream, which ends the loop. Each
        // positive result is a tag number such as 1 or 2.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            // The instance is created only when a field arrives, so a value the caller passed in
            // is filled in place rather than replaced.
            if (value == null)
            {
                value = new protocolCoreMonitor.CMD_UPDATE_LOG_ARG();
                // Registers the new object with the reader right after construction, before any
                // field is read into it.
                ProtoReader.NoteObject(value, reader);
            }
            switch (field)
            {
                default:
                    // Every tag lands here because the type declares no fields. The raw field goes
                    // into the extension object and comes back out through AppendExtensionData in
                    // Write.
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        // Reached when the message had zero fields, such as an empty body. The caller still gets a
        // new instance, so the result is never null.
        if (value == null)
        {
            value = new protocolCoreMonitor.CMD_UPDATE_LOG_ARG();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static void Write(protocolCoreMonitor.GMCmdData value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(protocolCoreMonitor.GMCmdData)) ThrowUnexpectedSubtype(typeof(protocolCoreMonitor.GMCmdData), value.GetType());
        string cmdValue = value.Cmd;
        // Null and empty are both skipped. After a round trip, a Cmd of "" cannot be told apart
        // from one that was never set.
        if (cmdValue != null && cmdValue != "")
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(cmdValue, writer);
        }
        string infoValue = value.Info;
        if (infoValue != null && infoValue != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(infoValue, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// A tag seen twice keeps its last value, since each case simply assigns. A missing tag leaves
    /// the property as the instance already had it.
    /// </summary>
    private static protocolCoreMonitor.GMCmdData Read(protocolCoreMonitor.GMCmdData value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new protocolCoreMonitor.GMCmdData();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field)
            {
                case 1:
                    value.Cmd = reader.ReadString();
                    break;
                case 2:
                    value.Info = reader.ReadString();
                    break;
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            value = new protocolCoreMonitor.GMCmdData();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// Tag 1 holds LogType as an int32 varint, tag 2 holds LogMsg as a string and tag 3 holds
    /// MsgSerial as a uint32 varint.
    /// </summary>
    private static void Write(protocolCoreMonitor.LogItem value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(protocolCoreMonitor.LogItem)) ThrowUnexpectedSubtype(typeof(protocolCoreMonitor.LogItem), value.GetType());
        int logTypeValue = value.LogType;
        // Zero is left off the wire. A reader then keeps whatever the target LogItem already held
        // for LogType.
        if (logTypeValue != default(int))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(logTypeValue, writer);
        }
        string logMsgValue = value.LogMsg;
        if (logMsgValue != null && logMsgValue != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(logMsgValue, writer);
        }
        // MsgSerial is unsigned, so WriteUInt32 keeps it short: 300 takes two bytes and 4294967295
        // five, with none of the ten-byte sign extension a negative int32 needs.
        uint msgSerialValue = value.MsgSerial;
        if (msgSerialValue != default(uint))
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(msgSerialValue, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Case 3 pairs ReadUInt32 with the WriteUInt32 above. Reading tag 3 as signed would turn
    /// values above 2147483647 negative.
    /// </summary>
    private static protocolCoreMonitor.LogItem Read(protocolCoreMonitor.LogItem value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new protocolCoreMonitor.LogItem();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field)
            {
                case 1:
                    value.LogType = reader.ReadInt32();
                    break;
                case 2:
                    value.LogMsg = reader.ReadString();
                    break;
                case 3:
                    value.MsgSerial = reader.ReadUInt32();
                    break;
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            value = new protocolCoreMonitor.LogItem();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// Writes a single field, tag 1, holding the mapped number. For example, PRT_LOGIN goes out as
    /// the header followed by 3.
    /// </summary>
    private static void Write(protocolCoreMonitor.Prt value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case protocolCoreMonitor.Prt.PRT_COMMAND: ProtoWriter.WriteInt32(1, writer); break;
            case protocolCoreMonitor.Prt.PRT_COMMAND_MainToSub: ProtoWriter.WriteInt32(2, writer); break;
            case protocolCoreMonitor.Prt.PRT_LOGIN: ProtoWriter.WriteInt32(3, writer); break;
            case protocolCoreMonitor.Prt.PRT_EXEC_GM_CMD: ProtoWriter.WriteInt32(4, writer); break;
            // Any value that is not one of the four cases above throws here instead of being
            // written.
            default: ProtoWriter.ThrowEnumException(writer, value); break;
        }
    }

    /// <summary>
    /// Reads one bare int32 with no header before it and maps it back. For example, 3 gives
    /// PRT_LOGIN, while 0 or 5 hits the default case and throws.
    /// </summary>
    private static protocolCoreMonitor.Prt Read(protocolCoreMonitor.Prt value, ProtoReader reader)
    {
        int wireValue = reader.ReadInt32();
        switch (wireValue)
        {
            case 1: return protocolCoreMonitor.Prt.PRT_COMMAND;
            case 2: return protocolCoreMonitor.Prt.PRT_COMMAND_MainToSub;
            case 3: return protocolCoreMonitor.Prt.PRT_LOGIN;
            case 4: return protocolCoreMonitor.Prt.PRT_EXEC_GM_CMD;
            default: reader.ThrowEnumException(typeof(protocolCoreMonitor.Prt), wireValue); break;
        }
        // Only reached if ThrowEnumException returns. C# needs a value on every path, and to the
        // language that call is not a throw statement.
        return default(protocolCoreMonitor.Prt);
    }

    /// <summary>
    /// Tag 1 carries Command as a string, then tag 2 appears once per AppNames entry.
    /// </summary>
    private static void Write(protocolCoreMonitor.PRT_COMMAND_ARG value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(protocolCoreMonitor.PRT_COMMAND_ARG)) ThrowUnexpectedSubtype(typeof(protocolCoreMonitor.PRT_COMMAND_ARG), value.GetType());
        string commandValue = value.Command;
        // Only null is skipped here, unlike GMCmdData. An empty Command is still written as a
        // zero-length tag-1 field and reads back as an empty string.
        if (commandValue != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(commandValue, writer);
        }
        List<string> appNamesValue = value.AppNames;
        if (appNamesValue != null)
        {
            // Each entry gets its own tag-2 header, so ["a","b"] becomes two fields written in
            // list order. An empty list writes nothing.
            foreach (string item in appNamesValue)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                ProtoWriter.WriteString(item, writer);
            }
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static protocolCoreMonitor.PRT_COMMAND_ARG Read(protocolCoreMonitor.PRT_COMMAND_ARG value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new protocolCoreMonitor.PRT_COMMAND_ARG();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field)
            {
                case 1:
                    value.Command = reader.ReadString();
                    break;
                case 2:
                    // Each tag-2 field adds one entry, so AppNames must be non-null on a new
                    // instance. Entries pile onto any the passed-in value already held.
                    value.AppNames.Add(reader.ReadString());
                    break;
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            value = new protocolCoreMonitor.PRT_COMMAND_ARG();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static void Write(protocolCoreMonitor.PRT_EXEC_GM_CMD_ARG value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(protocolCoreMonitor.PRT_EXEC_GM_CMD_ARG)) ThrowUnexpectedSubtype(typeof(protocolCoreMonitor.PRT_EXEC_GM_CMD_ARG), value.GetType());
        string commandValue = value.Command;
        // Same rule as PRT_COMMAND_ARG's tag 1: Command is written whenever it is non-null, even
        // if it is empty.
        if (commandValue != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(commandValue, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Only tag 1 is known here. Every other tag goes to extension data.
    /// </summary>
    private static protocolCoreMonitor.PRT_EXEC_GM_CMD_ARG Read(protocolCoreMonitor.PRT_EXEC_GM_CMD_ARG value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new protocolCoreMonitor.PRT_EXEC_GM_CMD_ARG();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field)
            {
                case 1:
                    value.Command = reader.ReadString();
                    break;
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            value = new protocolCoreMonitor.PRT_EXEC_GM_CMD_ARG();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// Major maps to 1 and Minor to 0, so writing Minor puts the header and a single zero byte on
    /// the wire.
    /// </summary>
    private static void Write(protocolCoreMonitor.Version value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case protocolCoreMonitor.Version.Major: ProtoWriter.WriteInt32(1, writer); break;
            case protocolCoreMonitor.Version.Minor: ProtoWriter.WriteInt32(0, writer); break;
            default: ProtoWriter.ThrowEnumException(writer, value); break;
        }
    }

    /// <summary>
    /// Wire 0 maps to Minor, so a zero is valid here, unlike in Prt and Cmd, where 0 has no case
    /// and throws.
    /// </summary>
    private static protocolCoreMonitor.Version Read(protocolCoreMonitor.Version value, ProtoReader reader)
    {
        int wireValue = reader.ReadInt32();
        switch (wireValue)
        {
            case 1: return protocolCoreMonitor.Version.Major;
            case 0: return protocolCoreMonitor.Version.Minor;
            default: reader.ThrowEnumException(typeof(protocolCoreMonitor.Version), wireValue); break;
        }
        return default(protocolCoreMonitor.Version);
    }

    /// <summary>
    /// CMD_NONE is sent as 1, not 0, and CMD_IAP_INFO as 2. Any other value throws.
    /// </summary>
    private static void Write(protocolCoreRDXAPI.Cmd value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case protocolCoreRDXAPI.Cmd.CMD_NONE: ProtoWriter.WriteInt32(1, writer); break;
            case protocolCoreRDXAPI.Cmd.CMD_IAP_INFO: ProtoWriter.WriteInt32(2, writer); break;
            default: ProtoWriter.ThrowEnumException(writer, value); break;
        }
    }

    /// <summary>
    /// A wire value of 0 has no case, so it throws rather than yielding CMD_NONE.
    /// </summary>
    private static protocolCoreRDXAPI.Cmd Read(protocolCoreRDXAPI.Cmd value, ProtoReader reader)
    {
        int wireValue = reader.ReadInt32();
        switch (wireValue)
        {
            case 1: return protocolCoreRDXAPI.Cmd.CMD_NONE;
            case 2: return protocolCoreRDXAPI.Cmd.CMD_IAP_INFO;
            default: reader.ThrowEnumException(typeof(protocolCoreRDXAPI.Cmd), wireValue); break;
        }
        return default(protocolCoreRDXAPI.Cmd);
    }

    /// <summary>
    /// AgentID and Ack have no default check. Both are written even when zero, so a reader always
    /// sees tags 1 and 2.
    /// </summary>
    private static void Write(protocolCoreRDXAPI.CMD_IAP_INFO_ARG value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(protocolCoreRDXAPI.CMD_IAP_INFO_ARG)) ThrowUnexpectedSubtype(typeof(protocolCoreRDXAPI.CMD_IAP_INFO_ARG), value.GetType());
        uint agentIDValue = value.AgentID;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(agentIDValue, writer);
        int ackValue = value.Ack;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(ackValue, writer);
        string resultValue = value.Result;
        // Result follows the GMCmdData rule: null and empty are both left off.
        if (resultValue != null && resultValue != "")
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(resultValue, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// AgentID is read back unsigned with ReadUInt32 to match WriteUInt32, and Ack is read as a
    /// signed int32.
    /// </summary>
    private static protocolCoreRDXAPI.CMD_IAP_INFO_ARG Read(protocolCoreRDXAPI.CMD_IAP_INFO_ARG value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new protocolCoreRDXAPI.CMD_IAP_INFO_ARG();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field)
            {
                case 1:
                    value.AgentID = reader.ReadUInt32();
                    break;
                case 2:
                    value.Ack = reader.ReadInt32();
                    break;
                case 3:
                    value.Result = reader.ReadString();
                    break;
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            value = new protocolCoreRDXAPI.CMD_IAP_INFO_ARG();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// PRT_GM_ANNO goes out as 1 and PRT_GET_IAP_INFO as 2. This enum is separate from
    /// protocolCoreMonitor.Prt, so the same numbers stand for different members.
    /// </summary>
    private static void Write(protocolCoreRDXAPI.Prt value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case protocolCoreRDXAPI.Prt.PRT_GM_ANNO: ProtoWriter.WriteInt32(1, writer); break;
            case protocolCoreRDXAPI.Prt.PRT_GET_IAP_INFO: ProtoWriter.WriteInt32(2, writer); break;
            default: ProtoWriter.ThrowEnumException(writer, value); break;
        }
    }

    /// <summary>
    /// Only wire values 1 and 2 map to a member. Anything else, 0 included, throws.
    /// </summary>
    private static protocolCoreRDXAPI.Prt Read(protocolCoreRDXAPI.Prt value, ProtoReader reader)
    {
        int wireValue = reader.ReadInt32();
        switch (wireValue)
        {
            case 1: return protocolCoreRDXAPI.Prt.PRT_GM_ANNO;
            case 2: return protocolCoreRDXAPI.Prt.PRT_GET_IAP_INFO;
            default: reader.ThrowEnumException(typeof(protocolCoreRDXAPI.Prt), wireValue); break;
        }
        return default(protocolCoreRDXAPI.Prt);
    }

    /// <summary>
    /// Three rules meet here: AgentID is always written, UserAcc whenever it is non-null even if
    /// empty, and ExtLoginID only when it is non-null and non-empty.
    /// </summary>
    private static void Write(protocolCoreRDXAPI.PRT_GET_IAP_INFO_ARG value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(protocolCoreRDXAPI.PRT_GET_IAP_INFO_ARG)) ThrowUnexpectedSubtype(typeof(protocolCoreRDXAPI.PRT_GET_IAP_INFO_ARG), value.GetType());
        uint agentIDValue = value.AgentID;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(agentIDValue, writer);
        string userAccValue = value.UserAcc;
        // An empty UserAcc goes out as a zero-length field and reads back as "".
        if (userAccValue != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(userAccValue, writer);
        }
        string extLoginIDValue = value.ExtLoginID;
        if (extLoginIDValue != null && extLoginIDValue != "")
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(extLoginIDValue, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Tags 2 and 3 both use ReadString. If ExtLoginID is absent on the wire, the target's existing
    /// value is left untouched.
    /// </summary>
    private static protocolCoreRDXAPI.PRT_GET_IAP_INFO_ARG Read(protocolCoreRDXAPI.PRT_GET_IAP_INFO_ARG value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new protocolCoreRDXAPI.PRT_GET_IAP_INFO_ARG();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field)
            {
                case 1:
                    value.AgentID = reader.ReadUInt32();
                    break;
                case 2:
                    value.UserAcc = reader.ReadString();
                    break;
                case 3:
                    value.ExtLoginID = reader.ReadString();
                    break;
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            value = new protocolCoreRDXAPI.PRT_GET_IAP_INFO_ARG();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// Serves the protocolCoreRDXAPI type, whose property is lowercase msg, not the Msg of
    /// protocolCoreMap.PRT_GM_ANNO_ARG.
    /// </summary>
    private static void Write(protocolCoreRDXAPI.PRT_GM_ANNO_ARG value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(protocolCoreRDXAPI.PRT_GM_ANNO_ARG)) ThrowUnexpectedSubtype(typeof(protocolCoreRDXAPI.PRT_GM_ANNO_ARG), value.GetType());
        string msgValue = value.msg;
        // Null is skipped but an empty string is written, as with Command above.
        if (msgValue != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(msgValue, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Tag 1 fills msg. With no fields on the wire, the returned instance's msg is left untouched
    /// by this method.
    /// </summary>
    private static protocolCoreRDXAPI.PRT_GM_ANNO_ARG Read(protocolCoreRDXAPI.PRT_GM_ANNO_ARG value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new protocolCoreRDXAPI.PRT_GM_ANNO_ARG();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field)
            {
                case 1:
                    value.msg = reader.ReadString();
                    break;
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            value = new protocolCoreRDXAPI.PRT_GM_ANNO_ARG();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
}
