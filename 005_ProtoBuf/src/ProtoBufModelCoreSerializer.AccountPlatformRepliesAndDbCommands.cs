/*
 * Hand-written protobuf-net routines that turn account argument messages and database command and
 * reply messages into the protobuf wire format and back, as part of a TypeModel subclass. Each
 * message Write emits its fields in field-number order, using a field header plus a typed value,
 * and ends by re-emitting any stored extension data. Each matching Read loops over field headers,
 * creates the message lazily, fills known fields and keeps unknown ones as extension data. Nested
 * messages are framed by paired StartSubItem/EndSubItem tokens and handled by recursing into the
 * matching overload. Enum overloads map members to fixed integers in both directions and throw on
 * any other value.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;
using ProtoBuf;
public sealed partial class ProtoBufModelCoreSerializer : TypeModel {
    /// <summary>
    /// Fields 1 and 2 are written even when zero, so a reader always sees them. Fields 3 to 6 are
    /// skipped when they equal their type's default, and a reader then keeps its own default. The
    /// two float fields use Fixed32, which is a fixed 4 bytes after the header whatever the value.
    /// </summary>
    private static void Write(protocolCoreAccount.PRT_REFOUND_ARG obj, ProtoBuf.ProtoWriter writer) {
        var typedObj = (protocolCoreAccount.PRT_REFOUND_ARG)obj;
        // The check demands the exact type, so an instance of a derived class throws rather than
        // being written without its extra fields. A null obj fails here on GetType().
        if(obj.GetType() != typeof(protocolCoreAccount.PRT_REFOUND_ARG)) ThrowUnexpectedSubtype(typeof(protocolCoreAccount.PRT_REFOUND_ARG), obj.GetType());
        {
            var tmp = typedObj.Ack1;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(tmp, writer);
        }
        {
            var tmp = typedObj.Ack2;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(tmp, writer);
        }
        {
            var tmp = typedObj.AccountId;
            // A zero AccountId is left out entirely rather than written as a zero varint.
            if(tmp != default(uint)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(tmp, writer);
            }
        }
        {
            var tmp = typedObj.IapId;
            if(tmp != default(long)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt64(tmp, writer);
            }
        }
        {
            var tmp = typedObj.Topup;
            // The comparison uses float equality, so -0f equals 0f and is skipped, while NaN is
            // unequal to everything and is written. For example, Topup 1.5f writes the field 5
            // header, then 4 bytes; Topup 0f writes nothing.
            if(tmp != default(float)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Fixed32, writer);
                ProtoBuf.ProtoWriter.WriteSingle(tmp, writer);
            }
        }
        {
            var tmp = typedObj.TopupResult;
            if(tmp != default(float)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Fixed32, writer);
                ProtoBuf.ProtoWriter.WriteSingle(tmp, writer);
            }
        }
        // Fields that Read stored as extension data go back out here, so unknown fields survive a
        // read-then-write round trip.
        ProtoBuf.ProtoWriter.AppendExtensionData(typedObj, writer);
    }
    /// <summary>
    /// obj is either null or an existing instance to merge into. When it is null, an instance is
    /// created on the first field and registered with the reader through NoteObject. The loop ends
    /// once ReadFieldHeader returns zero or less, at the end of the input or the current sub-item.
    /// </summary>
    private static protocolCoreAccount.PRT_REFOUND_ARG Read(protocolCoreAccount.PRT_REFOUND_ARG obj, ProtoBuf.ProtoReader reader) {
        protocolCoreAccount.PRT_REFOUND_ARG msg = (protocolCoreAccount.PRT_REFOUND_ARG)obj;
        int fieldNumber;
        // Each case sets only its own property, so when a scalar field number repeats, the last
        // value read wins.
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch (fieldNumber) {
            case 1:
                if(msg == null) { msg = new protocolCoreAccount.PRT_REFOUND_ARG(); ProtoBuf.ProtoReader.NoteObject(msg, reader); }
                msg.Ack1 = reader.ReadInt32();
                break;
            case 2:
                if(msg == null) { msg = new protocolCoreAccount.PRT_REFOUND_ARG(); ProtoBuf.ProtoReader.NoteObject(msg, reader); }
                msg.Ack2 = reader.ReadInt32();
                break;
            case 3:
                if(msg == null) { msg = new protocolCoreAccount.PRT_REFOUND_ARG(); ProtoBuf.ProtoReader.NoteObject(msg, reader); }
                msg.AccountId = reader.ReadUInt32();
                break;
            case 4:
                if(msg == null) { msg = new protocolCoreAccount.PRT_REFOUND_ARG(); ProtoBuf.ProtoReader.NoteObject(msg, reader); }
                msg.IapId = reader.ReadInt64();
                break;
            case 5:
                if(msg == null) { msg = new protocolCoreAccount.PRT_REFOUND_ARG(); ProtoBuf.ProtoReader.NoteObject(msg, reader); }
                msg.Topup = reader.ReadSingle();
                break;
            case 6:
                if(msg == null) { msg = new protocolCoreAccount.PRT_REFOUND_ARG(); ProtoBuf.ProtoReader.NoteObject(msg, reader); }
                msg.TopupResult = reader.ReadSingle();
                break;
            // An unrecognised field number is not discarded. Its data is kept on the message as
            // extension data and written back by Write.
            default:
                if(msg == null) { msg = new protocolCoreAccount.PRT_REFOUND_ARG(); ProtoBuf.ProtoReader.NoteObject(msg, reader); }
                reader.AppendExtensionData(msg);
                break;
        }
        // Empty input, with no field headers, still yields a new default instance rather than
        // null.
        if(msg == null) { msg = new protocolCoreAccount.PRT_REFOUND_ARG(); ProtoBuf.ProtoReader.NoteObject(msg, reader); }
        return msg;
    }
    /// <summary>
    /// AccountId is always written. Each element of platforms becomes its own occurrence of field
    /// 2, a length-delimited sub-message, in list order. A null or empty list emits nothing for
    /// field 2.
    /// </summary>
    private static void Write(protocolCoreAccount.PRT_UPDATE_PLATFORM_ARG obj, ProtoBuf.ProtoWriter writer) {
        var typedObj = (protocolCoreAccount.PRT_UPDATE_PLATFORM_ARG)obj;
        if(obj.GetType() != typeof(protocolCoreAccount.PRT_UPDATE_PLATFORM_ARG)) ThrowUnexpectedSubtype(typeof(protocolCoreAccount.PRT_UPDATE_PLATFORM_ARG), obj.GetType());
        {
            var tmp = typedObj.AccountId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(tmp, writer);
        }
        {
            var tmp = typedObj.platforms;
            if(tmp != null) {
                foreach(var tmp2 in (List<protocolCoreAccount.PRT_UPDATE_PLATFORM_ARG.Platform>)tmp) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                    // StartSubItem opens the length-prefixed frame for one element. EndSubItem
                    // must receive this same token after the nested Write returns so that the
                    // frame is closed with its length. Splitting the pair or nesting it out of
                    // order would corrupt the output.
                    ProtoBuf.SubItemToken tok = ProtoBuf.ProtoWriter.StartSubItem(tmp2, writer);
                    Write((protocolCoreAccount.PRT_UPDATE_PLATFORM_ARG.Platform)tmp2, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(tok, writer);
                }
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(typedObj, writer);
    }
    /// <summary>
    /// This is the same lazy-creation loop as the other Read overloads. Field 2 is the one case
    /// that decodes more than a single value per header.
    /// </summary>
    private static protocolCoreAccount.PRT_UPDATE_PLATFORM_ARG Read(protocolCoreAccount.PRT_UPDATE_PLATFORM_ARG obj, ProtoBuf.ProtoReader reader) {
        protocolCoreAccount.PRT_UPDATE_PLATFORM_ARG msg = (protocolCoreAccount.PRT_UPDATE_PLATFORM_ARG)obj;
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch (fieldNumber) {
            case 1:
                if(msg == null) { msg = new protocolCoreAccount.PRT_UPDATE_PLATFORM_ARG(); ProtoBuf.ProtoReader.NoteObject(msg, reader); }
                msg.AccountId = reader.ReadUInt32();
                break;
            case 2:
                if(msg == null) { msg = new protocolCoreAccount.PRT_UPDATE_PLATFORM_ARG(); ProtoBuf.ProtoReader.NoteObject(msg, reader); }
                
                {
                    // A run of consecutive field 2 elements is consumed inside this block.
                    // TryReadFieldHeader moves past the next header only when it carries the same
                    // field number, so a different field is left for the outer while loop to read.
                    var tmp = msg.platforms;
                    if(tmp == null) tmp = new List<protocolCoreAccount.PRT_UPDATE_PLATFORM_ARG.Platform>();
                    var field = reader.FieldNumber;
                    do { 
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Passing a typed null selects the Platform overload and makes it build a
                        // fresh Platform for every element.
                        var item = Read((protocolCoreAccount.PRT_UPDATE_PLATFORM_ARG.Platform)null, reader);
                        // Closing the token returns the reader to the outer message's frame, which
                        // the following TryReadFieldHeader needs.
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        tmp.Add(item);
                    } while (reader.TryReadFieldHeader(field));
                }
                break;
            default:
                if(msg == null) { msg = new protocolCoreAccount.PRT_UPDATE_PLATFORM_ARG(); ProtoBuf.ProtoReader.NoteObject(msg, reader); }
                reader.AppendExtensionData(msg);
                break;
        }
        if(msg == null) { msg = new protocolCoreAccount.PRT_UPDATE_PLATFORM_ARG(); ProtoBuf.ProtoReader.NoteObject(msg, reader); }
        return msg;
    }
    /// <summary>
    /// type is always written as a signed varint, even when it is 0. identifier is written whenever
    /// it is not null, so an empty string still produces the field 2 header followed by a zero
    /// length.
    /// </summary>
    private static void Write(protocolCoreAccount.PRT_UPDATE_PLATFORM_ARG.Platform obj, ProtoBuf.ProtoWriter writer) {
        var typedObj = (protocolCoreAccount.PRT_UPDATE_PLATFORM_ARG.Platform)obj;
        if(obj.GetType() != typeof(protocolCoreAccount.PRT_UPDATE_PLATFORM_ARG.Platform)) ThrowUnexpectedSubtype(typeof(protocolCoreAccount.PRT_UPDATE_PLATFORM_ARG.Platform), obj.GetType());
        {
            var tmp = typedObj.type;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(tmp, writer);
        }
        {
            var tmp = typedObj.identifier;
            if(tmp != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(tmp, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(typedObj, writer);
    }
    /// <summary>
    /// This follows the same read pattern as the enclosing message, with one scalar field and one
    /// string field.
    /// </summary>
    private static protocolCoreAccount.PRT_UPDATE_PLATFORM_ARG.Platform Read(protocolCoreAccount.PRT_UPDATE_PLATFORM_ARG.Platform obj, ProtoBuf.ProtoReader reader) {
        protocolCoreAccount.PRT_UPDATE_PLATFORM_ARG.Platform msg = (protocolCoreAccount.PRT_UPDATE_PLATFORM_ARG.Platform)obj;
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch (fieldNumber) {
            case 1:
                if(msg == null) { msg = new protocolCoreAccount.PRT_UPDATE_PLATFORM_ARG.Platform(); ProtoBuf.ProtoReader.NoteObject(msg, reader); }
                msg.type = reader.ReadInt32();
                break;
            case 2:
                if(msg == null) { msg = new protocolCoreAccount.PRT_UPDATE_PLATFORM_ARG.Platform(); ProtoBuf.ProtoReader.NoteObject(msg, reader); }
                
                {
                    // If ReadString returns null, the existing identifier is left as it was rather
                    // than cleared.
                    String newVal = reader.ReadString();
                    if (newVal != null) msg.identifier = newVal;
                }
                break;
            default:
                if(msg == null) { msg = new protocolCoreAccount.PRT_UPDATE_PLATFORM_ARG.Platform(); ProtoBuf.ProtoReader.NoteObject(msg, reader); }
                reader.AppendExtensionData(msg);
                break;
        }
        if(msg == null) { msg = new protocolCoreAccount.PRT_UPDATE_PLATFORM_ARG.Platform(); ProtoBuf.ProtoReader.NoteObject(msg, reader); }
        return msg;
    }
    /// <summary>
    /// All three fields are written unconditionally, zeros included. AgentID and Type use unsigned
    /// varints and Ack uses a signed one.
    /// </summary>
    private static void Write(protocolCoreAccount.PRT_USE_INVITE_CODE_ARG obj, ProtoBuf.ProtoWriter writer) {
        var typedObj = (protocolCoreAccount.PRT_USE_INVITE_CODE_ARG)obj;
        if(obj.GetType() != typeof(protocolCoreAccount.PRT_USE_INVITE_CODE_ARG)) ThrowUnexpectedSubtype(typeof(protocolCoreAccount.PRT_USE_INVITE_CODE_ARG), obj.GetType());
        {
            var tmp = typedObj.AgentID;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(tmp, writer);
        }
        {
            var tmp = typedObj.Ack;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(tmp, writer);
        }
        {
            var tmp = typedObj.Type;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(tmp, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(typedObj, writer);
    }
    /// <summary>
    /// This follows the same lazy-creation loop. A repeated field number overwrites the earlier
    /// value, and unknown fields go to extension data.
    /// </summary>
    private static protocolCoreAccount.PRT_USE_INVITE_CODE_ARG Read(protocolCoreAccount.PRT_USE_INVITE_CODE_ARG obj, ProtoBuf.ProtoReader reader) {
        protocolCoreAccount.PRT_USE_INVITE_CODE_ARG msg = (protocolCoreAccount.PRT_USE_INVITE_CODE_ARG)obj;
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch (fieldNumber) {
            case 1:
                if(msg == null) { msg = new protocolCoreAccount.PRT_USE_INVITE_CODE_ARG(); ProtoBuf.ProtoReader.NoteObject(msg, reader); }
                msg.AgentID = reader.ReadUInt32();
                break;
            case 2:
                if(msg == null) { msg = new protocolCoreAccount.PRT_USE_INVITE_CODE_ARG(); ProtoBuf.ProtoReader.NoteObject(msg, reader); }
                msg.Ack = reader.ReadInt32();
                break;
            case 3:
                if(msg == null) { msg = new protocolCoreAccount.PRT_USE_INVITE_CODE_ARG(); ProtoBuf.ProtoReader.NoteObject(msg, reader); }
                msg.Type = reader.ReadUInt32();
                break;
            default:
                if(msg == null) { msg = new protocolCoreAccount.PRT_USE_INVITE_CODE_ARG(); ProtoBuf.ProtoReader.NoteObject(msg, reader); }
                reader.AppendExtensionData(msg);
                break;
        }
        if(msg == null) { msg = new protocolCoreAccount.PRT_USE_INVITE_CODE_ARG(); ProtoBuf.ProtoReader.NoteObject(msg, reader); }
        return msg;
    }
    /// <summary>
    /// The wire number is fixed here for each member: Major goes out as 1 and Minor as 0. The
    /// header for field 1 is written before the member is checked, so for an unmapped value the
    /// header is already in the output when ThrowEnumException runs.
    /// </summary>
    private static void Write(protocolCoreAccount.Version obj, ProtoBuf.ProtoWriter writer) {
        var tmp = (protocolCoreAccount.Version)obj;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        if(tmp == protocolCoreAccount.Version.Major) 
            ProtoBuf.ProtoWriter.WriteInt32(1, writer);
        else if(tmp == protocolCoreAccount.Version.Minor) 
            ProtoBuf.ProtoWriter.WriteInt32(0, writer);
        else ProtoBuf.ProtoWriter.ThrowEnumException(writer, tmp);
    }
    /// <summary>
    /// The value comes straight from a varint with no field loop of its own. Only 1 and 0 are
    /// accepted, so reading 5, for example, goes through ThrowEnumException. tmp is assigned a
    /// default first so that it is definitely assigned at the return.
    /// </summary>
    private static protocolCoreAccount.Version Read(protocolCoreAccount.Version obj, ProtoBuf.ProtoReader reader) {
        protocolCoreAccount.Version tmp;
        int value = reader.ReadInt32();
        switch(value) {
            case 1: tmp = protocolCoreAccount.Version.Major; break;
            case 0: tmp = protocolCoreAccount.Version.Minor; break;
            default: tmp = default(protocolCoreAccount.Version); reader.ThrowEnumException(typeof(protocolCoreAccount.Version), value); break;
        }
        return tmp;
    }
    /// <summary>
    /// The four commands map to 1 through 4 in the order listed; CMD_SAVE_WORLD_BIN, for example,
    /// is written as the varint 2. Any other value throws after the header for field 1 has been
    /// written.
    /// </summary>
    private static void Write(protocolCoreDB.Cmd obj, ProtoBuf.ProtoWriter writer) {
        var tmp = (protocolCoreDB.Cmd)obj;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        if(tmp == protocolCoreDB.Cmd.CMD_LOAD_WORLD_BIN) 
            ProtoBuf.ProtoWriter.WriteInt32(1, writer);
        else if(tmp == protocolCoreDB.Cmd.CMD_SAVE_WORLD_BIN) 
            ProtoBuf.ProtoWriter.WriteInt32(2, writer);
        else if(tmp == protocolCoreDB.Cmd.CMD_SERVER_INFO) 
            ProtoBuf.ProtoWriter.WriteInt32(3, writer);
        else if(tmp == protocolCoreDB.Cmd.CMD_WAIT_DB_PROCESS) 
            ProtoBuf.ProtoWriter.WriteInt32(4, writer);
        else ProtoBuf.ProtoWriter.ThrowEnumException(writer, tmp);
    }
    /// <summary>
    /// This is the inverse of the mapping above. No member is mapped to 0, so a zero read from the
    /// input is rejected along with any value above 4.
    /// </summary>
    private static protocolCoreDB.Cmd Read(protocolCoreDB.Cmd obj, ProtoBuf.ProtoReader reader) {
        protocolCoreDB.Cmd tmp;
        int value = reader.ReadInt32();
        switch(value) {
            case 1: tmp = protocolCoreDB.Cmd.CMD_LOAD_WORLD_BIN; break;
            case 2: tmp = protocolCoreDB.Cmd.CMD_SAVE_WORLD_BIN; break;
            case 3: tmp = protocolCoreDB.Cmd.CMD_SERVER_INFO; break;
            case 4: tmp = protocolCoreDB.Cmd.CMD_WAIT_DB_PROCESS; break;
            default: tmp = default(protocolCoreDB.Cmd); reader.ThrowEnumException(typeof(protocolCoreDB.Cmd), value); break;
        }
        return tmp;
    }
    /// <summary>
    /// Both ids are always written as unsigned varints, including when they are 0.
    /// </summary>
    private static void Write(protocolCoreDB.CMD_LOAD_WORLD_BIN_ARG obj, ProtoBuf.ProtoWriter writer) {
        var typedObj = (protocolCoreDB.CMD_LOAD_WORLD_BIN_ARG)obj;
        if(obj.GetType() != typeof(protocolCoreDB.CMD_LOAD_WORLD_BIN_ARG)) ThrowUnexpectedSubtype(typeof(protocolCoreDB.CMD_LOAD_WORLD_BIN_ARG), obj.GetType());
        {
            var tmp = typedObj.Id1;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(tmp, writer);
        }
        {
            var tmp = typedObj.Id2;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(tmp, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(typedObj, writer);
    }
    /// <summary>
    /// Same loop as above: Id1 comes from field 1, Id2 from field 2, and anything else goes to
    /// extension data.
    /// </summary>
    private static protocolCoreDB.CMD_LOAD_WORLD_BIN_ARG Read(protocolCoreDB.CMD_LOAD_WORLD_BIN_ARG obj, ProtoBuf.ProtoReader reader) {
        protocolCoreDB.CMD_LOAD_WORLD_BIN_ARG msg = (protocolCoreDB.CMD_LOAD_WORLD_BIN_ARG)obj;
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch (fieldNumber) {
            case 1:
                if(msg == null) { msg = new protocolCoreDB.CMD_LOAD_WORLD_BIN_ARG(); ProtoBuf.ProtoReader.NoteObject(msg, reader); }
                msg.Id1 = reader.ReadUInt32();
                break;
            case 2:
                if(msg == null) { msg = new protocolCoreDB.CMD_LOAD_WORLD_BIN_ARG(); ProtoBuf.ProtoReader.NoteObject(msg, reader); }
                msg.Id2 = reader.ReadUInt32();
                break;
            default:
                if(msg == null) { msg = new protocolCoreDB.CMD_LOAD_WORLD_BIN_ARG(); ProtoBuf.ProtoReader.NoteObject(msg, reader); }
                reader.AppendExtensionData(msg);
                break;
        }
        if(msg == null) { msg = new protocolCoreDB.CMD_LOAD_WORLD_BIN_ARG(); ProtoBuf.ProtoReader.NoteObject(msg, reader); }
        return msg;
    }
    /// <summary>
    /// A non-null Data is written as a single length-delimited sub-message under field 1 by the
    /// WorldBinData overload. A null Data writes nothing, so the field is absent.
    /// </summary>
    private static void Write(protocolCoreDB.CMD_SAVE_WORLD_BIN_ARG obj, ProtoBuf.ProtoWriter writer) {
        var typedObj = (protocolCoreDB.CMD_SAVE_WORLD_BIN_ARG)obj;
        if(obj.GetType() != typeof(protocolCoreDB.CMD_SAVE_WORLD_BIN_ARG)) ThrowUnexpectedSubtype(typeof(protocolCoreDB.CMD_SAVE_WORLD_BIN_ARG), obj.GetType());
        {
            var tmp = typedObj.Data;
            if(tmp != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken tok = ProtoBuf.ProtoWriter.StartSubItem(tmp, writer);
                Write((protocolCoreDB.WorldBinData)tmp, writer);
                ProtoBuf.ProtoWriter.EndSubItem(tok, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(typedObj, writer);
    }
    /// <summary>
    /// Field 1 holds a nested message. Every other field number is kept as extension data.
    /// </summary>
    private static protocolCoreDB.CMD_SAVE_WORLD_BIN_ARG Read(protocolCoreDB.CMD_SAVE_WORLD_BIN_ARG obj, ProtoBuf.ProtoReader reader) {
        protocolCoreDB.CMD_SAVE_WORLD_BIN_ARG msg = (protocolCoreDB.CMD_SAVE_WORLD_BIN_ARG)obj;
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch (fieldNumber) {
            case 1:
                if(msg == null) { msg = new protocolCoreDB.CMD_SAVE_WORLD_BIN_ARG(); ProtoBuf.ProtoReader.NoteObject(msg, reader); }
                
                {
                    // The current Data is handed to the WorldBinData overload, so when field 1
                    // occurs more than once that overload receives the existing instance instead
                    // of null.
                    protocolCoreDB.WorldBinData tmp = (protocolCoreDB.WorldBinData) msg.Data;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    tmp = Read((protocolCoreDB.WorldBinData)tmp, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    protocolCoreDB.WorldBinData newVal = tmp;
                    // Only a non-null result replaces Data.
                    if (newVal != null) msg.Data = newVal;
                }
                break;
            default:
                if(msg == null) { msg = new protocolCoreDB.CMD_SAVE_WORLD_BIN_ARG(); ProtoBuf.ProtoReader.NoteObject(msg, reader); }
                reader.AppendExtensionData(msg);
                break;
        }
        if(msg == null) { msg = new protocolCoreDB.CMD_SAVE_WORLD_BIN_ARG(); ProtoBuf.ProtoReader.NoteObject(msg, reader); }
        return msg;
    }
    /// <summary>
    /// ServerName is written only when it is not null, and ServerSubId always. OnlineAccountId is
    /// written unpacked, with a separate header per element. For example, [7, 300] gives 0x18 0x07
    /// 0x18 0xAC 0x02: the header byte (3&lt;&lt;3 | 0) before each value, and 300 as the two-byte
    /// varint 0xAC 0x02.
    /// </summary>
    private static void Write(protocolCoreDB.CMD_SERVER_INFO_ARG obj, ProtoBuf.ProtoWriter writer) {
        var typedObj = (protocolCoreDB.CMD_SERVER_INFO_ARG)obj;
        if(obj.GetType() != typeof(protocolCoreDB.CMD_SERVER_INFO_ARG)) ThrowUnexpectedSubtype(typeof(protocolCoreDB.CMD_SERVER_INFO_ARG), obj.GetType());
        {
            var tmp = typedObj.ServerName;
            if(tmp != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(tmp, writer);
            }
        }
        {
            var tmp = typedObj.ServerSubId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(tmp, writer);
        }
        {
            var tmp = typedObj.OnlineAccountId;
            if(tmp != null) {
                foreach(var tmp2 in (List<uint>)tmp) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                    ProtoBuf.ProtoWriter.WriteUInt32(tmp2, writer);
                }
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(typedObj, writer);
    }
    /// <summary>
    /// The string field and the scalar field follow the usual pattern. Field 3 accepts two
    /// encodings of the same list.
    /// </summary>
    private static protocolCoreDB.CMD_SERVER_INFO_ARG Read(protocolCoreDB.CMD_SERVER_INFO_ARG obj, ProtoBuf.ProtoReader reader) {
        protocolCoreDB.CMD_SERVER_INFO_ARG msg = (protocolCoreDB.CMD_SERVER_INFO_ARG)obj;
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch (fieldNumber) {
            case 1:
                if(msg == null) { msg = new protocolCoreDB.CMD_SERVER_INFO_ARG(); ProtoBuf.ProtoReader.NoteObject(msg, reader); }
                
                {
                    String newVal = reader.ReadString();
                    if (newVal != null) msg.ServerName = newVal;
                }
                break;
            case 2:
                if(msg == null) { msg = new protocolCoreDB.CMD_SERVER_INFO_ARG(); ProtoBuf.ProtoReader.NoteObject(msg, reader); }
                msg.ServerSubId = reader.ReadUInt32();
                break;
            case 3:
                if(msg == null) { msg = new protocolCoreDB.CMD_SERVER_INFO_ARG(); ProtoBuf.ProtoReader.NoteObject(msg, reader); }
                
                {
                    var tmp = msg.OnlineAccountId;
                    if(tmp == null) tmp = new List<uint>();
                    // The unpacked form has a Variant header per element and is read in the
                    // do/while run below. The packed form has one header with wire type String
                    // followed by a single length-prefixed block. For example, 0x1A 0x03 0x07 0xAC
                    // 0x02 is read in the else branch and adds 7 and 300.
                    if(reader.WireType != ProtoBuf.WireType.String) {
                        var field = reader.FieldNumber;
                        do { 
                            ((List<uint>)tmp).Add(reader.ReadUInt32());
                       } while (reader.TryReadFieldHeader(field));
                    } else {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // HasSubValue keeps returning true until the packed block's length is used
                        // up. A zero-length block therefore adds no elements.
                        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
                            ((List<uint>)tmp).Add(reader.ReadUInt32());
                        // Closing the token after the block returns the reader to the parent
                        // message so that the outer field loop can carry on.
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    }
                }
                break;
            default:
                if(msg == null) { msg = new protocolCoreDB.CMD_SERVER_INFO_ARG(); ProtoBuf.ProtoReader.NoteObject(msg, reader); }
                reader.AppendExtensionData(msg);
                break;
        }
        if(msg == null) { msg = new protocolCoreDB.CMD_SERVER_INFO_ARG(); ProtoBuf.ProtoReader.NoteObject(msg, reader); }
        return msg;
    }
    /// <summary>
    /// The three replies map to 1 through 3 in the order listed. Any other value throws after the
    /// header for field 1 has been written.
    /// </summary>
    private static void Write(protocolCoreDB.Prt obj, ProtoBuf.ProtoWriter writer) {
        var tmp = (protocolCoreDB.Prt)obj;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        if(tmp == protocolCoreDB.Prt.PRT_LOAD_WORLD_BIN) 
            ProtoBuf.ProtoWriter.WriteInt32(1, writer);
        else if(tmp == protocolCoreDB.Prt.PRT_SAVE_CALL_BACK) 
            ProtoBuf.ProtoWriter.WriteInt32(2, writer);
        else if(tmp == protocolCoreDB.Prt.PRT_WAIT_DB_PROCESS) 
            ProtoBuf.ProtoWriter.WriteInt32(3, writer);
        else ProtoBuf.ProtoWriter.ThrowEnumException(writer, tmp);
    }
    /// <summary>
    /// Values 1 to 3 map back to members. 0, 4 and any other number are passed to
    /// ThrowEnumException.
    /// </summary>
    private static protocolCoreDB.Prt Read(protocolCoreDB.Prt obj, ProtoBuf.ProtoReader reader) {
        protocolCoreDB.Prt tmp;
        int value = reader.ReadInt32();
        switch(value) {
            case 1: tmp = protocolCoreDB.Prt.PRT_LOAD_WORLD_BIN; break;
            case 2: tmp = protocolCoreDB.Prt.PRT_SAVE_CALL_BACK; break;
            case 3: tmp = protocolCoreDB.Prt.PRT_WAIT_DB_PROCESS; break;
            default: tmp = default(protocolCoreDB.Prt); reader.ThrowEnumException(typeof(protocolCoreDB.Prt), value); break;
        }
        return tmp;
    }
    /// <summary>
    /// Both ids are always written. Each element of Data becomes its own occurrence of field 3, a
    /// length-delimited WorldBinData sub-message framed by a StartSubItem/EndSubItem pair, in list
    /// order. A null list writes no field 3.
    /// </summary>
    private static void Write(protocolCoreDB.PRT_LOAD_WORLD_BIN_ARG obj, ProtoBuf.ProtoWriter writer) {
        var typedObj = (protocolCoreDB.PRT_LOAD_WORLD_BIN_ARG)obj;
        if(obj.GetType() != typeof(protocolCoreDB.PRT_LOAD_WORLD_BIN_ARG)) ThrowUnexpectedSubtype(typeof(protocolCoreDB.PRT_LOAD_WORLD_BIN_ARG), obj.GetType());
        {
            var tmp = typedObj.Id1;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(tmp, writer);
        }
        {
            var tmp = typedObj.Id2;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(tmp, writer);
        }
        {
            var tmp = typedObj.Data;
            if(tmp != null) {
                foreach(var tmp2 in (List<protocolCoreDB.WorldBinData>)tmp) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                    ProtoBuf.SubItemToken tok = ProtoBuf.ProtoWriter.StartSubItem(tmp2, writer);
                    Write((protocolCoreDB.WorldBinData)tmp2, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(tok, writer);
                }
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(typedObj, writer);
    }
}
