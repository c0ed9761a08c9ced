/*
 * Encodes and decodes several protocolMap message types in the protobuf wire format using
 * protobuf-net's ProtoWriter and ProtoReader, with one static Write and Read pair per type, picked
 * by overload on the message type. Nested types travel as length-delimited sub-messages.
 * PRT_MACHINE_LIST_DATA_ARG writes each CMachineData between StartSubItem and EndSubItem, and
 * CMachineData does the same for CMachineData1, CMachineData2 and CMachineData3. Each Read merges
 * into the instance it is given, or creates one on the first field it meets, and returns a
 * non-null instance even for an empty payload. Field numbers in each Write must match the case
 * labels in the matching Read, and unknown fields are kept as extension data so they survive a
 * read followed by a write.
 */
#pragma warning disable 1591

using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoBufModelSerializer : TypeModel {
    /// <summary>
    /// Writes only the fields of the exact PRT_LUCKY_WHEEL_SPIN_ARG type, and the caller must pass
    /// a non-null message because GetType is called first. Fields 1, 2 and 4 are left out when
    /// zero, so a reader sees them as absent and keeps its own value, while field 3 is always
    /// emitted. Example: ItemIndex 0, DropIndex 2, RewardMoney 0 and ResultAnnoID 0 produce just
    /// two fields, tag byte 0x10 with value 0x02 and tag byte 0x18 with value 0x00.
    /// </summary>
    private static void Write(protocolMap.PRT_LUCKY_WHEEL_SPIN_ARG message, ProtoWriter writer) {
        // A derived type could carry members this method does not write, so any type other than
        // the exact one makes ThrowUnexpectedSubtype throw before anything is written.
        if ((object)message.GetType() != typeof(protocolMap.PRT_LUCKY_WHEEL_SPIN_ARG)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.PRT_LUCKY_WHEEL_SPIN_ARG), message.GetType());
        }
        int itemIndex = message.ItemIndex;
        if ((itemIndex != 0)) {
            // The header packs the field number and wire type into one varint, (1 << 3) | 0 = 0x08
            // here. A negative int32 goes out as a ten-byte varint, because protobuf int32
            // encoding sign-extends it to 64 bits.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(itemIndex, writer);
        }
        int dropIndex = message.DropIndex;
        if ((dropIndex != 0)) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(dropIndex, writer);
        }
        // RewardMoney has no zero check, so field 3 is present on the wire even when it is 0.
        ulong rewardMoney = message.RewardMoney;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteUInt64(rewardMoney, writer);
        uint resultAnnoId = message.ResultAnnoID;
        if ((resultAnnoId != 0)) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(resultAnnoId, writer);
        }
        // Appends any unknown fields captured by an earlier Read after the known fields, so they
        // round-trip even though this code does not interpret them.
        ProtoWriter.AppendExtensionData(message, writer);
    }
    
    /// <summary>
    /// Merges wire fields into message, or into a new instance when message is null.
    /// ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
    /// loop. A field that appears twice overwrites the earlier value, and a field that is absent
    /// leaves whatever the passed-in instance already held.
    /// </summary>
    private static protocolMap.PRT_LUCKY_WHEEL_SPIN_ARG Read(protocolMap.PRT_LUCKY_WHEEL_SPIN_ARG message, ProtoReader reader) {
        for (int num = reader.ReadFieldHeader(); (num > 0); num = reader.ReadFieldHeader()) {
            protocolMap.PRT_LUCKY_WHEEL_SPIN_ARG created;
            switch (num) {
                case 1:
                {
                    // The instance is created lazily on the first field so that a target supplied
                    // by the caller is reused. NoteObject registers the new object with the reader
                    // before any field is assigned to it.
                    if ((object)message == null) {
                        created = new protocolMap.PRT_LUCKY_WHEEL_SPIN_ARG();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    int value = reader.ReadInt32();
                    message.ItemIndex = value;
                    break;
                }
                case 2:
                {
                    if ((object)message == null) {
                        created = new protocolMap.PRT_LUCKY_WHEEL_SPIN_ARG();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    int value = reader.ReadInt32();
                    message.DropIndex = value;
                    break;
                }
                case 3:
                {
                    if ((object)message == null) {
                        created = new protocolMap.PRT_LUCKY_WHEEL_SPIN_ARG();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    // RewardMoney is read as an unsigned 64-bit varint, matching the WriteUInt64
                    // above; a different read type would misinterpret large values.
                    ulong value = reader.ReadUInt64();
                    message.RewardMoney = value;
                    break;
                }
                case 4:
                {
                    if ((object)message == null) {
                        created = new protocolMap.PRT_LUCKY_WHEEL_SPIN_ARG();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    uint value = reader.ReadUInt32();
                    message.ResultAnnoID = value;
                    break;
                }
                // Any field number not handled above is stored in the message's extension data
                // instead of being discarded, and Write appends it again at the end.
                default:
                {
                    if ((object)message == null) {
                        created = new protocolMap.PRT_LUCKY_WHEEL_SPIN_ARG();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    reader.AppendExtensionData(message);
                    break;
                }
            }
        }
        // An empty payload never enters the switch, so this fallback gives the caller a fresh
        // instance rather than null.
        if ((object)message == null) {
            protocolMap.PRT_LUCKY_WHEEL_SPIN_ARG created;
            created = new protocolMap.PRT_LUCKY_WHEEL_SPIN_ARG();
            ProtoReader.NoteObject(created, reader);
            message = created;
        }
        return message;
    }
    
    /// <summary>
    /// Writes betIndex unconditionally, then each list element as its own field 2 entry. A null
    /// list and an empty list both write no field 2 at all, so a reader cannot tell them apart.
    /// Example: two elements produce two entries, each tagged 0x12 (field 2, length-delimited),
    /// then a length and the element's bytes.
    /// </summary>
    private static void Write(protocolMap.PRT_MACHINE_LIST_DATA_ARG message, ProtoWriter writer) {
        if ((object)message.GetType() != typeof(protocolMap.PRT_MACHINE_LIST_DATA_ARG)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.PRT_MACHINE_LIST_DATA_ARG), message.GetType());
        }
        int betIndex = message.betIndex;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(betIndex, writer);
        global::System.Collections.Generic.List<protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData> machineDatas = message.MachineDatas;
        if ((machineDatas == null)) {
        }
        else {
            global::System.Collections.Generic.List<protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData> items = machineDatas;
            // Each element gets its own header, because repeated embedded messages cannot be
            // packed into a single field.
            foreach (protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData item in items) {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                // StartSubItem begins the length-prefixed region and EndSubItem completes the
                // length once the element's fields are written. The token must go back to the
                // matching EndSubItem, with no other sub-item left open in between.
                SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                // Resolves to the CMachineData overload below, which throws for any element whose
                // type is not exactly CMachineData.
                Write(item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoWriter.AppendExtensionData(message, writer);
    }
    
    /// <summary>
    /// Reads betIndex and the repeated CMachineData entries. A null message gets a new instance on
    /// the first field, and a field absent from the payload keeps the target's current value.
    /// </summary>
    private static protocolMap.PRT_MACHINE_LIST_DATA_ARG Read(protocolMap.PRT_MACHINE_LIST_DATA_ARG message, ProtoReader reader) {
        for (int num = reader.ReadFieldHeader(); (num > 0); num = reader.ReadFieldHeader()) {
            switch (num) {
                case 1:
                {
                    if ((object)message == null) {
                        protocolMap.PRT_MACHINE_LIST_DATA_ARG created = new protocolMap.PRT_MACHINE_LIST_DATA_ARG();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    int value = reader.ReadInt32();
                    message.betIndex = value;
                    break;
                }
                case 2:
                {
                    if ((object)message == null) {
                        protocolMap.PRT_MACHINE_LIST_DATA_ARG created = new protocolMap.PRT_MACHINE_LIST_DATA_ARG();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    // When the message already holds a list, entries are added to that list, so
                    // reading into an instance that has elements keeps them and appends the new
                    // ones after them.
                    global::System.Collections.Generic.List<protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData> list = message.MachineDatas;
                    if ((list == null)) {
                        list = new global::System.Collections.Generic.List<protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData>();
                    }
                    // num is set to the field number just read so that TryReadFieldHeader below
                    // looks for that same number again.
                    num = reader.FieldNumber;
                    // Each pass reads one length-delimited element. The loop continues while the
                    // very next header is field 2 again, so consecutive entries are consumed here
                    // without returning to the switch. TryReadFieldHeader leaves any other header
                    // unread for the outer loop.
                    do {
                        global::System.Collections.Generic.List<protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData> target = list;
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // Passing null makes the element Read build a fresh CMachineData for every
                        // entry rather than merging into an earlier one.
                        protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData item = Read((protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData)null, reader);
                        // Returns the reader to the enclosing message after the element's bytes.
                        // StartSubItem and EndSubItem must stay paired around the nested Read.
                        ProtoReader.EndSubItem(token, reader);
                        target.Add(item);
                    }
                    while (reader.TryReadFieldHeader(num));
                    break;
                }
                default:
                {
                    if ((object)message == null) {
                        protocolMap.PRT_MACHINE_LIST_DATA_ARG created = new protocolMap.PRT_MACHINE_LIST_DATA_ARG();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    reader.AppendExtensionData(message);
                    break;
                }
            }
        }
        // Covers an empty payload, so the caller gets an instance even when no field was present.
        if ((object)message == null) {
            protocolMap.PRT_MACHINE_LIST_DATA_ARG created = new protocolMap.PRT_MACHINE_LIST_DATA_ARG();
            ProtoReader.NoteObject(created, reader);
            message = created;
        }
        return message;
    }

    /// <summary>
    /// Index is skipped when 0, and each of Data1, Data2 and Data3 is skipped when null. An element
    /// with all defaults therefore writes no known fields and becomes a zero-length sub-message,
    /// which still counts as one entry in the list.
    /// </summary>
    private static void Write(protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData message, ProtoWriter writer) {
        if ((object)message.GetType() != typeof(protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData), message.GetType());
        }
        int index = message.Index;
        if ((index != 0)) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(index, writer);
        }
        protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData1 data1 = message.Data1;
        if ((data1 == null)) {
        }
        else {
            // Field numbers 2, 3 and 4 select which nested type a reader decodes, so they must
            // line up with the cases in the Read below.
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            SubItemToken token;
            token = ProtoWriter.StartSubItem(data1, writer);
            // Resolves to the CMachineData1 overload, which writes inside the sub-item opened just
            // above.
            Write(data1, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData2 data2 = message.Data2;
        if ((data2 == null)) {
        }
        else {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            SubItemToken token;
            token = ProtoWriter.StartSubItem(data2, writer);
            Write(data2, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData3 data3 = message.Data3;
        if ((data3 == null)) {
        }
        else {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            SubItemToken token;
            token = ProtoWriter.StartSubItem(data3, writer);
            Write(data3, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        ProtoWriter.AppendExtensionData(message, writer);
    }
    
    /// <summary>
    /// Reads one element. Index is overwritten, and the three nested parts are merged into whatever
    /// objects the element already holds.
    /// </summary>
    private static protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData Read(protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData message, ProtoReader reader) {
        for (int num = reader.ReadFieldHeader(); (num > 0); num = reader.ReadFieldHeader()) {
            SubItemToken token;
            switch (num) {
                case 1:
                {
                    if ((object)message == null) {
                        protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData created = new protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    int value = reader.ReadInt32();
                    message.Index = value;
                    break;
                }
                case 2:
                {
                    if ((object)message == null) {
                        protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData created = new protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData1 existing;
                    // The current Data1 is handed to the nested Read, so a repeated field 2 merges
                    // into the same object, as protobuf merge rules expect for embedded messages,
                    // instead of dropping values from the earlier occurrence.
                    existing = message.Data1;
                    token = ProtoReader.StartSubItem(reader);
                    protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData1 value = Read(existing, reader);
                    ProtoReader.EndSubItem(token, reader);
                    protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData1 result = value;
                    // The CMachineData1 Read below always returns an instance, so this assignment
                    // happens on every field 2; when existing was non-null it is the same object.
                    if ((result != null)) {
                        message.Data1 = result;
                    }
                    break;
                }
                case 3:
                {
                    if ((object)message == null) {
                        protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData created = new protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData2 existing;
                    // Same merge as for Data1: a second field 3 updates the existing CMachineData2
                    // rather than replacing it.
                    existing = message.Data2;
                    token = ProtoReader.StartSubItem(reader);
                    protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData2 value = Read(existing, reader);
                    ProtoReader.EndSubItem(token, reader);
                    protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData2 result = value;
                    if ((result != null)) {
                        message.Data2 = result;
                    }
                    break;
                }
                case 4:
                {
                    if ((object)message == null) {
                        protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData created = new protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData3 existing;
                    // Same merge again, for field 4 and CMachineData3.
                    existing = message.Data3;
                    token = ProtoReader.StartSubItem(reader);
                    protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData3 value = Read(existing, reader);
                    ProtoReader.EndSubItem(token, reader);
                    protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData3 result = value;
                    if ((result != null)) {
                        message.Data3 = result;
                    }
                    break;
                }
                default:
                {
                    if ((object)message == null) {
                        protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData created = new protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    reader.AppendExtensionData(message);
                    break;
                }
            }
        }
        // An empty sub-message reaches here with message still null and gets a new CMachineData.
        if ((object)message == null) {
            protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData created = new protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData();
            ProtoReader.NoteObject(created, reader);
            message = created;
        }
        return message;
    }

    /// <summary>
    /// Writes each flag only when it is true, so false values are absent on the wire and the
    /// reader's instance keeps whatever value it already had. Example: HavePlayer true and HaveKeep
    /// false write a single field, tag 0x08 followed by 0x01.
    /// </summary>
    private static void Write(protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData1 message, ProtoWriter writer) {
        if ((object)message.GetType() != typeof(protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData1)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData1), message.GetType());
        }
        bool havePlayer = message.HavePlayer;
        if ((havePlayer != default(bool))) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(havePlayer, writer);
        }
        bool haveKeep = message.HaveKeep;
        if ((haveKeep != default(bool))) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(haveKeep, writer);
        }
        ProtoWriter.AppendExtensionData(message, writer);
    }
    
    /// <summary>
    /// Reads the two flags. value is shared across cases because each case assigns it before use,
    /// and every field present overwrites its flag.
    /// </summary>
    private static protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData1 Read(protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData1 message, ProtoReader reader) {
        for (int num = reader.ReadFieldHeader(); (num > 0); num = reader.ReadFieldHeader()) {
            bool value;
            switch (num) {
                case 1:
                {
                    if ((object)message == null) {
                        protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData1 created = new protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData1();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    value = reader.ReadBoolean();
                    message.HavePlayer = value;
                    break;
                }
                case 2:
                {
                    if ((object)message == null) {
                        protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData1 created = new protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData1();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    value = reader.ReadBoolean();
                    message.HaveKeep = value;
                    break;
                }
                default:
                {
                    if ((object)message == null) {
                        protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData1 created = new protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData1();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    reader.AppendExtensionData(message);
                    break;
                }
            }
        }
        if ((object)message == null) {
            protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData1 created = new protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData1();
            ProtoReader.NoteObject(created, reader);
            message = created;
        }
        return message;
    }
    
    /// <summary>
    /// PlayerName is left out both when null and when empty. After a round trip, either one comes
    /// back as whatever the target instance already held, not necessarily the value that was sent.
    /// </summary>
    private static void Write(protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData2 message, ProtoWriter writer) {
        if ((object)message.GetType() != typeof(protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData2)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData2), message.GetType());
        }
        string playerName = message.PlayerName;
        if ((playerName == null)) {
        }
        else if ((playerName == "")) {
        }
        else {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            // WriteString emits the text as UTF-8 bytes after a length prefix, which is why the
            // header uses WireType.String.
            ProtoWriter.WriteString(playerName, writer);
        }
        ProtoWriter.AppendExtensionData(message, writer);
    }
    
    private static protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData2 Read(protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData2 message, ProtoReader reader) {
        for (int num = reader.ReadFieldHeader(); (num > 0); num = reader.ReadFieldHeader()) {
            switch (num) {
                case 1:
                {
                    if ((object)message == null) {
                        protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData2 created = new protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData2();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    string value = reader.ReadString();
                    // A null result leaves the existing PlayerName untouched instead of clearing
                    // it.
                    if ((value != null)) {
                        message.PlayerName = value;
                    }
                    break;
                }
                default:
                {
                    if ((object)message == null) {
                        protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData2 created = new protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData2();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    reader.AppendExtensionData(message);
                    break;
                }
            }
        }
        if ((object)message == null) {
            protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData2 created = new protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData2();
            ProtoReader.NoteObject(created, reader);
            message = created;
        }
        return message;
    }
    
    /// <summary>
    /// V1, V2 and V3 use field numbers 1 to 3 and are each left out when zero. Example: V1 0, V2 -1
    /// and V3 5 write field 2 as a tag byte plus a ten-byte varint, and field 3 as 0x18 then 0x05.
    /// </summary>
    private static void Write(protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData3 message, ProtoWriter writer) {
        if ((object)message.GetType() != typeof(protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData3)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData3), message.GetType());
        }
        int v1 = message.V1;
        if ((v1 != 0)) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(v1, writer);
        }
        int v2 = message.V2;
        if ((v2 != 0)) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(v2, writer);
        }
        int v3 = message.V3;
        if ((v3 != 0)) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(v3, writer);
        }
        ProtoWriter.AppendExtensionData(message, writer);
    }
    
    /// <summary>
    /// Reads the three ints into the given or new instance; any of V1, V2 or V3 absent on the wire
    /// keeps the target's existing value.
    /// </summary>
    private static protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData3 Read(protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData3 message, ProtoReader reader) {
        for (int num = reader.ReadFieldHeader(); (num > 0); num = reader.ReadFieldHeader()) {
            int value;
            switch (num) {
                case 1:
                {
                    if ((object)message == null) {
                        protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData3 created = new protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData3();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    value = reader.ReadInt32();
                    message.V1 = value;
                    break;
                }
                case 2:
                {
                    if ((object)message == null) {
                        protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData3 created = new protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData3();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    value = reader.ReadInt32();
                    message.V2 = value;
                    break;
                }
                case 3:
                {
                    if ((object)message == null) {
                        protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData3 created = new protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData3();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    value = reader.ReadInt32();
                    message.V3 = value;
                    break;
                }
                default:
                {
                    if ((object)message == null) {
                        protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData3 created = new protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData3();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    reader.AppendExtensionData(message);
                    break;
                }
            }
        }
        if ((object)message == null) {
            protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData3 created = new protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData3();
            ProtoReader.NoteObject(created, reader);
            message = created;
        }
        return message;
    }
    
    /// <summary>
    /// Result is written even when 0, so field 1 is always present and the output is at least two
    /// bytes, 0x08 then the varint.
    /// </summary>
    private static void Write(protocolMap.PRT_MAPSERVER_CHANGE_TO_KEEP_ARG message, ProtoWriter writer) {
        if ((object)message.GetType() != typeof(protocolMap.PRT_MAPSERVER_CHANGE_TO_KEEP_ARG)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.PRT_MAPSERVER_CHANGE_TO_KEEP_ARG), message.GetType());
        }
        int result = message.Result;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(result, writer);
        ProtoWriter.AppendExtensionData(message, writer);
    }
    
    /// <summary>
    /// Reads Result. Since Write always emits field 1, a payload from that Write always sets it,
    /// while an unknown field goes to extension data.
    /// </summary>
    private static protocolMap.PRT_MAPSERVER_CHANGE_TO_KEEP_ARG Read(protocolMap.PRT_MAPSERVER_CHANGE_TO_KEEP_ARG message, ProtoReader reader) {
        for (int num = reader.ReadFieldHeader(); (num > 0); num = reader.ReadFieldHeader()) {
            switch (num) {
                case 1:
                {
                    if ((object)message == null) {
                        protocolMap.PRT_MAPSERVER_CHANGE_TO_KEEP_ARG created = new protocolMap.PRT_MAPSERVER_CHANGE_TO_KEEP_ARG();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    int value = reader.ReadInt32();
                    message.Result = value;
                    break;
                }
                default:
                {
                    if ((object)message == null) {
                        protocolMap.PRT_MAPSERVER_CHANGE_TO_KEEP_ARG created = new protocolMap.PRT_MAPSERVER_CHANGE_TO_KEEP_ARG();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    reader.AppendExtensionData(message);
                    break;
                }
            }
        }
        // An empty payload still yields an instance, with Result at whatever the constructor
        // leaves.
        if ((object)message == null) {
            protocolMap.PRT_MAPSERVER_CHANGE_TO_KEEP_ARG created = new protocolMap.PRT_MAPSERVER_CHANGE_TO_KEEP_ARG();
            ProtoReader.NoteObject(created, reader);
            message = created;
        }
        return message;
    }

    /// <summary>
    /// All three fields are written with no zero check, so even an all-zero message produces three
    /// two-byte fields: 0x08 0x00, 0x10 0x00 and 0x18 0x00.
    /// </summary>
    private static void Write(protocolMap.PRT_MAPSERVER_CHECK_KEEP_VALID_ARG message, ProtoWriter writer) {
        if ((object)message.GetType() != typeof(protocolMap.PRT_MAPSERVER_CHECK_KEEP_VALID_ARG)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.PRT_MAPSERVER_CHECK_KEEP_VALID_ARG), message.GetType());
        }
        int result = message.Result;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(result, writer);
        int keepRoomId = message.KeepRoomID;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(keepRoomId, writer);
        int keepMachineIndex = message.KeepMachineIndex;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(keepMachineIndex, writer);
        ProtoWriter.AppendExtensionData(message, writer);
    }
    
    /// <summary>
    /// Reads Result, KeepRoomID and KeepMachineIndex into the given or new instance. Fields absent
    /// on the wire keep the target's existing values, and a repeated field keeps the last value
    /// read.
    /// </summary>
    private static protocolMap.PRT_MAPSERVER_CHECK_KEEP_VALID_ARG Read(protocolMap.PRT_MAPSERVER_CHECK_KEEP_VALID_ARG message, ProtoReader reader) {
        for (int num = reader.ReadFieldHeader(); (num > 0); num = reader.ReadFieldHeader()) {
            switch (num) {
                case 1:
                {
                    if ((object)message == null) {
                        protocolMap.PRT_MAPSERVER_CHECK_KEEP_VALID_ARG created = new protocolMap.PRT_MAPSERVER_CHECK_KEEP_VALID_ARG();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    int value = reader.ReadInt32();
                    message.Result = value;
                    break;
                }
                case 2:
                {
                    if ((object)message == null) {
                        protocolMap.PRT_MAPSERVER_CHECK_KEEP_VALID_ARG created = new protocolMap.PRT_MAPSERVER_CHECK_KEEP_VALID_ARG();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    int value = reader.ReadInt32();
                    message.KeepRoomID = value;
                    break;
                }
                case 3:
                {
                    if ((object)message == null) {
                        protocolMap.PRT_MAPSERVER_CHECK_KEEP_VALID_ARG created = new protocolMap.PRT_MAPSERVER_CHECK_KEEP_VALID_ARG();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    int value = reader.ReadInt32();
                    message.KeepMachineIndex = value;
                    break;
                }
                default:
                {
                    if ((object)message == null) {
                        protocolMap.PRT_MAPSERVER_CHECK_KEEP_VALID_ARG created = new protocolMap.PRT_MAPSERVER_CHECK_KEEP_VALID_ARG();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    reader.AppendExtensionData(message);
                    break;
                }
            }
        }
        // Same empty-payload fallback as the other Read methods, so null is never returned.
        if ((object)message == null) {
            protocolMap.PRT_MAPSERVER_CHECK_KEEP_VALID_ARG created = new protocolMap.PRT_MAPSERVER_CHECK_KEEP_VALID_ARG();
            ProtoReader.NoteObject(created, reader);
            message = created;
        }
        return message;
    }
}

#pragma warning restore 1591
