/*
 * Converts protocol enums and argument messages to and from the protobuf wire format as a
 * TypeModel subclass, with one static Write and one Read overload per type. Each message Write
 * emits its fields in ascending field number, skips null strings and, for some members, zero
 * values, then appends any extension data kept from earlier reads. Each message Read loops over
 * field headers until the reader reports none, creating the target object on demand and
 * registering it with the reader. Enums are mapped explicitly between members and integer wire
 * values, and a value outside the mapping goes to ThrowEnumException. A field's number and wire
 * type in Write must match the case for the same type in Read, or a round trip misreads or loses
 * data.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
using ProtoBuf.Meta;
using protocolCore;
using protocolCoreAccount;

[CLSCompliant(false), ImmutableObject(true)]
public sealed partial class ProtoBufModelCoreSerializer : TypeModel
{
    private static readonly Dictionary<Type, int> knownTypes = new Dictionary<Type, int>();

    /// <summary>
    /// Writes a protocolCore.Cmd as field 1 with a varint payload. The header goes out before the
    /// switch, and each member is translated to its own wire number rather than its enum value:
    /// CMD_COMMON_LOGIN, for example, becomes 10001. Any other member reaches ThrowEnumException.
    /// </summary>
    private static void Write(protocolCore.Cmd value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case protocolCore.Cmd.CMD_COMMON_HAND_SHAKE: ProtoWriter.WriteInt32(10000, writer); break;
            case protocolCore.Cmd.CMD_COMMON_LOGIN: ProtoWriter.WriteInt32(10001, writer); break;
            default: ProtoWriter.ThrowEnumException(writer, value); break;
        }
    }
    /// <summary>
    /// Reverse of the Cmd writer: reads a varint and maps 10000 and 10001 back to their members, so
    /// a value read back equals the one written only while both switches list the same pairs.
    /// </summary>
    private static protocolCore.Cmd Read(protocolCore.Cmd value, ProtoReader reader)
    {
        int wireValue = reader.ReadInt32();
        switch (wireValue)
        {
            case 10000: return protocolCore.Cmd.CMD_COMMON_HAND_SHAKE;
            case 10001: return protocolCore.Cmd.CMD_COMMON_LOGIN;
            default: reader.ThrowEnumException(typeof(protocolCore.Cmd), wireValue); break;
        }
        // Reached only if ThrowEnumException returns; it gives every path a result, here the
        // enum's default value.
        return default(protocolCore.Cmd);
    }
    /// <summary>
    /// Emits ack as field 1 with no default check, so even an ack of 0 costs a header byte and a
    /// value byte on the wire.
    /// </summary>
    private static void Write(CMD_COMMON_HAND_SHAKE_ARG obj, ProtoWriter writer)
    {
        // Only the exact type is accepted: a derived instance is rejected before anything is
        // written. A null obj also fails here, at the GetType call, so callers must pass an
        // instance.
        if(obj.GetType() != typeof(CMD_COMMON_HAND_SHAKE_ARG)) TypeModel.ThrowUnexpectedSubtype(typeof(CMD_COMMON_HAND_SHAKE_ARG), obj.GetType());
        int tmpack = obj.ack;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(tmpack, writer);
        // Re-emits unknown fields that an earlier Read stored on obj, so a message passed through
        // this model keeps the fields it does not understand.
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Merges wire data into obj, or into a new instance when obj is null. ReadFieldHeader returns
    /// the next field number, and a result of zero or less ends the loop at the end of the message.
    /// </summary>
    private static CMD_COMMON_HAND_SHAKE_ARG Read(CMD_COMMON_HAND_SHAKE_ARG obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        { 
            switch (fieldNumber)
            {
                case 1:
                    // The instance is created lazily and registered with NoteObject as soon as it
                    // exists, before any of its fields are set, so the reader knows the object
                    // while it is still being filled.
                    if (obj == null) ProtoReader.NoteObject(obj = new CMD_COMMON_HAND_SHAKE_ARG(), reader);
                    int tmp = reader.ReadInt32();
                    obj.ack = tmp;
                    break;
                // Field numbers this reader does not know are kept as extension data instead of
                // being dropped, which pairs with AppendExtensionData in Write.
                default:
                    if (obj == null) ProtoReader.NoteObject(obj = new CMD_COMMON_HAND_SHAKE_ARG(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }

        // An empty message has no fields, so the loop never creates obj; this step makes Read
        // still return a fresh, registered instance instead of null.
        if (obj == null) ProtoReader.NoteObject(obj = new CMD_COMMON_HAND_SHAKE_ARG(), reader);
        return obj;
    }

    /// <summary>
    /// ServerName is written only when non-null, while ServerSubID is always written as field 2,
    /// even when it is 0.
    /// </summary>
    private static void Write(CMD_COMMON_LOGIN_ARG obj, ProtoWriter writer)
    {
        if(obj.GetType() != typeof(CMD_COMMON_LOGIN_ARG)) TypeModel.ThrowUnexpectedSubtype(typeof(CMD_COMMON_LOGIN_ARG), obj.GetType());
        string tmpServerName = obj.ServerName;
        if(tmpServerName != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(tmpServerName, writer);
        }
        int tmpServerSubID = obj.ServerSubID;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(tmpServerSubID, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    private static CMD_COMMON_LOGIN_ARG Read(CMD_COMMON_LOGIN_ARG obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        { 
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null) ProtoReader.NoteObject(obj = new CMD_COMMON_LOGIN_ARG(), reader);
                    string tmpServerName = reader.ReadString();
                    // A null result leaves ServerName as it was, so a value already on a passed-in
                    // obj survives.
                    if(tmpServerName != null) obj.ServerName = tmpServerName;
                    break;
                case 2:
                    if (obj == null) ProtoReader.NoteObject(obj = new CMD_COMMON_LOGIN_ARG(), reader);
                    int tmp = reader.ReadInt32();
                    obj.ServerSubID = tmp;
                    break;
                default:
                    if (obj == null) ProtoReader.NoteObject(obj = new CMD_COMMON_LOGIN_ARG(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }

        if (obj == null) ProtoReader.NoteObject(obj = new CMD_COMMON_LOGIN_ARG(), reader);
        return obj;
    }
    /// <summary>
    /// Same scheme as the Cmd writer, with one mapped member: PRT_COMMON_HAND_SHAKE becomes 10000.
    /// The same wire number also stands for CMD_COMMON_HAND_SHAKE in the other enum, so the enum
    /// type a field is read as decides the member.
    /// </summary>
    private static void Write(protocolCore.Prt value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case protocolCore.Prt.PRT_COMMON_HAND_SHAKE: ProtoWriter.WriteInt32(10000, writer); break;
            default: ProtoWriter.ThrowEnumException(writer, value); break;
        }
    }
    /// <summary>
    /// Accepts only 10000; any other varint, including the 10001 that the Cmd writer uses, goes to
    /// ThrowEnumException.
    /// </summary>
    private static protocolCore.Prt Read(protocolCore.Prt value, ProtoReader reader)
    {
        int wireValue = reader.ReadInt32();
        switch (wireValue)
        {
            case 10000: return protocolCore.Prt.PRT_COMMON_HAND_SHAKE;
            default: reader.ThrowEnumException(typeof(protocolCore.Prt), wireValue); break;
        }
        return default(protocolCore.Prt);
    }
    /// <summary>
    /// Same layout as the CMD_COMMON_HAND_SHAKE_ARG writer: ack as varint field 1 followed by
    /// extension data, so the two types produce identical bytes for the same ack.
    /// </summary>
    private static void Write(PRT_COMMON_HAND_SHAKE_ARG obj, ProtoWriter writer)
    {
        if(obj.GetType() != typeof(PRT_COMMON_HAND_SHAKE_ARG)) TypeModel.ThrowUnexpectedSubtype(typeof(PRT_COMMON_HAND_SHAKE_ARG), obj.GetType());
        int tmpack = obj.ack;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(tmpack, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Follows the same lazy-create, merge and unknown-field handling as the other message readers,
    /// with ack as its only known field.
    /// </summary>
    private static PRT_COMMON_HAND_SHAKE_ARG Read(PRT_COMMON_HAND_SHAKE_ARG obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        { 
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null) ProtoReader.NoteObject(obj = new PRT_COMMON_HAND_SHAKE_ARG(), reader);
                    int tmp = reader.ReadInt32();
                    obj.ack = tmp;
                    break;
                default:
                    if (obj == null) ProtoReader.NoteObject(obj = new PRT_COMMON_HAND_SHAKE_ARG(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }

        if (obj == null) ProtoReader.NoteObject(obj = new PRT_COMMON_HAND_SHAKE_ARG(), reader);
        return obj;
    }
    /// <summary>
    /// Maps the account Cmd members to wire numbers 1 through 22. The Read below must keep the same
    /// table, so a new member needs a case with the same number in both switches, or writing it
    /// throws.
    /// </summary>
    private static void Write(protocolCoreAccount.Cmd value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case protocolCoreAccount.Cmd.CMD_LOGIN: ProtoWriter.WriteInt32(1, writer); break;
            case protocolCoreAccount.Cmd.CMD_API_LOGIN: ProtoWriter.WriteInt32(2, writer); break;
            case protocolCoreAccount.Cmd.CMD_API_CREATE: ProtoWriter.WriteInt32(3, writer); break;
            case protocolCoreAccount.Cmd.CMD_LOGOUT: ProtoWriter.WriteInt32(4, writer); break;
            case protocolCoreAccount.Cmd.CMD_API_BIND: ProtoWriter.WriteInt32(5, writer); break;
            case protocolCoreAccount.Cmd.CMD_API_ADDPOINTS: ProtoWriter.WriteInt32(6, writer); break;
            case protocolCoreAccount.Cmd.CMD_CHECK_ADDPOINTS: ProtoWriter.WriteInt32(7, writer); break;
            case protocolCoreAccount.Cmd.CMD_GET_INVITE_CODE: ProtoWriter.WriteInt32(8, writer); break;
            case protocolCoreAccount.Cmd.CMD_USE_INVITE_CODE: ProtoWriter.WriteInt32(9, writer); break;
            case protocolCoreAccount.Cmd.CMD_API_USE_INVITE_CODE: ProtoWriter.WriteInt32(10, writer); break;
            case protocolCoreAccount.Cmd.CMD_SERVER_INFO: ProtoWriter.WriteInt32(11, writer); break;
            case protocolCoreAccount.Cmd.CMD_ADDPOINTS: ProtoWriter.WriteInt32(12, writer); break;
            case protocolCoreAccount.Cmd.CMD_IAP: ProtoWriter.WriteInt32(13, writer); break;
            case protocolCoreAccount.Cmd.CMD_MAP_CROSS: ProtoWriter.WriteInt32(14, writer); break;
            case protocolCoreAccount.Cmd.CMD_MAP_SHUTDOWN: ProtoWriter.WriteInt32(15, writer); break;
            case protocolCoreAccount.Cmd.CMD_IAP_CHECK_GET_LIST: ProtoWriter.WriteInt32(16, writer); break;
            case protocolCoreAccount.Cmd.CMD_IAP_UPDATE_GOT_LIST: ProtoWriter.WriteInt32(17, writer); break;
            case protocolCoreAccount.Cmd.CMD_API_LOGIN_ACCESSTOKEN: ProtoWriter.WriteInt32(18, writer); break;
            case protocolCoreAccount.Cmd.CMD_API_CHANGE_PASSWORD: ProtoWriter.WriteInt32(19, writer); break;
            case protocolCoreAccount.Cmd.CMD_GET_ACCOUNT: ProtoWriter.WriteInt32(20, writer); break;
            case protocolCoreAccount.Cmd.CMD_REFOUND: ProtoWriter.WriteInt32(21, writer); break;
            case protocolCoreAccount.Cmd.CMD_SET_ACCOUNT_FLAG: ProtoWriter.WriteInt32(22, writer); break;
            default: ProtoWriter.ThrowEnumException(writer, value); break;
        }
    }
    /// <summary>
    /// Inverse table of the writer above: a wire value of 13 yields CMD_IAP, while 0 or 23 reach
    /// ThrowEnumException.
    /// </summary>
    private static protocolCoreAccount.Cmd Read(protocolCoreAccount.Cmd value, ProtoReader reader)
    {
        int wireValue = reader.ReadInt32();
        switch (wireValue)
        {
            case 1: return protocolCoreAccount.Cmd.CMD_LOGIN;
            case 2: return protocolCoreAccount.Cmd.CMD_API_LOGIN;
            case 3: return protocolCoreAccount.Cmd.CMD_API_CREATE;
            case 4: return protocolCoreAccount.Cmd.CMD_LOGOUT;
            case 5: return protocolCoreAccount.Cmd.CMD_API_BIND;
            case 6: return protocolCoreAccount.Cmd.CMD_API_ADDPOINTS;
            case 7: return protocolCoreAccount.Cmd.CMD_CHECK_ADDPOINTS;
            case 8: return protocolCoreAccount.Cmd.CMD_GET_INVITE_CODE;
            case 9: return protocolCoreAccount.Cmd.CMD_USE_INVITE_CODE;
            case 10: return protocolCoreAccount.Cmd.CMD_API_USE_INVITE_CODE;
            case 11: return protocolCoreAccount.Cmd.CMD_SERVER_INFO;
            case 12: return protocolCoreAccount.Cmd.CMD_ADDPOINTS;
            case 13: return protocolCoreAccount.Cmd.CMD_IAP;
            case 14: return protocolCoreAccount.Cmd.CMD_MAP_CROSS;
            case 15: return protocolCoreAccount.Cmd.CMD_MAP_SHUTDOWN;
            case 16: return protocolCoreAccount.Cmd.CMD_IAP_CHECK_GET_LIST;
            case 17: return protocolCoreAccount.Cmd.CMD_IAP_UPDATE_GOT_LIST;
            case 18: return protocolCoreAccount.Cmd.CMD_API_LOGIN_ACCESSTOKEN;
            case 19: return protocolCoreAccount.Cmd.CMD_API_CHANGE_PASSWORD;
            case 20: return protocolCoreAccount.Cmd.CMD_GET_ACCOUNT;
            case 21: return protocolCoreAccount.Cmd.CMD_REFOUND;
            case 22: return protocolCoreAccount.Cmd.CMD_SET_ACCOUNT_FLAG;
            default: reader.ThrowEnumException(typeof(protocolCoreAccount.Cmd), wireValue); break;
        }
        return default(protocolCoreAccount.Cmd);
    }
    /// <summary>
    /// Writes seven fields in order. AgentID, AccountId, Points and Free always appear; Action is
    /// skipped when null; TopUp and VipPoints are skipped when zero.
    /// </summary>
    private static void Write(CMD_ADDPOINTS_ARG obj, ProtoWriter writer)
    {
        if(obj.GetType() != typeof(CMD_ADDPOINTS_ARG)) TypeModel.ThrowUnexpectedSubtype(typeof(CMD_ADDPOINTS_ARG), obj.GetType());
        uint tmpAgentID = obj.AgentID;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(tmpAgentID, writer);
        uint tmpAccountId = obj.AccountId;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(tmpAccountId, writer);
        string tmpAction = obj.Action;
        if(tmpAction != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(tmpAction, writer);
        }
        // Points is a long written as a varint, so a negative value takes the full ten varint
        // bytes on the wire.
        long tmpPoints = obj.Points;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt64(tmpPoints, writer);
        bool tmpFree = obj.Free;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(tmpFree, writer);
        double tmpTopUp = obj.TopUp;
        // A zero TopUp writes nothing, so a reader finds field 6 absent and keeps the property's
        // initial value. Because the test uses !=, -0.0 compares equal to zero and is dropped,
        // while NaN compares unequal and is written.
        if (tmpTopUp != default(double))
        {
            // A double is sent as eight fixed bytes, hence Fixed64 rather than Variant; the
            // reader's ReadDouble expects that wire type.
            ProtoWriter.WriteFieldHeader(6, WireType.Fixed64, writer);
            ProtoWriter.WriteDouble(tmpTopUp, writer);
        }
        int tmpVipPoints = obj.VipPoints;
        // As with TopUp, a VipPoints of 0 is omitted, so 0 and absent are indistinguishable to a
        // reader.
        if (tmpVipPoints != default(int))
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteInt32(tmpVipPoints, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Field numbers 1 to 7 here must match the writer above. If the same field appears twice on
    /// the wire, the later value simply overwrites the earlier one.
    /// </summary>
    private static CMD_ADDPOINTS_ARG Read(CMD_ADDPOINTS_ARG obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        { 
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null) ProtoReader.NoteObject(obj = new CMD_ADDPOINTS_ARG(), reader);
                    uint tmpAgentID = reader.ReadUInt32();
                    obj.AgentID = tmpAgentID;
                    break;
                case 2:
                    if (obj == null) ProtoReader.NoteObject(obj = new CMD_ADDPOINTS_ARG(), reader);
                    uint tmpAccountId = reader.ReadUInt32();
                    obj.AccountId = tmpAccountId;
                    break;
                case 3:
                    if (obj == null) ProtoReader.NoteObject(obj = new CMD_ADDPOINTS_ARG(), reader);
                    string tmpAction = reader.ReadString();
                    // ServerName-style guard: a null string leaves Action unchanged instead of
                    // clearing it.
                    if(tmpAction != null) obj.Action = tmpAction;
                    break;
                case 4:
                    if (obj == null) ProtoReader.NoteObject(obj = new CMD_ADDPOINTS_ARG(), reader);
                    long tmpPoints = reader.ReadInt64();
                    obj.Points = tmpPoints;
                    break;
                case 5:
                    if (obj == null) ProtoReader.NoteObject(obj = new CMD_ADDPOINTS_ARG(), reader);
                    bool tmpFree = reader.ReadBoolean();
                    obj.Free = tmpFree;
                    break;
                case 6:
                    if (obj == null) ProtoReader.NoteObject(obj = new CMD_ADDPOINTS_ARG(), reader);
                    double tmpTopUp = reader.ReadDouble();
                    obj.TopUp = tmpTopUp;
                    break;
                case 7:
                    if (obj == null) ProtoReader.NoteObject(obj = new CMD_ADDPOINTS_ARG(), reader);
                    int tmpVipPoints = reader.ReadInt32();
                    obj.VipPoints = tmpVipPoints;
                    break;
                default:
                    if (obj == null) ProtoReader.NoteObject(obj = new CMD_ADDPOINTS_ARG(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }

        if (obj == null) ProtoReader.NoteObject(obj = new CMD_ADDPOINTS_ARG(), reader);
        return obj;
    }

    /// <summary>
    /// Same shape as CMD_ADDPOINTS_ARG, but AccessToken takes field 2 in place of AccountId and
    /// IpAddress is inserted at 6. That shifts TopUp to field 7 and VipPoints to 8, so bytes
    /// written for one of the two types must not be read as the other.
    /// </summary>
    private static void Write(CMD_API_ADDPOINTS_ARG obj, ProtoWriter writer)
    {
        if(obj.GetType() != typeof(CMD_API_ADDPOINTS_ARG)) TypeModel.ThrowUnexpectedSubtype(typeof(CMD_API_ADDPOINTS_ARG), obj.GetType());
        uint tmpAgentID = obj.AgentID;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(tmpAgentID, writer);
        string tmpAccessToken = obj.AccessToken;
        if(tmpAccessToken != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(tmpAccessToken, writer);
        }
        string tmpAction = obj.Action;
        if(tmpAction != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(tmpAction, writer);
        }
        long tmpPoints = obj.Points;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt64(tmpPoints, writer);
        bool tmpFree = obj.Free;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(tmpFree, writer);
        string tmpIpAddress = obj.IpAddress;
        if(tmpIpAddress != null)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            ProtoWriter.WriteString(tmpIpAddress, writer);
        }
        // Zero is omitted here just as in CMD_ADDPOINTS_ARG, but under field 7.
        double tmpTopUp = obj.TopUp;
        if (tmpTopUp != default(double))
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Fixed64, writer);
            ProtoWriter.WriteDouble(tmpTopUp, writer);
        }
        int tmpVipPoints = obj.VipPoints;
        if (tmpVipPoints != default(int))
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
            ProtoWriter.WriteInt32(tmpVipPoints, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads fields 1 to 8 as laid out by the writer above. A TopUp or VipPoints that the writer
    /// left out for being zero is never assigned here, so the property keeps whatever value obj
    /// already had.
    /// </summary>
    private static CMD_API_ADDPOINTS_ARG Read(CMD_API_ADDPOINTS_ARG obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        { 
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null) ProtoReader.NoteObject(obj = new CMD_API_ADDPOINTS_ARG(), reader);
                    uint tmpAgentID = reader.ReadUInt32();
                    obj.AgentID = tmpAgentID;
                    break;
                case 2:
                    if (obj == null) ProtoReader.NoteObject(obj = new CMD_API_ADDPOINTS_ARG(), reader);
                    string tmpAccessToken = reader.ReadString();
                    if(tmpAccessToken != null) obj.AccessToken = tmpAccessToken;
                    break;
                case 3:
                    if (obj == null) ProtoReader.NoteObject(obj = new CMD_API_ADDPOINTS_ARG(), reader);
                    string tmpAction = reader.ReadString();
                    if(tmpAction != null) obj.Action = tmpAction;
                    break;
                case 4:
                    if (obj == null) ProtoReader.NoteObject(obj = new CMD_API_ADDPOINTS_ARG(), reader);
                    long tmpPoints = reader.ReadInt64();
                    obj.Points = tmpPoints;
                    break;
                case 5:
                    if (obj == null) ProtoReader.NoteObject(obj = new CMD_API_ADDPOINTS_ARG(), reader);
                    bool tmpFree = reader.ReadBoolean();
                    obj.Free = tmpFree;
                    break;
                case 6:
                    if (obj == null) ProtoReader.NoteObject(obj = new CMD_API_ADDPOINTS_ARG(), reader);
                    string tmpIpAddress = reader.ReadString();
                    if(tmpIpAddress != null) obj.IpAddress = tmpIpAddress;
                    break;
                case 7:
                    if (obj == null) ProtoReader.NoteObject(obj = new CMD_API_ADDPOINTS_ARG(), reader);
                    double tmpTopUp = reader.ReadDouble();
                    obj.TopUp = tmpTopUp;
                    break;
                case 8:
                    if (obj == null) ProtoReader.NoteObject(obj = new CMD_API_ADDPOINTS_ARG(), reader);
                    int tmpVipPoints = reader.ReadInt32();
                    obj.VipPoints = tmpVipPoints;
                    break;
                default:
                    if (obj == null) ProtoReader.NoteObject(obj = new CMD_API_ADDPOINTS_ARG(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }

        if (obj == null) ProtoReader.NoteObject(obj = new CMD_API_ADDPOINTS_ARG(), reader);
        return obj;
    }

    /// <summary>
    /// Writes AgentID and Type unconditionally, including when they are 0, and the four string
    /// members only when they are set.
    /// </summary>
    private static void Write(CMD_API_BIND_ARG obj, ProtoWriter writer)
    {
        if(obj.GetType() != typeof(CMD_API_BIND_ARG)) TypeModel.ThrowUnexpectedSubtype(typeof(CMD_API_BIND_ARG), obj.GetType());
        uint tmpAgentID = obj.AgentID;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(tmpAgentID, writer);
        string tmpAccessToken = obj.AccessToken;
        if(tmpAccessToken != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(tmpAccessToken, writer);
        }
        int tmpType = obj.Type;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(tmpType, writer);
        string tmpIdentifier = obj.Identifier;
        if(tmpIdentifier != null)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteString(tmpIdentifier, writer);
        }
        string tmpAuth = obj.Auth;
        // Auth is the only string here that is also skipped when empty, so an empty Auth and a
        // null Auth produce the same bytes.
        if(tmpAuth != null && tmpAuth != "")
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            ProtoWriter.WriteString(tmpAuth, writer);
        }
        string tmpIpAddress = obj.IpAddress;
        if(tmpIpAddress != null)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            ProtoWriter.WriteString(tmpIpAddress, writer);
        }
        // Unknown fields stored on obj are appended last, after field 6.
        ProtoWriter.AppendExtensionData(obj, writer);
    }
}
