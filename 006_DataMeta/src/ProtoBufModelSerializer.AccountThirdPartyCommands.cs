/*
 * Serializes a set of account-protocol argument messages to and from the protobuf wire format,
 * with one hand-laid-out Write and, for most of them, a matching Read per message type. Each Write
 * first rejects any object whose runtime type is not exactly the declared class. It then emits
 * fields in ascending field-number order, writes numeric fields unconditionally and skips strings
 * that are null. Unknown fields are appended last. Each Read loops over field headers in whatever
 * order the stream gives them, creates the target object lazily on the first field, and keeps
 * unrecognised fields as extension data so a later Write can send them back out.
 */
using ProtoBuf.Meta;

public sealed partial class ProtoBufModelSerializer : TypeModel {
    /// <summary>
    /// Writes the six known fields in order (two unsigned agent ids, trade id, channel, game uid,
    /// item id) and then any preserved extension data. The numbering here puts Channel at field 4,
    /// one higher than in the non-MAP MyCard message further down, so the two messages cannot be
    /// decoded as each other.
    /// </summary>
    private static void Write(protocolAccount.CMD_MAP_ThirdPartyCB_9SPlay_MyCardResult_ARG obj, ProtoBuf.ProtoWriter writer) {
        // Checks the exact runtime type rather than assignability, because a subclass would
        // otherwise be written with only the base fields and silently lose its own. A mismatch
        // goes to ThrowUnexpectedSubtype, which raises an error.
        if (((object)obj).GetType() != typeof(protocolAccount.CMD_MAP_ThirdPartyCB_9SPlay_MyCardResult_ARG)) ThrowUnexpectedSubtype(typeof (protocolAccount.CMD_MAP_ThirdPartyCB_9SPlay_MyCardResult_ARG), ((object)obj).GetType());
        uint apiAgentId = obj.APIAgentID;
        // Numeric fields carry no null or default check, so a zero id is still sent. For field 1
        // as Variant the header byte is (1 << 3) | 0 = 8, and a zero value adds one more byte of
        // 0.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(apiAgentId, writer);
        uint accAgentId = obj.ACCAgentID;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(accAgentId, writer);
        string tradeId = obj.TradeId;
        // A null string means the field is absent, so nothing is written for it and a reader keeps
        // whatever value its object already had. An empty string is still written, as a header and
        // a zero length.
        if (tradeId != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(tradeId, writer);
        }
        // Channel is a signed int written as a plain varint. A negative value such as -1 therefore
        // takes ten bytes on the wire rather than one.
        int channel = obj.Channel;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(channel, writer);
        string gameUid = obj.GameUid;
        if (gameUid != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(gameUid, writer);
        }
        string itemId = obj.ItemId;
        if (itemId != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(itemId, writer);
        }
        // Appends any unknown fields that Read stored on this object, so a message received from a
        // newer peer round-trips without losing those fields. They come after the known fields,
        // which protobuf decoding accepts because field order is free.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Merges fields from the reader into obj. When obj is null, the first field header causes a
    /// new instance to be created; when it is not null, fields are applied onto the existing
    /// object. If a field number repeats in the stream, the later value overwrites the earlier one.
    /// </summary>
    private static protocolAccount.CMD_MAP_ThirdPartyCB_9SPlay_MyCardResult_ARG Read(protocolAccount.CMD_MAP_ThirdPartyCB_9SPlay_MyCardResult_ARG obj, ProtoBuf.ProtoReader reader) {
        int field;
        // ReadFieldHeader returns 0 at the end of the current message, so the loop consumes
        // exactly this message's fields and no more.
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (field == 1) {
                // Each branch creates obj on first use and passes it to NoteObject, which
                // registers the new instance with the reader before any field value is stored on
                // it.
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new protocolAccount.CMD_MAP_ThirdPartyCB_9SPlay_MyCardResult_ARG(), reader);
                uint value = reader.ReadUInt32();
                obj.APIAgentID = value;
            } else if (field == 2) {
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new protocolAccount.CMD_MAP_ThirdPartyCB_9SPlay_MyCardResult_ARG(), reader);
                uint value = reader.ReadUInt32();
                obj.ACCAgentID = value;
            } else if (field == 3) {
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new protocolAccount.CMD_MAP_ThirdPartyCB_9SPlay_MyCardResult_ARG(), reader);
                string value = reader.ReadString();
                // A null string from the reader leaves the previous TradeId untouched instead of
                // clearing it.
                if (value != null) obj.TradeId = value;
            } else if (field == 4) {
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new protocolAccount.CMD_MAP_ThirdPartyCB_9SPlay_MyCardResult_ARG(), reader);
                int value = reader.ReadInt32();
                obj.Channel = value;
            } else if (field == 5) {
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new protocolAccount.CMD_MAP_ThirdPartyCB_9SPlay_MyCardResult_ARG(), reader);
                string value = reader.ReadString();
                if (value != null) obj.GameUid = value;
            } else if (field == 6) {
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new protocolAccount.CMD_MAP_ThirdPartyCB_9SPlay_MyCardResult_ARG(), reader);
                string value = reader.ReadString();
                if (value != null) obj.ItemId = value;
            } else {
                // Any field number other than 1 to 6 is not dropped. AppendExtensionData keeps its
                // raw bytes on obj, and Write puts them back out later.
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new protocolAccount.CMD_MAP_ThirdPartyCB_9SPlay_MyCardResult_ARG(), reader);
                reader.AppendExtensionData(obj);
            }
        }
        // A message with no fields at all still returns a fresh default instance, never null, so
        // callers can rely on a non-null result.
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new protocolAccount.CMD_MAP_ThirdPartyCB_9SPlay_MyCardResult_ARG(), reader);
        return obj;
    }
    /// <summary>
    /// Writes a single AgentID and then four optional strings at fields 2 to 5. Unlike the 9SPlay
    /// messages, BillingType here is a string and not an int.
    /// </summary>
    private static void Write(protocolAccount.CMD_ThirdPartyCB_1758Play_35BillingResult_ARG obj, ProtoBuf.ProtoWriter writer) {
        if (((object)obj).GetType() != typeof(protocolAccount.CMD_ThirdPartyCB_1758Play_35BillingResult_ARG)) ThrowUnexpectedSubtype(typeof (protocolAccount.CMD_ThirdPartyCB_1758Play_35BillingResult_ARG), ((object)obj).GetType());
        uint agentId = obj.AgentID;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(agentId, writer);
        string tradeSeq = obj.TradeSeq;
        if (tradeSeq != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(tradeSeq, writer);
        }
        string billingType = obj.BillingType;
        if (billingType != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(billingType, writer);
        }
        // The local reads UserIId1758 and sends it as field 4. Read assigns field 4 back to the
        // same property.
        string userId = obj.UserIId1758;
        if (userId != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(userId, writer);
        }
        string item = obj.Item;
        if (item != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(item, writer);
        }
        // Re-emits unknown fields preserved from an earlier Read of this object, after all known
        // fields.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Same lazy-create and merge pattern as the other Read methods: field 1 is an unsigned varint
    /// and fields 2 to 5 are strings, each assigned only when non-null.
    /// </summary>
    private static protocolAccount.CMD_ThirdPartyCB_1758Play_35BillingResult_ARG Read(protocolAccount.CMD_ThirdPartyCB_1758Play_35BillingResult_ARG obj, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (field == 1) {
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new protocolAccount.CMD_ThirdPartyCB_1758Play_35BillingResult_ARG(), reader);
                uint value = reader.ReadUInt32();
                obj.AgentID = value;
            } else if (field == 2) {
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new protocolAccount.CMD_ThirdPartyCB_1758Play_35BillingResult_ARG(), reader);
                string value = reader.ReadString();
                if (value != null) obj.TradeSeq = value;
            } else if (field == 3) {
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new protocolAccount.CMD_ThirdPartyCB_1758Play_35BillingResult_ARG(), reader);
                string value = reader.ReadString();
                if (value != null) obj.BillingType = value;
            } else if (field == 4) {
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new protocolAccount.CMD_ThirdPartyCB_1758Play_35BillingResult_ARG(), reader);
                string value = reader.ReadString();
                // Field 4 maps to UserIId1758 here, matching the number Write uses.
                if (value != null) obj.UserIId1758 = value;
            } else if (field == 5) {
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new protocolAccount.CMD_ThirdPartyCB_1758Play_35BillingResult_ARG(), reader);
                string value = reader.ReadString();
                if (value != null) obj.Item = value;
            } else {
                // Field numbers 6 and above are unknown to this message and are kept as extension
                // data.
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new protocolAccount.CMD_ThirdPartyCB_1758Play_35BillingResult_ARG(), reader);
                reader.AppendExtensionData(obj);
            }
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new protocolAccount.CMD_ThirdPartyCB_1758Play_35BillingResult_ARG(), reader);
        return obj;
    }
    /// <summary>
    /// Same layout as the Billing message for fields 1 to 5, with Order added at field 6. Field 2
    /// here feeds TradeID rather than TradeSeq.
    /// </summary>
    private static void Write(protocolAccount.CMD_ThirdPartyCB_1758Play_423IABResult_ARG obj, ProtoBuf.ProtoWriter writer) {
        if (((object)obj).GetType() != typeof(protocolAccount.CMD_ThirdPartyCB_1758Play_423IABResult_ARG)) ThrowUnexpectedSubtype(typeof (protocolAccount.CMD_ThirdPartyCB_1758Play_423IABResult_ARG), ((object)obj).GetType());
        uint agentId = obj.AgentID;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(agentId, writer);
        string tradeId = obj.TradeID;
        if (tradeId != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(tradeId, writer);
        }
        string billingType = obj.BillingType;
        if (billingType != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(billingType, writer);
        }
        string userId = obj.UserIId1758;
        if (userId != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(userId, writer);
        }
        string item = obj.Item;
        if (item != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(item, writer);
        }
        // Order is optional like the other strings. A null Order adds no bytes, and a reader
        // leaves its own Order unchanged.
        string order = obj.Order;
        if (order != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(order, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads fields 1 to 6 into the object, creating it on the first field. A stream that contains
    /// only field 1 yields an object whose string properties keep their constructor defaults.
    /// </summary>
    private static protocolAccount.CMD_ThirdPartyCB_1758Play_423IABResult_ARG Read(protocolAccount.CMD_ThirdPartyCB_1758Play_423IABResult_ARG obj, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (field == 1) {
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new protocolAccount.CMD_ThirdPartyCB_1758Play_423IABResult_ARG(), reader);
                uint value = reader.ReadUInt32();
                obj.AgentID = value;
            } else if (field == 2) {
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new protocolAccount.CMD_ThirdPartyCB_1758Play_423IABResult_ARG(), reader);
                string value = reader.ReadString();
                if (value != null) obj.TradeID = value;
            } else if (field == 3) {
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new protocolAccount.CMD_ThirdPartyCB_1758Play_423IABResult_ARG(), reader);
                string value = reader.ReadString();
                if (value != null) obj.BillingType = value;
            } else if (field == 4) {
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new protocolAccount.CMD_ThirdPartyCB_1758Play_423IABResult_ARG(), reader);
                string value = reader.ReadString();
                if (value != null) obj.UserIId1758 = value;
            } else if (field == 5) {
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new protocolAccount.CMD_ThirdPartyCB_1758Play_423IABResult_ARG(), reader);
                string value = reader.ReadString();
                if (value != null) obj.Item = value;
            } else if (field == 6) {
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new protocolAccount.CMD_ThirdPartyCB_1758Play_423IABResult_ARG(), reader);
                string value = reader.ReadString();
                // Field 6 is the last known number. Anything higher falls through to the
                // extension-data branch below.
                if (value != null) obj.Order = value;
            } else {
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new protocolAccount.CMD_ThirdPartyCB_1758Play_423IABResult_ARG(), reader);
                reader.AppendExtensionData(obj);
            }
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new protocolAccount.CMD_ThirdPartyCB_1758Play_423IABResult_ARG(), reader);
        return obj;
    }
    /// <summary>
    /// Writes eight fields. BillingType and TradeType are signed ints sent as varints at fields 3
    /// and 4, in contrast to the string BillingType of the 1758 messages.
    /// </summary>
    private static void Write(protocolAccount.CMD_ThirdPartyCB_9SPlay_IABResult_ARG obj, ProtoBuf.ProtoWriter writer) {
        if (((object)obj).GetType() != typeof(protocolAccount.CMD_ThirdPartyCB_9SPlay_IABResult_ARG)) ThrowUnexpectedSubtype(typeof (protocolAccount.CMD_ThirdPartyCB_9SPlay_IABResult_ARG), ((object)obj).GetType());
        uint agentId = obj.AgentID;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(agentId, writer);
        string tradeId = obj.TradeId;
        if (tradeId != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(tradeId, writer);
        }
        // Like every numeric field here, BillingType is written even when zero. A value of 0 costs
        // two bytes: header (3 << 3) | 0 = 24, then 0.
        int billingType = obj.BillingType;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(billingType, writer);
        // TradeType follows BillingType directly as field 4. A negative value takes ten bytes, as
        // with any signed varint.
        int tradeType = obj.TradeType;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(tradeType, writer);
        string gameUid = obj.GameUid;
        if (gameUid != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(gameUid, writer);
        }
        string itemId = obj.ItemId;
        if (itemId != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(itemId, writer);
        }
        string orderId = obj.OrderId;
        if (orderId != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(orderId, writer);
        }
        // BundleId is the only string in this file skipped when empty as well as when null. An
        // empty BundleId is therefore never sent, and a reader keeps its prior BundleId instead of
        // receiving "".
        string bundleId = obj.BundleId;
        if (bundleId != null && bundleId != "") {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(bundleId, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads fields 1 to 8. Fields 3 and 4 are read as Int32 to match the Variant encoding Write
    /// uses, and all string fields are assigned only when the reader returns non-null.
    /// </summary>
    private static protocolAccount.CMD_ThirdPartyCB_9SPlay_IABResult_ARG Read(protocolAccount.CMD_ThirdPartyCB_9SPlay_IABResult_ARG obj, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (field == 1) {
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new protocolAccount.CMD_ThirdPartyCB_9SPlay_IABResult_ARG(), reader);
                uint value = reader.ReadUInt32();
                obj.AgentID = value;
            } else if (field == 2) {
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new protocolAccount.CMD_ThirdPartyCB_9SPlay_IABResult_ARG(), reader);
                string value = reader.ReadString();
                if (value != null) obj.TradeId = value;
            } else if (field == 3) {
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new protocolAccount.CMD_ThirdPartyCB_9SPlay_IABResult_ARG(), reader);
                int value = reader.ReadInt32();
                obj.BillingType = value;
            } else if (field == 4) {
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new protocolAccount.CMD_ThirdPartyCB_9SPlay_IABResult_ARG(), reader);
                int value = reader.ReadInt32();
                obj.TradeType = value;
            } else if (field == 5) {
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new protocolAccount.CMD_ThirdPartyCB_9SPlay_IABResult_ARG(), reader);
                string value = reader.ReadString();
                if (value != null) obj.GameUid = value;
            } else if (field == 6) {
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new protocolAccount.CMD_ThirdPartyCB_9SPlay_IABResult_ARG(), reader);
                string value = reader.ReadString();
                if (value != null) obj.ItemId = value;
            } else if (field == 7) {
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new protocolAccount.CMD_ThirdPartyCB_9SPlay_IABResult_ARG(), reader);
                string value = reader.ReadString();
                if (value != null) obj.OrderId = value;
            } else if (field == 8) {
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new protocolAccount.CMD_ThirdPartyCB_9SPlay_IABResult_ARG(), reader);
                string value = reader.ReadString();
                // A BundleId that arrives present but empty from another writer is still assigned
                // here. Only this type's Write suppresses empty values.
                if (value != null) obj.BundleId = value;
            } else {
                // Unknown field numbers, including any above 8, are preserved on obj for the next
                // Write.
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new protocolAccount.CMD_ThirdPartyCB_9SPlay_IABResult_ARG(), reader);
                reader.AppendExtensionData(obj);
            }
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new protocolAccount.CMD_ThirdPartyCB_9SPlay_IABResult_ARG(), reader);
        return obj;
    }
    /// <summary>
    /// Carries one AgentID instead of the MAP variant's two ids, so Channel moves down to field 3
    /// and OrderId takes field 6. A MAP-variant stream read with this method would misassign its
    /// fields.
    /// </summary>
    private static void Write(protocolAccount.CMD_ThirdPartyCB_9SPlay_MyCardResult_ARG obj, ProtoBuf.ProtoWriter writer) {
        if (((object)obj).GetType() != typeof(protocolAccount.CMD_ThirdPartyCB_9SPlay_MyCardResult_ARG)) ThrowUnexpectedSubtype(typeof (protocolAccount.CMD_ThirdPartyCB_9SPlay_MyCardResult_ARG), ((object)obj).GetType());
        uint agentId = obj.AgentID;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(agentId, writer);
        string tradeId = obj.TradeId;
        if (tradeId != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(tradeId, writer);
        }
        // Channel is always written, including zero. A negative value is a ten-byte varint.
        int channel = obj.Channel;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(channel, writer);
        string gameUid = obj.GameUid;
        if (gameUid != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(gameUid, writer);
        }
        string itemId = obj.ItemId;
        if (itemId != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(itemId, writer);
        }
        // OrderId at field 6 exists only in this message. In the MAP variant, field 6 carries
        // ItemId instead.
        string orderId = obj.OrderId;
        if (orderId != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(orderId, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads fields 1 to 6 using this message's numbering, where field 3 is the Int32 Channel.
    /// Unknown fields go to extension data, and an empty stream still returns a new instance.
    /// </summary>
    private static protocolAccount.CMD_ThirdPartyCB_9SPlay_MyCardResult_ARG Read(protocolAccount.CMD_ThirdPartyCB_9SPlay_MyCardResult_ARG obj, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (field == 1) {
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new protocolAccount.CMD_ThirdPartyCB_9SPlay_MyCardResult_ARG(), reader);
                uint value = reader.ReadUInt32();
                obj.AgentID = value;
            } else if (field == 2) {
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new protocolAccount.CMD_ThirdPartyCB_9SPlay_MyCardResult_ARG(), reader);
                string value = reader.ReadString();
                if (value != null) obj.TradeId = value;
            } else if (field == 3) {
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new protocolAccount.CMD_ThirdPartyCB_9SPlay_MyCardResult_ARG(), reader);
                int value = reader.ReadInt32();
                obj.Channel = value;
            } else if (field == 4) {
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new protocolAccount.CMD_ThirdPartyCB_9SPlay_MyCardResult_ARG(), reader);
                string value = reader.ReadString();
                if (value != null) obj.GameUid = value;
            } else if (field == 5) {
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new protocolAccount.CMD_ThirdPartyCB_9SPlay_MyCardResult_ARG(), reader);
                string value = reader.ReadString();
                if (value != null) obj.ItemId = value;
            } else if (field == 6) {
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new protocolAccount.CMD_ThirdPartyCB_9SPlay_MyCardResult_ARG(), reader);
                string value = reader.ReadString();
                // The null guard keeps any OrderId already set on a merged-into object.
                if (value != null) obj.OrderId = value;
            } else {
                if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new protocolAccount.CMD_ThirdPartyCB_9SPlay_MyCardResult_ARG(), reader);
                reader.AppendExtensionData(obj);
            }
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new protocolAccount.CMD_ThirdPartyCB_9SPlay_MyCardResult_ARG(), reader);
        return obj;
    }
    /// <summary>
    /// Writes three unsigned counters with no null checks, since none are strings. For example,
    /// ServerSubID 5, TotalPlayerNum 100 and TotalRobotNum 20 each fit in one varint byte, with
    /// headers 8, 16 and 24, so the body is six bytes.
    /// </summary>
    private static void Write(protocolAccount.CMD_UPDATE_ONLINE_NUM_ARG obj, ProtoBuf.ProtoWriter writer) {
        if (((object)obj).GetType() != typeof(protocolAccount.CMD_UPDATE_ONLINE_NUM_ARG)) ThrowUnexpectedSubtype(typeof (protocolAccount.CMD_UPDATE_ONLINE_NUM_ARG), ((object)obj).GetType());
        uint serverSubId = obj.ServerSubID;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(serverSubId, writer);
        uint totalPlayerNum = obj.TotalPlayerNum;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(totalPlayerNum, writer);
        // TotalRobotNum goes out as field 3 right after the player count. A count of 128 or more
        // takes a second varint byte.
        uint totalRobotNum = obj.TotalRobotNum;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(totalRobotNum, writer);
        // Appends any preserved unknown fields after the three counters, the same as every other
        // Write here.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
}
