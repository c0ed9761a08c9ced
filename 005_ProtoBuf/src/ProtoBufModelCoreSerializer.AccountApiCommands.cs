/*
 * Converts account API command argument objects to and from the protobuf wire format, with a
 * static Read for each message type and a static Write for most of them, all inside the
 * ProtoBufModelCoreSerializer type model. Each Write first rejects subclasses, then emits known
 * fields in ascending field-number order, and ends by replaying unknown fields kept from an
 * earlier read. It leaves out null strings and, for some fields, empty strings, zero numbers and
 * false flags. Each Read walks field headers until the reader returns zero, creating its instance
 * lazily and registering it with the reader, assigns known fields, and stores unrecognised ones as
 * extension data so a later Write can echo them. Field numbers are chosen per type, not shared:
 * Device is field 6 in the create message but field 8 in the login message, so Read and Write must
 * be changed together for one type.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;

public sealed partial class ProtoBufModelCoreSerializer : TypeModel {
    /// <summary>
    /// Fills obj from the reader, or builds a new instance when obj is null, and always returns a
    /// non-null object. When a non-null obj is passed in, fields found on the wire overwrite its
    /// properties and fields that are absent keep their current values, so this also merges into an
    /// existing instance.
    /// </summary>
    private static protocolCoreAccount.CMD_API_BIND_ARG Read(protocolCoreAccount.CMD_API_BIND_ARG obj, ProtoBuf.ProtoReader source) {
        // Holds the current field number. ReadFieldHeader returns zero at the end of the message,
        // and that ends the loop.
        int num;
        // Fields may arrive in any order and may repeat. A repeated scalar or string field simply
        // overwrites the property, so the last occurrence wins.
        while ((num = source.ReadFieldHeader()) > 0) {
            // Scratch locals reused by every case in the loop body; they carry no value from one
            // field to the next.
            uint item;
            string item2;
            switch (num) {
                // Field numbers outside 1 to 6, for example 7 or 99, land here instead of failing
                // the read.
                default:
                    // Every branch repeats this lazy creation because any field may be the first
                    // one on the wire, so the instance cannot be created in a fixed place before
                    // the switch.
                    if (obj == null) {
                        protocolCoreAccount.CMD_API_BIND_ARG cmd_api_bind_arg = new protocolCoreAccount.CMD_API_BIND_ARG();
                        // Registers the freshly created instance with the reader before any
                        // property is set, so the reader knows about the object it is building.
                        ProtoBuf.ProtoReader.NoteObject(cmd_api_bind_arg, source);
                        obj = cmd_api_bind_arg;
                    }
                    // The unknown field's payload has to be consumed before the next header is
                    // read. This call reads it and keeps the raw bytes on obj, so a later Write
                    // can append them unchanged.
                    source.AppendExtensionData(obj);
                    // This break leaves only the switch, not the while loop. Because nothing
                    // follows the switch in the loop body, it has the same effect as the continue
                    // statements in the other cases.
                    break;
                case 1:
                    if (obj == null) {
                        protocolCoreAccount.CMD_API_BIND_ARG cmd_api_bind_arg2 = new protocolCoreAccount.CMD_API_BIND_ARG();
                        ProtoBuf.ProtoReader.NoteObject(cmd_api_bind_arg2, source);
                        obj = cmd_api_bind_arg2;
                    }
                    // Field 1 is read as an unsigned varint. For example, the bytes 0x08 0xAC 0x02
                    // are header 0x08 (field 1, varint) followed by 0xAC 0x02, so AgentID becomes
                    // 300.
                    item = source.ReadUInt32();
                    obj.AgentID = item;
                    continue;
                case 2:
                    if (obj == null) {
                        protocolCoreAccount.CMD_API_BIND_ARG cmd_api_bind_arg3 = new protocolCoreAccount.CMD_API_BIND_ARG();
                        ProtoBuf.ProtoReader.NoteObject(cmd_api_bind_arg3, source);
                        obj = cmd_api_bind_arg3;
                    }
                    item2 = source.ReadString();
                    // The string is assigned only when it is non-null, so a merge target keeps its
                    // existing value in that case. An empty string that is present on the wire is
                    // assigned as "".
                    if (item2 != null) {
                        obj.AccessToken = item2;
                    }
                    continue;
                case 3:
                    if (obj == null) {
                        protocolCoreAccount.CMD_API_BIND_ARG cmd_api_bind_arg4 = new protocolCoreAccount.CMD_API_BIND_ARG();
                        ProtoBuf.ProtoReader.NoteObject(cmd_api_bind_arg4, source);
                        obj = cmd_api_bind_arg4;
                    }
                    // Type is a signed 32-bit varint, so negative values read back as negative.
                    int type = source.ReadInt32();
                    obj.Type = type;
                    continue;
                case 4:
                    if (obj == null) {
                        protocolCoreAccount.CMD_API_BIND_ARG cmd_api_bind_arg5 = new protocolCoreAccount.CMD_API_BIND_ARG();
                        ProtoBuf.ProtoReader.NoteObject(cmd_api_bind_arg5, source);
                        obj = cmd_api_bind_arg5;
                    }
                    item2 = source.ReadString();
                    if (item2 != null) {
                        obj.Identifier = item2;
                    }
                    continue;
                case 5:
                    if (obj == null) {
                        protocolCoreAccount.CMD_API_BIND_ARG cmd_api_bind_arg6 = new protocolCoreAccount.CMD_API_BIND_ARG();
                        ProtoBuf.ProtoReader.NoteObject(cmd_api_bind_arg6, source);
                        obj = cmd_api_bind_arg6;
                    }
                    item2 = source.ReadString();
                    if (item2 != null) {
                        obj.Auth = item2;
                    }
                    continue;
                case 6:
                    if (obj == null) {
                        protocolCoreAccount.CMD_API_BIND_ARG cmd_api_bind_arg7 = new protocolCoreAccount.CMD_API_BIND_ARG();
                        ProtoBuf.ProtoReader.NoteObject(cmd_api_bind_arg7, source);
                        obj = cmd_api_bind_arg7;
                    }
                    item2 = source.ReadString();
                    if (item2 != null) {
                        obj.IpAddress = item2;
                    }
                    continue;
            }
        }
        // A message with no fields at all, such as zero bytes, never enters the switch. This
        // fallback still returns a new registered instance, so callers never receive null.
        if (obj == null) {
            protocolCoreAccount.CMD_API_BIND_ARG cmd_api_bind_arg8 = new protocolCoreAccount.CMD_API_BIND_ARG();
            ProtoBuf.ProtoReader.NoteObject(cmd_api_bind_arg8, source);
            obj = cmd_api_bind_arg8;
        }
        return obj;
    }

    /// <summary>
    /// Writes the password-change arguments as fields 1 to 4, followed by any extension data.
    /// </summary>
    private static void Write(protocolCoreAccount.CMD_API_CHANGE_PASSWORD_ARG obj, ProtoBuf.ProtoWriter dest) {
        // Only the exact type is accepted. An instance of a derived class makes
        // ThrowUnexpectedSubtype throw before any bytes are written, because this model has no
        // field numbers for extra subclass members.
        if (obj.GetType() != typeof(protocolCoreAccount.CMD_API_CHANGE_PASSWORD_ARG)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(protocolCoreAccount.CMD_API_CHANGE_PASSWORD_ARG), obj.GetType());
        }
        // AgentID is written unconditionally, even when it is 0. In that case the output holds
        // header 0x08 and value byte 0x00, and a reader still sees field 1.
        uint agentID = obj.AgentID;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(agentID, dest);
        string accessToken = obj.AccessToken;
        // A null string is skipped entirely. An empty string is still written, as header 0x12
        // followed by length byte 0x00, so null and "" stay distinguishable on the wire.
        if (accessToken != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(accessToken, dest);
        }
        string password = obj.Password;
        if (password != null) {
            // Field 3 with the length-delimited wire type gives header byte 0x1A, (3 << 3) | 2,
            // and the reader maps it back to Password.
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(password, dest);
        }
        string ipAddress = obj.IpAddress;
        if (ipAddress != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(ipAddress, dest);
        }
        // Extension data goes last, so unknown fields captured by Read follow all known fields in
        // the output.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads the password-change arguments. Field numbers 1 to 4 match the Write above, and any
    /// other number is kept as extension data.
    /// </summary>
    private static protocolCoreAccount.CMD_API_CHANGE_PASSWORD_ARG Read(protocolCoreAccount.CMD_API_CHANGE_PASSWORD_ARG obj, ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            uint item;
            string item2;
            switch (num) {
                // Unknown field numbers, for example 5, are preserved here rather than dropped.
                default:
                    if (obj == null) {
                        protocolCoreAccount.CMD_API_CHANGE_PASSWORD_ARG cmd_api_change_password_arg = new protocolCoreAccount.CMD_API_CHANGE_PASSWORD_ARG();
                        ProtoBuf.ProtoReader.NoteObject(cmd_api_change_password_arg, source);
                        obj = cmd_api_change_password_arg;
                    }
                    source.AppendExtensionData(obj);
                    break;
                case 1:
                    if (obj == null) {
                        protocolCoreAccount.CMD_API_CHANGE_PASSWORD_ARG cmd_api_change_password_arg2 = new protocolCoreAccount.CMD_API_CHANGE_PASSWORD_ARG();
                        ProtoBuf.ProtoReader.NoteObject(cmd_api_change_password_arg2, source);
                        obj = cmd_api_change_password_arg2;
                    }
                    // Field 1 is read as an unsigned varint into AgentID. A value that was written
                    // as 0 reads back as 0.
                    item = source.ReadUInt32();
                    obj.AgentID = item;
                    continue;
                case 2:
                    if (obj == null) {
                        protocolCoreAccount.CMD_API_CHANGE_PASSWORD_ARG cmd_api_change_password_arg3 = new protocolCoreAccount.CMD_API_CHANGE_PASSWORD_ARG();
                        ProtoBuf.ProtoReader.NoteObject(cmd_api_change_password_arg3, source);
                        obj = cmd_api_change_password_arg3;
                    }
                    item2 = source.ReadString();
                    if (item2 != null) {
                        obj.AccessToken = item2;
                    }
                    continue;
                case 3:
                    if (obj == null) {
                        protocolCoreAccount.CMD_API_CHANGE_PASSWORD_ARG cmd_api_change_password_arg4 = new protocolCoreAccount.CMD_API_CHANGE_PASSWORD_ARG();
                        ProtoBuf.ProtoReader.NoteObject(cmd_api_change_password_arg4, source);
                        obj = cmd_api_change_password_arg4;
                    }
                    // Field 3 becomes Password. A null result leaves the current value in place,
                    // as for the other strings.
                    item2 = source.ReadString();
                    if (item2 != null) {
                        obj.Password = item2;
                    }
                    continue;
                case 4:
                    if (obj == null) {
                        protocolCoreAccount.CMD_API_CHANGE_PASSWORD_ARG cmd_api_change_password_arg5 = new protocolCoreAccount.CMD_API_CHANGE_PASSWORD_ARG();
                        ProtoBuf.ProtoReader.NoteObject(cmd_api_change_password_arg5, source);
                        obj = cmd_api_change_password_arg5;
                    }
                    item2 = source.ReadString();
                    if (item2 != null) {
                        obj.IpAddress = item2;
                    }
                    continue;
            }
        }
        // An empty input still yields a new, registered instance, so the return value is never
        // null.
        if (obj == null) {
            protocolCoreAccount.CMD_API_CHANGE_PASSWORD_ARG cmd_api_change_password_arg6 = new protocolCoreAccount.CMD_API_CHANGE_PASSWORD_ARG();
            ProtoBuf.ProtoReader.NoteObject(cmd_api_change_password_arg6, source);
            obj = cmd_api_change_password_arg6;
        }
        return obj;
    }

    /// <summary>
    /// Writes the account-creation arguments. Field numbers jump from 6 to 9 and from 11 to 20, and
    /// the Read below uses the same numbers.
    /// </summary>
    private static void Write(protocolCoreAccount.CMD_API_CREATE_ARG obj, ProtoBuf.ProtoWriter dest) {
        if (obj.GetType() != typeof(protocolCoreAccount.CMD_API_CREATE_ARG)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(protocolCoreAccount.CMD_API_CREATE_ARG), obj.GetType());
        }
        // AgentID is the only field in this message that is written even at its default value.
        uint agentID = obj.AgentID;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(agentID, dest);
        // Account and Password are written whenever they are non-null, even when they are empty.
        string account = obj.Account;
        if (account != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(account, dest);
        }
        string password = obj.Password;
        if (password != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(password, dest);
        }
        string ipAddress = obj.IpAddress;
        if (ipAddress != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(ipAddress, dest);
        }
        uint campaign = obj.Campaign;
        // Campaign is left out when it is 0U. A reader that merges into an existing instance
        // therefore keeps that instance's Campaign instead of resetting it to 0.
        if (campaign != 0U) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(campaign, dest);
        }
        uint device = obj.Device;
        // Device uses field 6 here. The login message puts Device on field 8, so the two messages
        // are not interchangeable on the wire.
        if (device != 0U) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(device, dest);
        }
        string clientVer = obj.ClientVer;
        // From ClientVer onward the strings are skipped when they are null or when they equal "".
        // For example, ClientVer = "" produces no field-9 bytes at all, while ClientVer = "1"
        // produces 0x4A 0x01 0x31.
        if (clientVer != null && !(clientVer == "")) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(clientVer, dest);
        }
        string bundleID = obj.BundleID;
        if (bundleID != null && !(bundleID == "")) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(bundleID, dest);
        }
        string deviceId = obj.DeviceId;
        if (deviceId != null && !(deviceId == "")) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(deviceId, dest);
        }
        string extLoginID = obj.ExtLoginID;
        if (extLoginID != null && !(extLoginID == "")) {
            // Field 20 with the length-delimited wire type gives the value 162, (20 << 3) | 2,
            // which needs the two header bytes 0xA2 0x01.
            ProtoBuf.ProtoWriter.WriteFieldHeader(20, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(extLoginID, dest);
        }
        string advId = obj.AdvId;
        if (advId != null && !(advId == "")) {
            // AdvId is field 21 in this message, but in the login message field 21 is the
            // TrustPassword flag.
            ProtoBuf.ProtoWriter.WriteFieldHeader(21, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(advId, dest);
        }
        // Unknown fields captured by an earlier Read of this object are appended after all known
        // fields.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads the account-creation arguments. The recognised numbers are 1 to 6, 9 to 11, 20 and 21,
    /// and everything else goes to extension data.
    /// </summary>
    private static protocolCoreAccount.CMD_API_CREATE_ARG Read(protocolCoreAccount.CMD_API_CREATE_ARG obj, ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            uint item;
            string item2;
            switch (num) {
                // Numbers 7 and 8, and anything above 21 that is not listed, land here and are
                // kept as raw bytes on the instance.
                default:
                    if (obj == null) {
                        protocolCoreAccount.CMD_API_CREATE_ARG cmd_api_create_arg = new protocolCoreAccount.CMD_API_CREATE_ARG();
                        ProtoBuf.ProtoReader.NoteObject(cmd_api_create_arg, source);
                        obj = cmd_api_create_arg;
                    }
                    source.AppendExtensionData(obj);
                    break;
                case 1:
                    if (obj == null) {
                        protocolCoreAccount.CMD_API_CREATE_ARG cmd_api_create_arg2 = new protocolCoreAccount.CMD_API_CREATE_ARG();
                        ProtoBuf.ProtoReader.NoteObject(cmd_api_create_arg2, source);
                        obj = cmd_api_create_arg2;
                    }
                    item = source.ReadUInt32();
                    obj.AgentID = item;
                    continue;
                case 2:
                    if (obj == null) {
                        protocolCoreAccount.CMD_API_CREATE_ARG cmd_api_create_arg3 = new protocolCoreAccount.CMD_API_CREATE_ARG();
                        ProtoBuf.ProtoReader.NoteObject(cmd_api_create_arg3, source);
                        obj = cmd_api_create_arg3;
                    }
                    item2 = source.ReadString();
                    if (item2 != null) {
                        obj.Account = item2;
                    }
                    continue;
                case 3:
                    if (obj == null) {
                        protocolCoreAccount.CMD_API_CREATE_ARG cmd_api_create_arg4 = new protocolCoreAccount.CMD_API_CREATE_ARG();
                        ProtoBuf.ProtoReader.NoteObject(cmd_api_create_arg4, source);
                        obj = cmd_api_create_arg4;
                    }
                    item2 = source.ReadString();
                    if (item2 != null) {
                        obj.Password = item2;
                    }
                    continue;
                case 4:
                    if (obj == null) {
                        protocolCoreAccount.CMD_API_CREATE_ARG cmd_api_create_arg5 = new protocolCoreAccount.CMD_API_CREATE_ARG();
                        ProtoBuf.ProtoReader.NoteObject(cmd_api_create_arg5, source);
                        obj = cmd_api_create_arg5;
                    }
                    item2 = source.ReadString();
                    if (item2 != null) {
                        obj.IpAddress = item2;
                    }
                    continue;
                case 5:
                    if (obj == null) {
                        protocolCoreAccount.CMD_API_CREATE_ARG cmd_api_create_arg6 = new protocolCoreAccount.CMD_API_CREATE_ARG();
                        ProtoBuf.ProtoReader.NoteObject(cmd_api_create_arg6, source);
                        obj = cmd_api_create_arg6;
                    }
                    // Field 5 is an unsigned varint that becomes Campaign. If it is absent,
                    // Campaign keeps whatever value the instance already had.
                    item = source.ReadUInt32();
                    obj.Campaign = item;
                    continue;
                case 6:
                    if (obj == null) {
                        protocolCoreAccount.CMD_API_CREATE_ARG cmd_api_create_arg7 = new protocolCoreAccount.CMD_API_CREATE_ARG();
                        ProtoBuf.ProtoReader.NoteObject(cmd_api_create_arg7, source);
                        obj = cmd_api_create_arg7;
                    }
                    item = source.ReadUInt32();
                    obj.Device = item;
                    continue;
                case 9:
                    if (obj == null) {
                        protocolCoreAccount.CMD_API_CREATE_ARG cmd_api_create_arg8 = new protocolCoreAccount.CMD_API_CREATE_ARG();
                        ProtoBuf.ProtoReader.NoteObject(cmd_api_create_arg8, source);
                        obj = cmd_api_create_arg8;
                    }
                    item2 = source.ReadString();
                    // The reader assigns an empty string as "", although Write never emits one for
                    // this field. A read followed by a write therefore turns ClientVer = "" into
                    // an absent field 9.
                    if (item2 != null) {
                        obj.ClientVer = item2;
                    }
                    continue;
                case 10:
                    if (obj == null) {
                        protocolCoreAccount.CMD_API_CREATE_ARG cmd_api_create_arg9 = new protocolCoreAccount.CMD_API_CREATE_ARG();
                        ProtoBuf.ProtoReader.NoteObject(cmd_api_create_arg9, source);
                        obj = cmd_api_create_arg9;
                    }
                    item2 = source.ReadString();
                    if (item2 != null) {
                        obj.BundleID = item2;
                    }
                    continue;
                case 11:
                    if (obj == null) {
                        protocolCoreAccount.CMD_API_CREATE_ARG cmd_api_create_arg10 = new protocolCoreAccount.CMD_API_CREATE_ARG();
                        ProtoBuf.ProtoReader.NoteObject(cmd_api_create_arg10, source);
                        obj = cmd_api_create_arg10;
                    }
                    item2 = source.ReadString();
                    if (item2 != null) {
                        obj.DeviceId = item2;
                    }
                    continue;
                // Case 20 matches the two-byte header 0xA2 0x01 written for ExtLoginID.
                case 20:
                    if (obj == null) {
                        protocolCoreAccount.CMD_API_CREATE_ARG cmd_api_create_arg11 = new protocolCoreAccount.CMD_API_CREATE_ARG();
                        ProtoBuf.ProtoReader.NoteObject(cmd_api_create_arg11, source);
                        obj = cmd_api_create_arg11;
                    }
                    item2 = source.ReadString();
                    if (item2 != null) {
                        obj.ExtLoginID = item2;
                    }
                    continue;
                case 21:
                    if (obj == null) {
                        protocolCoreAccount.CMD_API_CREATE_ARG cmd_api_create_arg12 = new protocolCoreAccount.CMD_API_CREATE_ARG();
                        ProtoBuf.ProtoReader.NoteObject(cmd_api_create_arg12, source);
                        obj = cmd_api_create_arg12;
                    }
                    item2 = source.ReadString();
                    if (item2 != null) {
                        obj.AdvId = item2;
                    }
                    continue;
            }
        }
        // A message with no fields still produces a new registered instance.
        if (obj == null) {
            protocolCoreAccount.CMD_API_CREATE_ARG cmd_api_create_arg13 = new protocolCoreAccount.CMD_API_CREATE_ARG();
            ProtoBuf.ProtoReader.NoteObject(cmd_api_create_arg13, source);
            obj = cmd_api_create_arg13;
        }
        return obj;
    }

    /// <summary>
    /// Writes the access-token login arguments: AgentID always, then AccessToken and IpAddress when
    /// they are non-null, then any extension data.
    /// </summary>
    private static void Write(protocolCoreAccount.CMD_API_LOGIN_ACCESSTOKEN_ARG obj, ProtoBuf.ProtoWriter dest) {
        if (obj.GetType() != typeof(protocolCoreAccount.CMD_API_LOGIN_ACCESSTOKEN_ARG)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(protocolCoreAccount.CMD_API_LOGIN_ACCESSTOKEN_ARG), obj.GetType());
        }
        uint agentID = obj.AgentID;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(agentID, dest);
        string accessToken = obj.AccessToken;
        if (accessToken != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(accessToken, dest);
        }
        string ipAddress = obj.IpAddress;
        if (ipAddress != null) {
            // IpAddress is field 3 here, but field 4 in the password-change and creation messages
            // and field 5 in the login message.
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(ipAddress, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads the access-token login arguments. Fields 1 to 3 map to properties, and any other
    /// number is kept as extension data.
    /// </summary>
    private static protocolCoreAccount.CMD_API_LOGIN_ACCESSTOKEN_ARG Read(protocolCoreAccount.CMD_API_LOGIN_ACCESSTOKEN_ARG obj, ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            uint item;
            string item2;
            switch (num) {
                default:
                    if (obj == null) {
                        protocolCoreAccount.CMD_API_LOGIN_ACCESSTOKEN_ARG cmd_api_login_accesstoken_arg = new protocolCoreAccount.CMD_API_LOGIN_ACCESSTOKEN_ARG();
                        ProtoBuf.ProtoReader.NoteObject(cmd_api_login_accesstoken_arg, source);
                        obj = cmd_api_login_accesstoken_arg;
                    }
                    source.AppendExtensionData(obj);
                    break;
                case 1:
                    if (obj == null) {
                        protocolCoreAccount.CMD_API_LOGIN_ACCESSTOKEN_ARG cmd_api_login_accesstoken_arg2 = new protocolCoreAccount.CMD_API_LOGIN_ACCESSTOKEN_ARG();
                        ProtoBuf.ProtoReader.NoteObject(cmd_api_login_accesstoken_arg2, source);
                        obj = cmd_api_login_accesstoken_arg2;
                    }
                    // Field 1 is read as an unsigned varint into AgentID. If the field repeats,
                    // the last value read wins.
                    item = source.ReadUInt32();
                    obj.AgentID = item;
                    continue;
                case 2:
                    if (obj == null) {
                        protocolCoreAccount.CMD_API_LOGIN_ACCESSTOKEN_ARG cmd_api_login_accesstoken_arg3 = new protocolCoreAccount.CMD_API_LOGIN_ACCESSTOKEN_ARG();
                        ProtoBuf.ProtoReader.NoteObject(cmd_api_login_accesstoken_arg3, source);
                        obj = cmd_api_login_accesstoken_arg3;
                    }
                    item2 = source.ReadString();
                    if (item2 != null) {
                        obj.AccessToken = item2;
                    }
                    continue;
                case 3:
                    if (obj == null) {
                        protocolCoreAccount.CMD_API_LOGIN_ACCESSTOKEN_ARG cmd_api_login_accesstoken_arg4 = new protocolCoreAccount.CMD_API_LOGIN_ACCESSTOKEN_ARG();
                        ProtoBuf.ProtoReader.NoteObject(cmd_api_login_accesstoken_arg4, source);
                        obj = cmd_api_login_accesstoken_arg4;
                    }
                    item2 = source.ReadString();
                    if (item2 != null) {
                        obj.IpAddress = item2;
                    }
                    continue;
            }
        }
        // An empty input still yields a non-null, registered instance.
        if (obj == null) {
            protocolCoreAccount.CMD_API_LOGIN_ACCESSTOKEN_ARG cmd_api_login_accesstoken_arg5 = new protocolCoreAccount.CMD_API_LOGIN_ACCESSTOKEN_ARG();
            ProtoBuf.ProtoReader.NoteObject(cmd_api_login_accesstoken_arg5, source);
            obj = cmd_api_login_accesstoken_arg5;
        }
        return obj;
    }

    /// <summary>
    /// Writes the login arguments. AgentID and Type are always written, and the remaining fields
    /// are emitted only when they differ from null, "", 0 or false, depending on the field.
    /// </summary>
    private static void Write(protocolCoreAccount.CMD_API_LOGIN_ARG obj, ProtoBuf.ProtoWriter dest) {
        if (obj.GetType() != typeof(protocolCoreAccount.CMD_API_LOGIN_ARG)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(protocolCoreAccount.CMD_API_LOGIN_ARG), obj.GetType());
        }
        uint agentID = obj.AgentID;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(agentID, dest);
        // Type is written even when it is 0. As a signed int32 varint, a negative value such as -1
        // is sign-extended and occupies ten bytes after the header 0x10.
        int type = obj.Type;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(type, dest);
        string identifier = obj.Identifier;
        // Identifier is skipped only when it is null, while Auth below is also skipped when it is
        // "".
        if (identifier != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(identifier, dest);
        }
        string auth = obj.Auth;
        if (auth != null && !(auth == "")) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(auth, dest);
        }
        string ipAddress = obj.IpAddress;
        if (ipAddress != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(ipAddress, dest);
        }
        uint campaign = obj.Campaign;
        if (campaign != 0U) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(campaign, dest);
        }
        bool isRobot = obj.IsRobot;
        // Flags are written only when true. For example, IsRobot = true produces header 0x38, (7
        // << 3) | 0, followed by 0x01. A false flag produces nothing, so the reader cannot tell
        // false from absent.
        if (isRobot) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteBoolean(isRobot, dest);
        }
        uint device = obj.Device;
        // In this message Device uses field 8, with header byte 0x40. Field 6 here is Campaign.
        if (device != 0U) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(device, dest);
        }
        string clientVer = obj.ClientVer;
        if (clientVer != null && !(clientVer == "")) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(clientVer, dest);
        }
        string bundleID = obj.BundleID;
        if (bundleID != null && !(bundleID == "")) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(bundleID, dest);
        }
        bool notFromGame = obj.NotFromGame;
        // NotFromGame is field 11, header byte 0x58, and is written only when true.
        if (notFromGame) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteBoolean(notFromGame, dest);
        }
        string deviceId = obj.DeviceId;
        // DeviceId is field 12 here but field 11 in the creation message.
        if (deviceId != null && !(deviceId == "")) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(deviceId, dest);
        }
        string extLoginID = obj.ExtLoginID;
        if (extLoginID != null && !(extLoginID == "")) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(20, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(extLoginID, dest);
        }
        bool trustPassword = obj.TrustPassword;
        // TrustPassword is field 21, a varint. Its header is 168, (21 << 3) | 0, which is written
        // as the two bytes 0xA8 0x01.
        if (trustPassword) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(21, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteBoolean(trustPassword, dest);
        }
        string advId = obj.AdvId;
        if (advId != null && !(advId == "")) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(22, ProtoBuf.WireType.String, dest);
            // AdvId is field 22 here, header bytes 0xB2 0x01, while the creation message uses 21
            // for it.
            ProtoBuf.ProtoWriter.WriteString(advId, dest);
        }
        // Extension data is written after field 22, so preserved unknown fields always trail the
        // known ones.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads the login arguments. Recognised numbers are 1 to 12 and 20 to 22, and any other number
    /// is preserved as extension data.
    /// </summary>
    private static protocolCoreAccount.CMD_API_LOGIN_ARG Read(protocolCoreAccount.CMD_API_LOGIN_ARG obj, ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            // Three scratch locals cover the three value kinds in this message: unsigned varints,
            // booleans and strings.
            uint item;
            bool item2;
            string item3;
            switch (num) {
                // Numbers 13 to 19, and anything above 22, are kept as raw extension data instead
                // of being rejected.
                default:
                    if (obj == null) {
                        protocolCoreAccount.CMD_API_LOGIN_ARG cmd_api_login_arg = new protocolCoreAccount.CMD_API_LOGIN_ARG();
                        ProtoBuf.ProtoReader.NoteObject(cmd_api_login_arg, source);
                        obj = cmd_api_login_arg;
                    }
                    source.AppendExtensionData(obj);
                    break;
                case 1:
                    if (obj == null) {
                        protocolCoreAccount.CMD_API_LOGIN_ARG cmd_api_login_arg2 = new protocolCoreAccount.CMD_API_LOGIN_ARG();
                        ProtoBuf.ProtoReader.NoteObject(cmd_api_login_arg2, source);
                        obj = cmd_api_login_arg2;
                    }
                    item = source.ReadUInt32();
                    obj.AgentID = item;
                    continue;
                case 2:
                    if (obj == null) {
                        protocolCoreAccount.CMD_API_LOGIN_ARG cmd_api_login_arg3 = new protocolCoreAccount.CMD_API_LOGIN_ARG();
                        ProtoBuf.ProtoReader.NoteObject(cmd_api_login_arg3, source);
                        obj = cmd_api_login_arg3;
                    }
                    // Type is read as a signed int32, so a ten-byte encoding of -1 reads back as
                    // -1.
                    int type = source.ReadInt32();
                    obj.Type = type;
                    continue;
                case 3:
                    if (obj == null) {
                        protocolCoreAccount.CMD_API_LOGIN_ARG cmd_api_login_arg4 = new protocolCoreAccount.CMD_API_LOGIN_ARG();
                        ProtoBuf.ProtoReader.NoteObject(cmd_api_login_arg4, source);
                        obj = cmd_api_login_arg4;
                    }
                    item3 = source.ReadString();
                    if (item3 != null) {
                        obj.Identifier = item3;
                    }
                    continue;
                case 4:
                    if (obj == null) {
                        protocolCoreAccount.CMD_API_LOGIN_ARG cmd_api_login_arg5 = new protocolCoreAccount.CMD_API_LOGIN_ARG();
                        ProtoBuf.ProtoReader.NoteObject(cmd_api_login_arg5, source);
                        obj = cmd_api_login_arg5;
                    }
                    item3 = source.ReadString();
                    if (item3 != null) {
                        obj.Auth = item3;
                    }
                    continue;
                case 5:
                    if (obj == null) {
                        protocolCoreAccount.CMD_API_LOGIN_ARG cmd_api_login_arg6 = new protocolCoreAccount.CMD_API_LOGIN_ARG();
                        ProtoBuf.ProtoReader.NoteObject(cmd_api_login_arg6, source);
                        obj = cmd_api_login_arg6;
                    }
                    item3 = source.ReadString();
                    if (item3 != null) {
                        obj.IpAddress = item3;
                    }
                    continue;
                case 6:
                    if (obj == null) {
                        protocolCoreAccount.CMD_API_LOGIN_ARG cmd_api_login_arg7 = new protocolCoreAccount.CMD_API_LOGIN_ARG();
                        ProtoBuf.ProtoReader.NoteObject(cmd_api_login_arg7, source);
                        obj = cmd_api_login_arg7;
                    }
                    // Field 6 is Campaign in this message. The same number means Device in the
                    // creation message.
                    item = source.ReadUInt32();
                    obj.Campaign = item;
                    continue;
                case 7:
                    if (obj == null) {
                        protocolCoreAccount.CMD_API_LOGIN_ARG cmd_api_login_arg8 = new protocolCoreAccount.CMD_API_LOGIN_ARG();
                        ProtoBuf.ProtoReader.NoteObject(cmd_api_login_arg8, source);
                        obj = cmd_api_login_arg8;
                    }
                    // ReadBoolean treats any non-zero varint as true. A flag that is absent from
                    // the wire keeps the instance's current value, which for a new instance is its
                    // default.
                    item2 = source.ReadBoolean();
                    obj.IsRobot = item2;
                    continue;
                case 8:
                    if (obj == null) {
                        protocolCoreAccount.CMD_API_LOGIN_ARG cmd_api_login_arg9 = new protocolCoreAccount.CMD_API_LOGIN_ARG();
                        ProtoBuf.ProtoReader.NoteObject(cmd_api_login_arg9, source);
                        obj = cmd_api_login_arg9;
                    }
                    item = source.ReadUInt32();
                    obj.Device = item;
                    continue;
                case 9:
                    if (obj == null) {
                        protocolCoreAccount.CMD_API_LOGIN_ARG cmd_api_login_arg10 = new protocolCoreAccount.CMD_API_LOGIN_ARG();
                        ProtoBuf.ProtoReader.NoteObject(cmd_api_login_arg10, source);
                        obj = cmd_api_login_arg10;
                    }
                    item3 = source.ReadString();
                    if (item3 != null) {
                        obj.ClientVer = item3;
                    }
                    continue;
                case 10:
                    if (obj == null) {
                        protocolCoreAccount.CMD_API_LOGIN_ARG cmd_api_login_arg11 = new protocolCoreAccount.CMD_API_LOGIN_ARG();
                        ProtoBuf.ProtoReader.NoteObject(cmd_api_login_arg11, source);
                        obj = cmd_api_login_arg11;
                    }
                    item3 = source.ReadString();
                    if (item3 != null) {
                        obj.BundleID = item3;
                    }
                    continue;
                case 11:
                    if (obj == null) {
                        protocolCoreAccount.CMD_API_LOGIN_ARG cmd_api_login_arg12 = new protocolCoreAccount.CMD_API_LOGIN_ARG();
                        ProtoBuf.ProtoReader.NoteObject(cmd_api_login_arg12, source);
                        obj = cmd_api_login_arg12;
                    }
                    // Field 11 is a boolean here, whereas the creation message uses 11 for the
                    // DeviceId string.
                    item2 = source.ReadBoolean();
                    obj.NotFromGame = item2;
                    continue;
                case 12:
                    if (obj == null) {
                        protocolCoreAccount.CMD_API_LOGIN_ARG cmd_api_login_arg13 = new protocolCoreAccount.CMD_API_LOGIN_ARG();
                        ProtoBuf.ProtoReader.NoteObject(cmd_api_login_arg13, source);
                        obj = cmd_api_login_arg13;
                    }
                    item3 = source.ReadString();
                    if (item3 != null) {
                        obj.DeviceId = item3;
                    }
                    continue;
                case 20:
                    if (obj == null) {
                        protocolCoreAccount.CMD_API_LOGIN_ARG cmd_api_login_arg14 = new protocolCoreAccount.CMD_API_LOGIN_ARG();
                        ProtoBuf.ProtoReader.NoteObject(cmd_api_login_arg14, source);
                        obj = cmd_api_login_arg14;
                    }
                    item3 = source.ReadString();
                    if (item3 != null) {
                        obj.ExtLoginID = item3;
                    }
                    continue;
                case 21:
                    if (obj == null) {
                        protocolCoreAccount.CMD_API_LOGIN_ARG cmd_api_login_arg15 = new protocolCoreAccount.CMD_API_LOGIN_ARG();
                        ProtoBuf.ProtoReader.NoteObject(cmd_api_login_arg15, source);
                        obj = cmd_api_login_arg15;
                    }
                    // Field 21 is read as a boolean here. A creation message, whose field 21 is a
                    // string, would not decode correctly through this method.
                    item2 = source.ReadBoolean();
                    obj.TrustPassword = item2;
                    continue;
                case 22:
                    if (obj == null) {
                        protocolCoreAccount.CMD_API_LOGIN_ARG cmd_api_login_arg16 = new protocolCoreAccount.CMD_API_LOGIN_ARG();
                        ProtoBuf.ProtoReader.NoteObject(cmd_api_login_arg16, source);
                        obj = cmd_api_login_arg16;
                    }
                    // Field 22 becomes AdvId, and a null result leaves the existing value in
                    // place.
                    item3 = source.ReadString();
                    if (item3 != null) {
                        obj.AdvId = item3;
                    }
                    continue;
            }
        }
        // A message with no fields still returns a new registered instance, so the result is never
        // null.
        if (obj == null) {
            protocolCoreAccount.CMD_API_LOGIN_ARG cmd_api_login_arg17 = new protocolCoreAccount.CMD_API_LOGIN_ARG();
            ProtoBuf.ProtoReader.NoteObject(cmd_api_login_arg17, source);
            obj = cmd_api_login_arg17;
        }
        return obj;
    }
}
