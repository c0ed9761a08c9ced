/*
 * Converts account, login, logout, map-cross, refund, server-info and account-flag message objects
 * to and from the protocol buffers wire format, using protobuf-net's ProtoWriter and ProtoReader.
 * Every Write overload rejects subclass instances, emits the known fields in ascending
 * field-number order as a header followed by a typed value, then appends any extension data the
 * object carries. Each Read overload loops over field headers until the reader reports none,
 * creating the object on first need, assigning known fields and keeping unknown ones as extension
 * data. Server-info entries are nested messages, written and read through their own overloads
 * inside length-delimited sub-items.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class ProtoBufModelCoreSerializer : TypeModel {
    /// <summary>
    /// Writes both fields unconditionally, so zeros still reach the wire: Ack = 0 and Id = 0 encode
    /// as 0x08 0x00 0x10 0x00, four bytes plus any extension data.
    /// </summary>
    private static void Write(protocolCoreAccount.CMD_IAP_UPDATE_GOT_LIST_ARG.CIAPMoneyGotList instance, ProtoWriter writer) {
        // Only the exact declared type is accepted; a derived instance is reported through
        // ThrowUnexpectedSubtype rather than being written as its base type and silently losing
        // its extra members.
        if (instance.GetType() != typeof(protocolCoreAccount.CMD_IAP_UPDATE_GOT_LIST_ARG.CIAPMoneyGotList)) {
            TypeModel.ThrowUnexpectedSubtype(
                typeof(protocolCoreAccount.CMD_IAP_UPDATE_GOT_LIST_ARG.CIAPMoneyGotList),
                instance.GetType());
        } {
            var fieldValue = instance.Ack;
            // A field header packs the field number and wire type as (number << 3) | type, so
            // field 1 as Variant is the single byte 0x08.
            ProtoBuf.ProtoWriter.WriteFieldHeader(
                1,
                global::ProtoBuf.WireType.Variant,
                writer);
            // Int32 uses plain varint encoding, not zigzag: a negative Ack such as -1 is
            // sign-extended and takes ten bytes, while 0 to 127 take one.
            ProtoBuf.ProtoWriter.WriteInt32(fieldValue, writer);
        } {
            var fieldValue = instance.Id;
            ProtoBuf.ProtoWriter.WriteFieldHeader(
                2,
                global::ProtoBuf.WireType.Variant,
                writer);
            // Int64 is also plain varint; the header for field 2 as Variant is 0x10.
            ProtoBuf.ProtoWriter.WriteInt64(fieldValue, writer);
        }
        // Re-emits fields an earlier Read could not map, after the known fields, so a
        // read-then-write round trip keeps field numbers this code does not handle.
        ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// Merges into the given instance when one is passed; with null, a new object is built. The
    /// returned reference is the one to use, since it may differ from the argument.
    /// </summary>
    private static protocolCoreAccount.CMD_IAP_UPDATE_GOT_LIST_ARG.CIAPMoneyGotList Read(protocolCoreAccount.CMD_IAP_UPDATE_GOT_LIST_ARG.CIAPMoneyGotList instance, ProtoReader reader) {
        int fieldNumber;
        // ReadFieldHeader returns 0 at the end of the input or at the end of the current sub-item,
        // which ends the loop; each case uses continue to fetch the next header.
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch (fieldNumber) {
                case 1:
                    // The object is created lazily by whichever case sees the first field, and
                    // NoteObject registers it with the reader before any value is assigned so the
                    // reader's object tracking knows about it.
                    if (instance==null) { var created = new protocolCoreAccount.CMD_IAP_UPDATE_GOT_LIST_ARG.CIAPMoneyGotList(); ProtoBuf.ProtoReader.NoteObject(created, reader); instance = created; }
                    {
                        var fieldValue = reader.ReadInt32();
                        // A field that appears twice is simply assigned twice, so the last
                        // occurrence wins.
                        instance.Ack = fieldValue;
                    }
                    continue;
                case 2:
                    if (instance==null) { var created = new protocolCoreAccount.CMD_IAP_UPDATE_GOT_LIST_ARG.CIAPMoneyGotList(); ProtoBuf.ProtoReader.NoteObject(created, reader); instance = created; }
                    {
                        var fieldValue = reader.ReadInt64();
                        instance.Id = fieldValue;
                    }
                    continue;
                default:
                    // Unknown field numbers, for example a field 3, are not skipped but stored on
                    // the object so Write can re-emit them.
                    if (instance==null) { var created = new protocolCoreAccount.CMD_IAP_UPDATE_GOT_LIST_ARG.CIAPMoneyGotList(); ProtoBuf.ProtoReader.NoteObject(created, reader); instance = created; }
                    reader.AppendExtensionData(instance);
                    continue;
            }
        // An empty message still yields a fresh, registered object rather than null.
        if (instance==null) { var created = new protocolCoreAccount.CMD_IAP_UPDATE_GOT_LIST_ARG.CIAPMoneyGotList(); ProtoBuf.ProtoReader.NoteObject(created, reader); instance = created; }
        return instance;
    }
    /// <summary>
    /// Fields follow three rules: AgentID is always written; AccessToken and IpAddress are skipped
    /// only when null; UserName, BundleId, DeviceId and AdvId are skipped when null or empty;
    /// Device and QueueLogin are skipped at their zero value.
    /// </summary>
    private static void Write(protocolCoreAccount.CMD_LOGIN_ARG instance, ProtoWriter writer) {
        if (instance.GetType() != typeof(protocolCoreAccount.CMD_LOGIN_ARG)) {
            TypeModel.ThrowUnexpectedSubtype(
                typeof(protocolCoreAccount.CMD_LOGIN_ARG),
                instance.GetType());
        } {
            // AgentID is written even when 0. For AgentID = 300 the bytes are 0x08 0xAC 0x02: 300
            // splits into low seven bits 44 (0x2C, with continuation bit 0xAC) and the rest 2.
            var fieldValue = instance.AgentID;
            ProtoBuf.ProtoWriter.WriteFieldHeader(
                1,
                global::ProtoBuf.WireType.Variant,
                writer);
            ProtoBuf.ProtoWriter.WriteUInt32(fieldValue, writer);
        } {
            var fieldValue = instance.AccessToken;
            // Only null suppresses this field; an empty AccessToken is still written as header
            // 0x12 followed by length 0x00.
            if (fieldValue==null) {
            }
            else {
                ProtoBuf.ProtoWriter.WriteFieldHeader(
                    2,
                    global::ProtoBuf.WireType.String,
                    writer);
                ProtoBuf.ProtoWriter.WriteString(fieldValue, writer);
            }
        } {
            // Same null-only rule as AccessToken, under field 3 (header 0x1A).
            var fieldValue = instance.IpAddress;
            if (fieldValue==null) {
            }
            else {
                ProtoBuf.ProtoWriter.WriteFieldHeader(
                    3,
                    global::ProtoBuf.WireType.String,
                    writer);
                ProtoBuf.ProtoWriter.WriteString(fieldValue, writer);
            }
        } {
            // Both null and "" are left off the wire, so after a round trip an empty UserName
            // comes back as whatever value the object held before the read, not necessarily "".
            var fieldValue = instance.UserName;
            if (fieldValue==null) {
            }
            else if (fieldValue.Equals("")) {
            }
            else {
                ProtoBuf.ProtoWriter.WriteFieldHeader(
                    4,
                    global::ProtoBuf.WireType.String,
                    writer);
                ProtoBuf.ProtoWriter.WriteString(fieldValue, writer);
            }
        } {
            // Same null-or-empty rule as UserName, under field 5.
            var fieldValue = instance.BundleId;
            if (fieldValue==null) {
            }
            else if (fieldValue.Equals("")) {
            }
            else {
                ProtoBuf.ProtoWriter.WriteFieldHeader(
                    5,
                    global::ProtoBuf.WireType.String,
                    writer);
                ProtoBuf.ProtoWriter.WriteString(fieldValue, writer);
            }
        } {
            var fieldValue = instance.Device;
            // A zero Device writes nothing; a reader then keeps the object's existing Device
            // value.
            if (fieldValue == 0U) {
            }
            else {
                ProtoBuf.ProtoWriter.WriteFieldHeader(
                    6,
                    global::ProtoBuf.WireType.Variant,
                    writer);
                ProtoBuf.ProtoWriter.WriteUInt32(fieldValue, writer);
            }
        } {
            // Same null-or-empty rule, under field 7.
            var fieldValue = instance.DeviceId;
            if (fieldValue==null) {
            }
            else if (fieldValue.Equals("")) {
            }
            else {
                ProtoBuf.ProtoWriter.WriteFieldHeader(
                    7,
                    global::ProtoBuf.WireType.String,
                    writer);
                ProtoBuf.ProtoWriter.WriteString(fieldValue, writer);
            }
        } {
            // Same null-or-empty rule, under field 8.
            var fieldValue = instance.AdvId;
            if (fieldValue==null) {
            }
            else if (fieldValue.Equals("")) {
            }
            else {
                ProtoBuf.ProtoWriter.WriteFieldHeader(
                    8,
                    global::ProtoBuf.WireType.String,
                    writer);
                ProtoBuf.ProtoWriter.WriteString(fieldValue, writer);
            }
        } {
            var fieldValue = instance.QueueLogin;
            // QueueLogin is written only when true, so false never appears on the wire.
            if (fieldValue == false) {
            }
            else {
                // Field 100 does not fit in one header byte: (100 << 3) | 0 = 800 encodes as the
                // varint 0xA0 0x06, so a true QueueLogin costs three bytes.
                ProtoBuf.ProtoWriter.WriteFieldHeader(
                    100,
                    global::ProtoBuf.WireType.Variant,
                    writer);
                ProtoBuf.ProtoWriter.WriteBoolean(fieldValue, writer);
            }
        }
        ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// Mirrors the login Write: each field number maps back to its property, and fields the writer
    /// skipped simply leave the existing property values untouched.
    /// </summary>
    private static protocolCoreAccount.CMD_LOGIN_ARG Read(protocolCoreAccount.CMD_LOGIN_ARG instance, ProtoReader reader) {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch (fieldNumber) {
                case 1:
                    if (instance==null) { var created = new protocolCoreAccount.CMD_LOGIN_ARG(); ProtoBuf.ProtoReader.NoteObject(created, reader); instance = created; }
                    {
                        var fieldValue = reader.ReadUInt32();
                        instance.AgentID = fieldValue;
                    }
                    continue;
                case 2:
                    if (instance==null) { var created = new protocolCoreAccount.CMD_LOGIN_ARG(); ProtoBuf.ProtoReader.NoteObject(created, reader); instance = created; }
                    {
                        var fieldValue = reader.ReadString();
                        // The reference check means a null from the reader never overwrites a
                        // value the object already holds.
                        if ((object)fieldValue != null) instance.AccessToken = fieldValue;
                    }
                    continue;
                case 3:
                    if (instance==null) { var created = new protocolCoreAccount.CMD_LOGIN_ARG(); ProtoBuf.ProtoReader.NoteObject(created, reader); instance = created; }
                    {
                        var fieldValue = reader.ReadString();
                        if ((object)fieldValue != null) instance.IpAddress = fieldValue;
                    }
                    continue;
                case 4:
                    if (instance==null) { var created = new protocolCoreAccount.CMD_LOGIN_ARG(); ProtoBuf.ProtoReader.NoteObject(created, reader); instance = created; }
                    {
                        var fieldValue = reader.ReadString();
                        if ((object)fieldValue != null) instance.UserName = fieldValue;
                    }
                    continue;
                case 5:
                    if (instance==null) { var created = new protocolCoreAccount.CMD_LOGIN_ARG(); ProtoBuf.ProtoReader.NoteObject(created, reader); instance = created; }
                    {
                        var fieldValue = reader.ReadString();
                        if ((object)fieldValue != null) instance.BundleId = fieldValue;
                    }
                    continue;
                case 6:
                    if (instance==null) { var created = new protocolCoreAccount.CMD_LOGIN_ARG(); ProtoBuf.ProtoReader.NoteObject(created, reader); instance = created; }
                    {
                        var fieldValue = reader.ReadUInt32();
                        instance.Device = fieldValue;
                    }
                    continue;
                case 7:
                    if (instance==null) { var created = new protocolCoreAccount.CMD_LOGIN_ARG(); ProtoBuf.ProtoReader.NoteObject(created, reader); instance = created; }
                    {
                        var fieldValue = reader.ReadString();
                        if ((object)fieldValue != null) instance.DeviceId = fieldValue;
                    }
                    continue;
                case 8:
                    if (instance==null) { var created = new protocolCoreAccount.CMD_LOGIN_ARG(); ProtoBuf.ProtoReader.NoteObject(created, reader); instance = created; }
                    {
                        var fieldValue = reader.ReadString();
                        if ((object)fieldValue != null) instance.AdvId = fieldValue;
                    }
                    continue;
                // Field 100 is matched directly; numbers 9 to 99 and above 100 fall to the default
                // branch and become extension data.
                case 100:
                    if (instance==null) { var created = new protocolCoreAccount.CMD_LOGIN_ARG(); ProtoBuf.ProtoReader.NoteObject(created, reader); instance = created; }
                    {
                        var fieldValue = reader.ReadBoolean();
                        // Any nonzero varint reads as true, so the value written for true comes
                        // back as true.
                        instance.QueueLogin = fieldValue;
                    }
                    continue;
                default:
                    if (instance==null) { var created = new protocolCoreAccount.CMD_LOGIN_ARG(); ProtoBuf.ProtoReader.NoteObject(created, reader); instance = created; }
                    reader.AppendExtensionData(instance);
                    continue;
            }
        if (instance==null) { var created = new protocolCoreAccount.CMD_LOGIN_ARG(); ProtoBuf.ProtoReader.NoteObject(created, reader); instance = created; }
        return instance;
    }
    /// <summary>
    /// Both fields are always written; AccountId is unsigned while RandAccessCode is a signed
    /// Int32, so a negative code takes ten bytes on the wire.
    /// </summary>
    private static void Write(protocolCoreAccount.CMD_LOGOUT_ARG instance, ProtoWriter writer) {
        if (instance.GetType() != typeof(protocolCoreAccount.CMD_LOGOUT_ARG)) {
            TypeModel.ThrowUnexpectedSubtype(
                typeof(protocolCoreAccount.CMD_LOGOUT_ARG),
                instance.GetType());
        } {
            var fieldValue = instance.AccountId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(
                1,
                global::ProtoBuf.WireType.Variant,
                writer);
            ProtoBuf.ProtoWriter.WriteUInt32(fieldValue, writer);
        } {
            var fieldValue = instance.RandAccessCode;
            ProtoBuf.ProtoWriter.WriteFieldHeader(
                2,
                global::ProtoBuf.WireType.Variant,
                writer);
            ProtoBuf.ProtoWriter.WriteInt32(fieldValue, writer);
        }
        ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// Reads the two logout fields; either missing field leaves the corresponding property as the
    /// object already had it.
    /// </summary>
    private static protocolCoreAccount.CMD_LOGOUT_ARG Read(protocolCoreAccount.CMD_LOGOUT_ARG instance, ProtoReader reader) {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch (fieldNumber) {
                case 1:
                    if (instance==null) { var created = new protocolCoreAccount.CMD_LOGOUT_ARG(); ProtoBuf.ProtoReader.NoteObject(created, reader); instance = created; }
                    {
                        var fieldValue = reader.ReadUInt32();
                        instance.AccountId = fieldValue;
                    }
                    continue;
                case 2:
                    if (instance==null) { var created = new protocolCoreAccount.CMD_LOGOUT_ARG(); ProtoBuf.ProtoReader.NoteObject(created, reader); instance = created; }
                    {
                        var fieldValue = reader.ReadInt32();
                        instance.RandAccessCode = fieldValue;
                    }
                    continue;
                default:
                    if (instance==null) { var created = new protocolCoreAccount.CMD_LOGOUT_ARG(); ProtoBuf.ProtoReader.NoteObject(created, reader); instance = created; }
                    reader.AppendExtensionData(instance);
                    continue;
            }
        if (instance==null) { var created = new protocolCoreAccount.CMD_LOGOUT_ARG(); ProtoBuf.ProtoReader.NoteObject(created, reader); instance = created; }
        return instance;
    }
    /// <summary>
    /// All five fields are always written, including zeros; the map sub-ids and ProtoID are signed
    /// Int32, the agent ids unsigned UInt32.
    /// </summary>
    private static void Write(protocolCoreAccount.CMD_MAP_CROSS_ARG instance, ProtoWriter writer) {
        if (instance.GetType() != typeof(protocolCoreAccount.CMD_MAP_CROSS_ARG)) {
            TypeModel.ThrowUnexpectedSubtype(
                typeof(protocolCoreAccount.CMD_MAP_CROSS_ARG),
                instance.GetType());
        } {
            var fieldValue = instance.SrcMapSubID;
            ProtoBuf.ProtoWriter.WriteFieldHeader(
                1,
                global::ProtoBuf.WireType.Variant,
                writer);
            // A negative SrcMapSubID is sign-extended to ten varint bytes since no zigzag encoding
            // is used.
            ProtoBuf.ProtoWriter.WriteInt32(fieldValue, writer);
        } {
            var fieldValue = instance.SrcAgentID;
            ProtoBuf.ProtoWriter.WriteFieldHeader(
                2,
                global::ProtoBuf.WireType.Variant,
                writer);
            ProtoBuf.ProtoWriter.WriteUInt32(fieldValue, writer);
        } {
            var fieldValue = instance.TargetMapSubID;
            ProtoBuf.ProtoWriter.WriteFieldHeader(
                3,
                global::ProtoBuf.WireType.Variant,
                writer);
            ProtoBuf.ProtoWriter.WriteInt32(fieldValue, writer);
        } {
            var fieldValue = instance.TargetAgentID;
            ProtoBuf.ProtoWriter.WriteFieldHeader(
                4,
                global::ProtoBuf.WireType.Variant,
                writer);
            ProtoBuf.ProtoWriter.WriteUInt32(fieldValue, writer);
        } {
            var fieldValue = instance.ProtoID;
            ProtoBuf.ProtoWriter.WriteFieldHeader(
                5,
                global::ProtoBuf.WireType.Variant,
                writer);
            ProtoBuf.ProtoWriter.WriteInt32(fieldValue, writer);
        }
        ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// Reads the map-cross fields; the signed or unsigned read for each field matches the overload
    /// its Write uses, so values round-trip unchanged.
    /// </summary>
    private static protocolCoreAccount.CMD_MAP_CROSS_ARG Read(protocolCoreAccount.CMD_MAP_CROSS_ARG instance, ProtoReader reader) {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch (fieldNumber) {
                case 1:
                    if (instance==null) { var created = new protocolCoreAccount.CMD_MAP_CROSS_ARG(); ProtoBuf.ProtoReader.NoteObject(created, reader); instance = created; }
                    {
                        var fieldValue = reader.ReadInt32();
                        instance.SrcMapSubID = fieldValue;
                    }
                    continue;
                case 2:
                    if (instance==null) { var created = new protocolCoreAccount.CMD_MAP_CROSS_ARG(); ProtoBuf.ProtoReader.NoteObject(created, reader); instance = created; }
                    {
                        var fieldValue = reader.ReadUInt32();
                        instance.SrcAgentID = fieldValue;
                    }
                    continue;
                case 3:
                    if (instance==null) { var created = new protocolCoreAccount.CMD_MAP_CROSS_ARG(); ProtoBuf.ProtoReader.NoteObject(created, reader); instance = created; }
                    {
                        var fieldValue = reader.ReadInt32();
                        instance.TargetMapSubID = fieldValue;
                    }
                    continue;
                case 4:
                    if (instance==null) { var created = new protocolCoreAccount.CMD_MAP_CROSS_ARG(); ProtoBuf.ProtoReader.NoteObject(created, reader); instance = created; }
                    {
                        var fieldValue = reader.ReadUInt32();
                        instance.TargetAgentID = fieldValue;
                    }
                    continue;
                case 5:
                    if (instance==null) { var created = new protocolCoreAccount.CMD_MAP_CROSS_ARG(); ProtoBuf.ProtoReader.NoteObject(created, reader); instance = created; }
                    {
                        var fieldValue = reader.ReadInt32();
                        instance.ProtoID = fieldValue;
                    }
                    continue;
                default:
                    if (instance==null) { var created = new protocolCoreAccount.CMD_MAP_CROSS_ARG(); ProtoBuf.ProtoReader.NoteObject(created, reader); instance = created; }
                    reader.AppendExtensionData(instance);
                    continue;
            }
        if (instance==null) { var created = new protocolCoreAccount.CMD_MAP_CROSS_ARG(); ProtoBuf.ProtoReader.NoteObject(created, reader); instance = created; }
        return instance;
    }
    /// <summary>
    /// Every field is skipped at its zero value, so an instance with all zeros and no extension
    /// data serializes to zero bytes.
    /// </summary>
    private static void Write(protocolCoreAccount.CMD_REFOUND_ARG instance, ProtoWriter writer) {
        if (instance.GetType() != typeof(protocolCoreAccount.CMD_REFOUND_ARG)) {
            TypeModel.ThrowUnexpectedSubtype(
                typeof(protocolCoreAccount.CMD_REFOUND_ARG),
                instance.GetType());
        } {
            var fieldValue = instance.AccountId;
            if (fieldValue == 0U) {
            }
            else {
                ProtoBuf.ProtoWriter.WriteFieldHeader(
                    1,
                    global::ProtoBuf.WireType.Variant,
                    writer);
                ProtoBuf.ProtoWriter.WriteUInt32(fieldValue, writer);
            }
        } {
            var fieldValue = instance.IapId;
            // The literal 0L matches the Int64 type of IapId, so only an exact zero is skipped.
            if (fieldValue == 0L) {
            }
            else {
                ProtoBuf.ProtoWriter.WriteFieldHeader(
                    2,
                    global::ProtoBuf.WireType.Variant,
                    writer);
                ProtoBuf.ProtoWriter.WriteInt64(fieldValue, writer);
            }
        } {
            var fieldValue = instance.Topup;
            // Float comparison treats -0.0 as equal to 0, so negative zero is also skipped, while
            // NaN compares unequal and is written.
            if (fieldValue == 0F) {
            }
            else {
                // Single values use the Fixed32 wire type: header (3 << 3) | 5 = 0x1D followed by
                // exactly four little-endian bytes, regardless of magnitude.
                ProtoBuf.ProtoWriter.WriteFieldHeader(
                    3,
                    global::ProtoBuf.WireType.Fixed32,
                    writer);
                ProtoBuf.ProtoWriter.WriteSingle(fieldValue, writer);
            }
        }
        ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// Reads the refund fields; since Write omits zeros, an absent field here corresponds to a zero
    /// on the writing side.
    /// </summary>
    private static protocolCoreAccount.CMD_REFOUND_ARG Read(protocolCoreAccount.CMD_REFOUND_ARG instance, ProtoReader reader) {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch (fieldNumber) {
                case 1:
                    if (instance==null) { var created = new protocolCoreAccount.CMD_REFOUND_ARG(); ProtoBuf.ProtoReader.NoteObject(created, reader); instance = created; }
                    {
                        var fieldValue = reader.ReadUInt32();
                        instance.AccountId = fieldValue;
                    }
                    continue;
                case 2:
                    if (instance==null) { var created = new protocolCoreAccount.CMD_REFOUND_ARG(); ProtoBuf.ProtoReader.NoteObject(created, reader); instance = created; }
                    {
                        var fieldValue = reader.ReadInt64();
                        instance.IapId = fieldValue;
                    }
                    continue;
                case 3:
                    if (instance==null) { var created = new protocolCoreAccount.CMD_REFOUND_ARG(); ProtoBuf.ProtoReader.NoteObject(created, reader); instance = created; }
                    {
                        // Reads the four Fixed32 bytes back as a float, so the value is the exact
                        // one written.
                        var fieldValue = reader.ReadSingle();
                        instance.Topup = fieldValue;
                    }
                    continue;
                default:
                    if (instance==null) { var created = new protocolCoreAccount.CMD_REFOUND_ARG(); ProtoBuf.ProtoReader.NoteObject(created, reader); instance = created; }
                    reader.AppendExtensionData(instance);
                    continue;
            }
        if (instance==null) { var created = new protocolCoreAccount.CMD_REFOUND_ARG(); ProtoBuf.ProtoReader.NoteObject(created, reader); instance = created; }
        return instance;
    }
    /// <summary>
    /// ServerName follows the null-only rule, ServerSubId is always written, and OnlineAccountDatas
    /// is written as one field-3 record per element.
    /// </summary>
    private static void Write(protocolCoreAccount.CMD_SERVER_INFO_ARG instance, ProtoWriter writer) {
        if (instance.GetType() != typeof(protocolCoreAccount.CMD_SERVER_INFO_ARG)) {
            TypeModel.ThrowUnexpectedSubtype(
                typeof(protocolCoreAccount.CMD_SERVER_INFO_ARG),
                instance.GetType());
        } {
            var fieldValue = instance.ServerName;
            if (fieldValue==null) {
            }
            else {
                ProtoBuf.ProtoWriter.WriteFieldHeader(
                    1,
                    global::ProtoBuf.WireType.String,
                    writer);
                ProtoBuf.ProtoWriter.WriteString(fieldValue, writer);
            }
        } {
            // ServerSubId is written even when 0, giving 0x10 0x00.
            var fieldValue = instance.ServerSubId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(
                2,
                global::ProtoBuf.WireType.Variant,
                writer);
            ProtoBuf.ProtoWriter.WriteUInt32(fieldValue, writer);
        } {
            // A null list writes nothing; an empty list also writes nothing because the loop has
            // no elements, so readers cannot tell the two apart.
            var list = instance.OnlineAccountDatas;
            if (list==null) {
            }
            else {
                var items = list;
                // The list's struct enumerator is used directly, which walks the list without
                // allocating an enumerator object.
                global::System.Collections.Generic.List<protocolCoreAccount.CMD_SERVER_INFO_ARG.COnlineAccountData>.Enumerator enumerator = items.GetEnumerator();
                while (enumerator.MoveNext()) {
                    var item = enumerator.Current;
                    // Elements are repeated length-delimited records, each with its own 0x1A
                    // header, not a single packed field.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(
                        3,
                        global::ProtoBuf.WireType.String,
                        writer);
                    // StartSubItem opens a length-prefixed frame and EndSubItem closes it, so the
                    // nested Write can emit a body of any size before the length is fixed.
                    global::ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
        }
        ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// Reads server info; field 3 may appear many times, and each run of consecutive field-3
    /// records is read in one pass by the list case.
    /// </summary>
    private static protocolCoreAccount.CMD_SERVER_INFO_ARG Read(protocolCoreAccount.CMD_SERVER_INFO_ARG instance, ProtoReader reader) {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch (fieldNumber) {
                case 1:
                    if (instance==null) { var created = new protocolCoreAccount.CMD_SERVER_INFO_ARG(); ProtoBuf.ProtoReader.NoteObject(created, reader); instance = created; }
                    {
                        var fieldValue = reader.ReadString();
                        if ((object)fieldValue != null) instance.ServerName = fieldValue;
                    }
                    continue;
                case 2:
                    if (instance==null) { var created = new protocolCoreAccount.CMD_SERVER_INFO_ARG(); ProtoBuf.ProtoReader.NoteObject(created, reader); instance = created; }
                    {
                        var fieldValue = reader.ReadUInt32();
                        instance.ServerSubId = fieldValue;
                    }
                    continue;
                case 3:
                    if (instance==null) { var created = new protocolCoreAccount.CMD_SERVER_INFO_ARG(); ProtoBuf.ProtoReader.NoteObject(created, reader); instance = created; }
                    {
                        // The list is taken from the instance and a new one is created when it is
                        // null, before any item is added.
                        var list = instance.OnlineAccountDatas;
                        if (list == null) {
                            list = new global::System.Collections.Generic.List<protocolCoreAccount.CMD_SERVER_INFO_ARG.COnlineAccountData>();
                        }
                        // Remembers the repeated field's number (3) so the inner loop can keep
                        // consuming records with the same number.
                        var listFieldNumber = reader.FieldNumber;
                        // A do-while is needed because the outer loop has already consumed the
                        // first field-3 header; TryReadFieldHeader then consumes further headers
                        // only while they repeat field 3, and leaves any other header for the
                        // outer loop.
                        do {
                            var target = list;
                            // The StartSubItem token bounds the reader to this element's length,
                            // so the nested Read stops at the element's end instead of running
                            // into the next field.
                            global::ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                            // Passing default (null) makes the nested Read create a separate
                            // element object for each record; an element with no fields still
                            // produces an object.
                            var item = Read(default(protocolCoreAccount.CMD_SERVER_INFO_ARG.COnlineAccountData), reader);
                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            // Elements are added in wire order, so their order in the list matches
                            // the order in which they were written.
                            target.Add(item);
                        }
                        while (reader.TryReadFieldHeader(listFieldNumber));
                    }
                    continue;
                default:
                    if (instance==null) { var created = new protocolCoreAccount.CMD_SERVER_INFO_ARG(); ProtoBuf.ProtoReader.NoteObject(created, reader); instance = created; }
                    reader.AppendExtensionData(instance);
                    continue;
            }
        if (instance==null) { var created = new protocolCoreAccount.CMD_SERVER_INFO_ARG(); ProtoBuf.ProtoReader.NoteObject(created, reader); instance = created; }
        return instance;
    }
    /// <summary>
    /// Writes one online-account entry; both fields are always written, so every element costs at
    /// least four bytes inside its frame.
    /// </summary>
    private static void Write(protocolCoreAccount.CMD_SERVER_INFO_ARG.COnlineAccountData instance, ProtoWriter writer) {
        if (instance.GetType() != typeof(protocolCoreAccount.CMD_SERVER_INFO_ARG.COnlineAccountData)) {
            TypeModel.ThrowUnexpectedSubtype(
                typeof(protocolCoreAccount.CMD_SERVER_INFO_ARG.COnlineAccountData),
                instance.GetType());
        } {
            // OnlineAccountId goes under field 1 as an unsigned varint.
            var fieldValue = instance.OnlineAccountId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(
                1,
                global::ProtoBuf.WireType.Variant,
                writer);
            ProtoBuf.ProtoWriter.WriteUInt32(fieldValue, writer);
        } {
            // RandAccessCode is a signed Int32 varint under field 2, so a negative code costs ten
            // bytes.
            var fieldValue = instance.RandAccessCode;
            ProtoBuf.ProtoWriter.WriteFieldHeader(
                2,
                global::ProtoBuf.WireType.Variant,
                writer);
            ProtoBuf.ProtoWriter.WriteInt32(fieldValue, writer);
        }
        ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// Called once per list element with a null instance, inside a sub-item frame, so the loop ends
    /// at the element's length boundary rather than at the end of the whole message.
    /// </summary>
    private static protocolCoreAccount.CMD_SERVER_INFO_ARG.COnlineAccountData Read(protocolCoreAccount.CMD_SERVER_INFO_ARG.COnlineAccountData instance, ProtoReader reader) {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch (fieldNumber) {
                case 1:
                    if (instance==null) { var created = new protocolCoreAccount.CMD_SERVER_INFO_ARG.COnlineAccountData(); ProtoBuf.ProtoReader.NoteObject(created, reader); instance = created; }
                    {
                        var fieldValue = reader.ReadUInt32();
                        instance.OnlineAccountId = fieldValue;
                    }
                    continue;
                case 2:
                    if (instance==null) { var created = new protocolCoreAccount.CMD_SERVER_INFO_ARG.COnlineAccountData(); ProtoBuf.ProtoReader.NoteObject(created, reader); instance = created; }
                    {
                        var fieldValue = reader.ReadInt32();
                        instance.RandAccessCode = fieldValue;
                    }
                    continue;
                default:
                    if (instance==null) { var created = new protocolCoreAccount.CMD_SERVER_INFO_ARG.COnlineAccountData(); ProtoBuf.ProtoReader.NoteObject(created, reader); instance = created; }
                    reader.AppendExtensionData(instance);
                    continue;
            }
        // Even an element with no fields is returned as a new registered object, so the list
        // receives one entry per record.
        if (instance==null) { var created = new protocolCoreAccount.CMD_SERVER_INFO_ARG.COnlineAccountData(); ProtoBuf.ProtoReader.NoteObject(created, reader); instance = created; }
        return instance;
    }
    /// <summary>
    /// All three fields are skipped at zero; AddFlag and RemoveFlag are independent, so both are
    /// written when both are nonzero.
    /// </summary>
    private static void Write(protocolCoreAccount.CMD_SET_ACCOUNT_FLAG_ARG instance, ProtoWriter writer) {
        if (instance.GetType() != typeof(protocolCoreAccount.CMD_SET_ACCOUNT_FLAG_ARG)) {
            TypeModel.ThrowUnexpectedSubtype(
                typeof(protocolCoreAccount.CMD_SET_ACCOUNT_FLAG_ARG),
                instance.GetType());
        } {
            var fieldValue = instance.AccountId;
            // A zero AccountId writes nothing for field 1.
            if (fieldValue == 0U) {
            }
            else {
                ProtoBuf.ProtoWriter.WriteFieldHeader(
                    1,
                    global::ProtoBuf.WireType.Variant,
                    writer);
                ProtoBuf.ProtoWriter.WriteUInt32(fieldValue, writer);
            }
        } {
            var fieldValue = instance.AddFlag;
            // AddFlag 0 writes nothing; a nonzero value goes under field 2 (header 0x10).
            if (fieldValue == 0U) {
            }
            else {
                ProtoBuf.ProtoWriter.WriteFieldHeader(
                    2,
                    global::ProtoBuf.WireType.Variant,
                    writer);
                ProtoBuf.ProtoWriter.WriteUInt32(fieldValue, writer);
            }
        } {
            var fieldValue = instance.RemoveFlag;
            // RemoveFlag 0 writes nothing; a nonzero value goes under field 3 (header 0x18).
            if (fieldValue == 0U) {
            }
            else {
                ProtoBuf.ProtoWriter.WriteFieldHeader(
                    3,
                    global::ProtoBuf.WireType.Variant,
                    writer);
                ProtoBuf.ProtoWriter.WriteUInt32(fieldValue, writer);
            }
        }
        // Extension data comes last here as well, so with all three fields zero only extension
        // data, if any, is written.
        ProtoWriter.AppendExtensionData(instance, writer);
    }
}
