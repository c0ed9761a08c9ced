/*
 * Converts several protocolCoreAccount message types to and from the protobuf wire format through
 * protobuf-net's ProtoReader and ProtoWriter, using one static Write or Read overload per message
 * type. Each Write rejects subclasses, emits field headers and values in field-number order, omits
 * optional fields that hold their default, and then replays any unknown fields kept on the object.
 * Each Read loops over incoming field headers, dispatches on the field number, creates the target
 * object the first time it is needed, registers it with NoteObject, and stores fields it does not
 * recognise as extension data. This lets unknown fields survive a Read followed by a Write of the
 * same object. The list Write at the end nests each list element as a length-delimited sub-message
 * by calling the matching Write overload for the element.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoBufModelCoreSerializer : TypeModel {
    /// <summary>
    /// Fills obj from the reader, or builds a new instance when obj is null, and returns the
    /// populated object; the result is never null because creation is also forced after the loop.
    /// Fields 1 to 4 map to APIAgentID and the three strings; later values for the same field
    /// number overwrite earlier ones.
    /// </summary>
    private static protocolCoreAccount.PRT_API_MYCARD_TRADE_QUERY_API2ACC_ARG Read(protocolCoreAccount.PRT_API_MYCARD_TRADE_QUERY_API2ACC_ARG obj, ProtoReader source) {
        int key;
        // ReadFieldHeader yields the next field number and returns 0 or less at the end of the
        // message, which ends the loop; the wire type that came with the header is used by the
        // typed Read call inside each case.
        while((key = source.ReadFieldHeader()) > 0) {
            switch(key) {
                case 1: {
                    // Every case repeats this lazy creation because any field number may arrive
                    // first. NoteObject registers the new instance with the reader before its
                    // fields are set.
                    if(object.ReferenceEquals(obj, null)) { obj = new protocolCoreAccount.PRT_API_MYCARD_TRADE_QUERY_API2ACC_ARG(); ProtoReader.NoteObject(obj, source); }
                    var tmp = source.ReadUInt32();
                    obj.APIAgentID = tmp;
                    break;
                }
                case 2: {
                    if(object.ReferenceEquals(obj, null)) { obj = new protocolCoreAccount.PRT_API_MYCARD_TRADE_QUERY_API2ACC_ARG(); ProtoReader.NoteObject(obj, source); }
                    var tmp = source.ReadString();
                    // A null string from the reader leaves the property's existing value in place
                    // instead of clearing it.
                    if (tmp != null) obj.StartDate = tmp;
                    break;
                }
                case 3: {
                    if(object.ReferenceEquals(obj, null)) { obj = new protocolCoreAccount.PRT_API_MYCARD_TRADE_QUERY_API2ACC_ARG(); ProtoReader.NoteObject(obj, source); }
                    var tmp = source.ReadString();
                    if (tmp != null) obj.EndDate = tmp;
                    break;
                }
                case 4: {
                    if(object.ReferenceEquals(obj, null)) { obj = new protocolCoreAccount.PRT_API_MYCARD_TRADE_QUERY_API2ACC_ARG(); ProtoReader.NoteObject(obj, source); }
                    var tmp = source.ReadString();
                    if (tmp != null) obj.MyCardID = tmp;
                    break;
                }
                // An unrecognised field number, for example 9 here, is not dropped;
                // AppendExtensionData stores its raw bytes on obj so a later Write can emit it
                // again.
                default: {
                    if(object.ReferenceEquals(obj, null)) { obj = new protocolCoreAccount.PRT_API_MYCARD_TRADE_QUERY_API2ACC_ARG(); ProtoReader.NoteObject(obj, source); }
                    source.AppendExtensionData(obj);
                    break;
                }
            }
        }
        // An empty message has no headers, so the loop never runs; this line still returns a fresh
        // default instance rather than null.
        if(object.ReferenceEquals(obj, null)) { obj = new protocolCoreAccount.PRT_API_MYCARD_TRADE_QUERY_API2ACC_ARG(); ProtoReader.NoteObject(obj, source); }
        return obj;
    }

    /// <summary>
    /// Serialises the invite-code use request. The exact-type check makes a subclass instance throw
    /// through ThrowUnexpectedSubtype instead of being written as the base type. AgentID and Ack
    /// are always written, even when they are zero.
    /// </summary>
    private static void Write(protocolCoreAccount.PRT_API_USE_INVITE_CODE_ARG obj, ProtoWriter dest) {
        if(((object)obj).GetType() != typeof(protocolCoreAccount.PRT_API_USE_INVITE_CODE_ARG)) ThrowUnexpectedSubtype(typeof(protocolCoreAccount.PRT_API_USE_INVITE_CODE_ARG), (((object)obj).GetType()));
        var tmp = obj.AgentID;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(tmp, dest);
        var tmp2 = obj.Ack;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        // WriteInt32 uses a plain varint, so a negative Ack such as -1 is sign-extended and takes
        // ten bytes on the wire, while small positive codes take one byte.
        ProtoWriter.WriteInt32(tmp2, dest);
        // Unknown fields captured by an earlier Read are appended after the known ones, so the
        // output keeps data this code does not model.
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Mirror of the Write above: field 1 is read as uint32 into AgentID and field 2 as int32 into
    /// Ack; any other number goes to extension data.
    /// </summary>
    private static protocolCoreAccount.PRT_API_USE_INVITE_CODE_ARG Read(protocolCoreAccount.PRT_API_USE_INVITE_CODE_ARG obj, ProtoReader source) {
        int key;
        while((key = source.ReadFieldHeader()) > 0) {
            switch(key) {
                case 1: {
                    if(object.ReferenceEquals(obj, null)) { obj = new protocolCoreAccount.PRT_API_USE_INVITE_CODE_ARG(); ProtoReader.NoteObject(obj, source); }
                    var tmp = source.ReadUInt32();
                    obj.AgentID = tmp;
                    break;
                }
                case 2: {
                    if(object.ReferenceEquals(obj, null)) { obj = new protocolCoreAccount.PRT_API_USE_INVITE_CODE_ARG(); ProtoReader.NoteObject(obj, source); }
                    var tmp = source.ReadInt32();
                    obj.Ack = tmp;
                    break;
                }
                default: {
                    if(object.ReferenceEquals(obj, null)) { obj = new protocolCoreAccount.PRT_API_USE_INVITE_CODE_ARG(); ProtoReader.NoteObject(obj, source); }
                    source.AppendExtensionData(obj);
                    break;
                }
            }
        }
        if(object.ReferenceEquals(obj, null)) { obj = new protocolCoreAccount.PRT_API_USE_INVITE_CODE_ARG(); ProtoReader.NoteObject(obj, source); }
        return obj;
    }

    /// <summary>
    /// Serialises the add-points check. Fields 1 to 4 are always emitted, including zeros, so a
    /// reader always sees AccountId, both 64-bit point totals and VipPoints.
    /// </summary>
    private static void Write(protocolCoreAccount.PRT_CHECK_ADDPOINTS_ARG obj, ProtoWriter dest) {
        if(((object)obj).GetType() != typeof(protocolCoreAccount.PRT_CHECK_ADDPOINTS_ARG)) ThrowUnexpectedSubtype(typeof(protocolCoreAccount.PRT_CHECK_ADDPOINTS_ARG), (((object)obj).GetType()));
        var tmp = obj.AccountId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(tmp, dest);
        var tmp2 = obj.Points;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        // Points and FreePoints use 64-bit varints; a value such as 5000000000 fits here but would
        // not fit in the int32 used for VipPoints.
        ProtoWriter.WriteInt64(tmp2, dest);
        var tmp3 = obj.FreePoints;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt64(tmp3, dest);
        var tmp4 = obj.VipPoints;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteInt32(tmp4, dest);
        var tmp5 = obj.Action;
        // Only a null Action is skipped; unlike the string checks in later Write overloads, an
        // empty Action is still sent as a zero-length field 5.
        if(tmp5 != null)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
            ProtoWriter.WriteString(tmp5, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads the add-points check. The typed reads match the Write side: uint32, int64, int64,
    /// int32, then a string, for fields 1 to 5.
    /// </summary>
    private static protocolCoreAccount.PRT_CHECK_ADDPOINTS_ARG Read(protocolCoreAccount.PRT_CHECK_ADDPOINTS_ARG obj, ProtoReader source) {
        int key;
        while((key = source.ReadFieldHeader()) > 0) {
            switch(key) {
                case 1: {
                    if(object.ReferenceEquals(obj, null)) { obj = new protocolCoreAccount.PRT_CHECK_ADDPOINTS_ARG(); ProtoReader.NoteObject(obj, source); }
                    var tmp = source.ReadUInt32();
                    obj.AccountId = tmp;
                    break;
                }
                case 2: {
                    if(object.ReferenceEquals(obj, null)) { obj = new protocolCoreAccount.PRT_CHECK_ADDPOINTS_ARG(); ProtoReader.NoteObject(obj, source); }
                    // The reader's value goes straight into the long property with no range check.
                    var tmp = source.ReadInt64();
                    obj.Points = tmp;
                    break;
                }
                case 3: {
                    if(object.ReferenceEquals(obj, null)) { obj = new protocolCoreAccount.PRT_CHECK_ADDPOINTS_ARG(); ProtoReader.NoteObject(obj, source); }
                    var tmp = source.ReadInt64();
                    obj.FreePoints = tmp;
                    break;
                }
                case 4: {
                    if(object.ReferenceEquals(obj, null)) { obj = new protocolCoreAccount.PRT_CHECK_ADDPOINTS_ARG(); ProtoReader.NoteObject(obj, source); }
                    var tmp = source.ReadInt32();
                    obj.VipPoints = tmp;
                    break;
                }
                case 5: {
                    if(object.ReferenceEquals(obj, null)) { obj = new protocolCoreAccount.PRT_CHECK_ADDPOINTS_ARG(); ProtoReader.NoteObject(obj, source); }
                    var tmp = source.ReadString();
                    // When field 5 is absent or the read gives null, Action keeps whatever the
                    // constructed object holds.
                    if (tmp != null) obj.Action = tmp;
                    break;
                }
                default: {
                    if(object.ReferenceEquals(obj, null)) { obj = new protocolCoreAccount.PRT_CHECK_ADDPOINTS_ARG(); ProtoReader.NoteObject(obj, source); }
                    source.AppendExtensionData(obj);
                    break;
                }
            }
        }
        if(object.ReferenceEquals(obj, null)) { obj = new protocolCoreAccount.PRT_CHECK_ADDPOINTS_ARG(); ProtoReader.NoteObject(obj, source); }
        return obj;
    }

    /// <summary>
    /// Serialises the account lookup request. AgentID and Ack are always written, but AccountId and
    /// ExtLoginID are optional and left off the wire when they hold their defaults.
    /// </summary>
    private static void Write(protocolCoreAccount.PRT_GET_ACCOUNT_ARG obj, ProtoWriter dest) {
        if(((object)obj).GetType() != typeof(protocolCoreAccount.PRT_GET_ACCOUNT_ARG)) ThrowUnexpectedSubtype(typeof(protocolCoreAccount.PRT_GET_ACCOUNT_ARG), (((object)obj).GetType()));
        var tmp = obj.AgentID;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(tmp, dest);
        var tmp2 = obj.Ack;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(tmp2, dest);
        var tmp3 = obj.AccountId;
        // With AccountId equal to 0 no field 3 bytes are produced, so on Read the property stays
        // at whatever value the new object was constructed with.
        if(tmp3 != (uint)0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(tmp3, dest);
        }
        var tmp4 = obj.ExtLoginID;
        // Both null and empty ExtLoginID values omit field 4, so the two cases cannot be told
        // apart after a round trip.
        if((tmp4 != null) && (tmp4 != ""))
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
            ProtoWriter.WriteString(tmp4, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads the account lookup request by field number; absent optional fields simply never reach
    /// their case.
    /// </summary>
    private static protocolCoreAccount.PRT_GET_ACCOUNT_ARG Read(protocolCoreAccount.PRT_GET_ACCOUNT_ARG obj, ProtoReader source) {
        int key;
        while((key = source.ReadFieldHeader()) > 0) {
            switch(key) {
                case 1: {
                    if(object.ReferenceEquals(obj, null)) { obj = new protocolCoreAccount.PRT_GET_ACCOUNT_ARG(); ProtoReader.NoteObject(obj, source); }
                    var tmp = source.ReadUInt32();
                    obj.AgentID = tmp;
                    break;
                }
                case 2: {
                    if(object.ReferenceEquals(obj, null)) { obj = new protocolCoreAccount.PRT_GET_ACCOUNT_ARG(); ProtoReader.NoteObject(obj, source); }
                    var tmp = source.ReadInt32();
                    obj.Ack = tmp;
                    break;
                }
                case 3: {
                    if(object.ReferenceEquals(obj, null)) { obj = new protocolCoreAccount.PRT_GET_ACCOUNT_ARG(); ProtoReader.NoteObject(obj, source); }
                    var tmp = source.ReadUInt32();
                    obj.AccountId = tmp;
                    break;
                }
                case 4: {
                    if(object.ReferenceEquals(obj, null)) { obj = new protocolCoreAccount.PRT_GET_ACCOUNT_ARG(); ProtoReader.NoteObject(obj, source); }
                    var tmp = source.ReadString();
                    if (tmp != null) obj.ExtLoginID = tmp;
                    break;
                }
                default: {
                    if(object.ReferenceEquals(obj, null)) { obj = new protocolCoreAccount.PRT_GET_ACCOUNT_ARG(); ProtoReader.NoteObject(obj, source); }
                    source.AppendExtensionData(obj);
                    break;
                }
            }
        }
        if(object.ReferenceEquals(obj, null)) { obj = new protocolCoreAccount.PRT_GET_ACCOUNT_ARG(); ProtoReader.NoteObject(obj, source); }
        return obj;
    }

    /// <summary>
    /// Serialises the invite-code reply, which has nine fields. Only AgentID and Ack are mandatory;
    /// every other field is written only when it is non-zero, non-empty or true, which keeps short
    /// replies compact.
    /// </summary>
    private static void Write(protocolCoreAccount.PRT_GET_INVITE_CODE_ARG obj, ProtoWriter dest) {
        if(((object)obj).GetType() != typeof(protocolCoreAccount.PRT_GET_INVITE_CODE_ARG)) ThrowUnexpectedSubtype(typeof(protocolCoreAccount.PRT_GET_INVITE_CODE_ARG), (((object)obj).GetType()));
        var tmp = obj.AgentID;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(tmp, dest);
        var tmp2 = obj.Ack;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(tmp2, dest);
        var tmp3 = obj.Type;
        if(tmp3 != (uint)0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(tmp3, dest);
        }
        var tmp4 = obj.Code;
        if((tmp4 != null) && (tmp4 != ""))
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
            ProtoWriter.WriteString(tmp4, dest);
        }
        var tmp5 = obj.CodeStat;
        if(tmp5 != (uint)0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(tmp5, dest);
        }
        var tmp6 = obj.CodeMax;
        if(tmp6 != (uint)0)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(tmp6, dest);
        }
        var tmp7 = obj.RewardStat;
        // The boolean is only written when true; false produces no field 7, and Read then leaves
        // RewardStat at its constructed value.
        if(tmp7)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(tmp7, dest);
        }
        var tmp8 = obj.OwnerReward;
        // OwnerReward and ShareReward follow the same zero-omission rule, so a reward of 0 and a
        // missing reward look the same on the wire.
        if(tmp8 != (uint)0)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(tmp8, dest);
        }
        var tmp9 = obj.ShareReward;
        if(tmp9 != (uint)0)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(tmp9, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads the invite-code reply; field numbers 1 to 9 mirror the Write order, and each case only
    /// touches its own property.
    /// </summary>
    private static protocolCoreAccount.PRT_GET_INVITE_CODE_ARG Read(protocolCoreAccount.PRT_GET_INVITE_CODE_ARG obj, ProtoReader source) {
        int key;
        while((key = source.ReadFieldHeader()) > 0) {
            switch(key) {
                case 1: {
                    if(object.ReferenceEquals(obj, null)) { obj = new protocolCoreAccount.PRT_GET_INVITE_CODE_ARG(); ProtoReader.NoteObject(obj, source); }
                    var tmp = source.ReadUInt32();
                    obj.AgentID = tmp;
                    break;
                }
                case 2: {
                    if(object.ReferenceEquals(obj, null)) { obj = new protocolCoreAccount.PRT_GET_INVITE_CODE_ARG(); ProtoReader.NoteObject(obj, source); }
                    var tmp = source.ReadInt32();
                    obj.Ack = tmp;
                    break;
                }
                case 3: {
                    if(object.ReferenceEquals(obj, null)) { obj = new protocolCoreAccount.PRT_GET_INVITE_CODE_ARG(); ProtoReader.NoteObject(obj, source); }
                    var tmp = source.ReadUInt32();
                    obj.Type = tmp;
                    break;
                }
                case 4: {
                    if(object.ReferenceEquals(obj, null)) { obj = new protocolCoreAccount.PRT_GET_INVITE_CODE_ARG(); ProtoReader.NoteObject(obj, source); }
                    var tmp = source.ReadString();
                    if (tmp != null) obj.Code = tmp;
                    break;
                }
                case 5: {
                    if(object.ReferenceEquals(obj, null)) { obj = new protocolCoreAccount.PRT_GET_INVITE_CODE_ARG(); ProtoReader.NoteObject(obj, source); }
                    var tmp = source.ReadUInt32();
                    obj.CodeStat = tmp;
                    break;
                }
                case 6: {
                    if(object.ReferenceEquals(obj, null)) { obj = new protocolCoreAccount.PRT_GET_INVITE_CODE_ARG(); ProtoReader.NoteObject(obj, source); }
                    var tmp = source.ReadUInt32();
                    obj.CodeMax = tmp;
                    break;
                }
                case 7: {
                    if(object.ReferenceEquals(obj, null)) { obj = new protocolCoreAccount.PRT_GET_INVITE_CODE_ARG(); ProtoReader.NoteObject(obj, source); }
                    // ReadBoolean takes the varint from field 7 and stores it in RewardStat.
                    var tmp = source.ReadBoolean();
                    obj.RewardStat = tmp;
                    break;
                }
                case 8: {
                    if(object.ReferenceEquals(obj, null)) { obj = new protocolCoreAccount.PRT_GET_INVITE_CODE_ARG(); ProtoReader.NoteObject(obj, source); }
                    var tmp = source.ReadUInt32();
                    obj.OwnerReward = tmp;
                    break;
                }
                case 9: {
                    if(object.ReferenceEquals(obj, null)) { obj = new protocolCoreAccount.PRT_GET_INVITE_CODE_ARG(); ProtoReader.NoteObject(obj, source); }
                    var tmp = source.ReadUInt32();
                    obj.ShareReward = tmp;
                    break;
                }
                default: {
                    if(object.ReferenceEquals(obj, null)) { obj = new protocolCoreAccount.PRT_GET_INVITE_CODE_ARG(); ProtoReader.NoteObject(obj, source); }
                    source.AppendExtensionData(obj);
                    break;
                }
            }
        }
        if(object.ReferenceEquals(obj, null)) { obj = new protocolCoreAccount.PRT_GET_INVITE_CODE_ARG(); ProtoReader.NoteObject(obj, source); }
        return obj;
    }

    /// <summary>
    /// Serialises the in-app purchase request. AgentID and Ack are mandatory; Action, ProductId,
    /// AccountId and OrderId are skipped when they equal their defaults.
    /// </summary>
    private static void Write(protocolCoreAccount.PRT_IAP_ARG obj, ProtoWriter dest) {
        if(((object)obj).GetType() != typeof(protocolCoreAccount.PRT_IAP_ARG)) ThrowUnexpectedSubtype(typeof(protocolCoreAccount.PRT_IAP_ARG), (((object)obj).GetType()));
        var tmp = obj.AgentID;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(tmp, dest);
        var tmp2 = obj.Ack;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(tmp2, dest);
        var tmp3 = obj.Action;
        // PURCHASE is treated as the default and is never written, so an object holding PURCHASE
        // sends no field 3 at all.
        if(tmp3 != protocolCoreAccount.IAPAction.PURCHASE)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            // Each known member is written as its own numeric value. A value outside the three
            // members, such as one cast from an arbitrary int, reaches the default branch and is
            // passed to ThrowEnumException.
            switch (tmp3)
            {
                case protocolCoreAccount.IAPAction.PURCHASE: ProtoWriter.WriteInt32((int)protocolCoreAccount.IAPAction.PURCHASE, dest); break;
                case protocolCoreAccount.IAPAction.CONFIRM: ProtoWriter.WriteInt32((int)protocolCoreAccount.IAPAction.CONFIRM, dest); break;
                case protocolCoreAccount.IAPAction.PURCHASE_AND_CONFIRM: ProtoWriter.WriteInt32((int)protocolCoreAccount.IAPAction.PURCHASE_AND_CONFIRM, dest); break;
                default: ProtoWriter.ThrowEnumException(dest, tmp3); break;
            }
        }
        var tmp4 = obj.ProductId;
        if((tmp4 != null) && (tmp4 != ""))
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
            ProtoWriter.WriteString(tmp4, dest);
        }
        var tmp5 = obj.AccountId;
        if(tmp5 != (uint)0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(tmp5, dest);
        }
        var tmp6 = obj.OrderId;
        if((tmp6 != null) && (tmp6 != ""))
        {
            ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
            ProtoWriter.WriteString(tmp6, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads the in-app purchase request. Field 3 is converted from its wire integer into the enum
    /// before it is stored.
    /// </summary>
    private static protocolCoreAccount.PRT_IAP_ARG Read(protocolCoreAccount.PRT_IAP_ARG obj, ProtoReader source) {
        int key;
        while((key = source.ReadFieldHeader()) > 0) {
            switch(key) {
                case 1: {
                    if(object.ReferenceEquals(obj, null)) { obj = new protocolCoreAccount.PRT_IAP_ARG(); ProtoReader.NoteObject(obj, source); }
                    var tmp = source.ReadUInt32();
                    obj.AgentID = tmp;
                    break;
                }
                case 2: {
                    if(object.ReferenceEquals(obj, null)) { obj = new protocolCoreAccount.PRT_IAP_ARG(); ProtoReader.NoteObject(obj, source); }
                    var tmp = source.ReadInt32();
                    obj.Ack = tmp;
                    break;
                }
                case 3: {
                    if(object.ReferenceEquals(obj, null)) { obj = new protocolCoreAccount.PRT_IAP_ARG(); ProtoReader.NoteObject(obj, source); }
                    // Wire values are mapped explicitly: 1 becomes PURCHASE, 2 becomes CONFIRM and
                    // 3 becomes PURCHASE_AND_CONFIRM; for example, an incoming 2 sets Action to
                    // CONFIRM.
                    var tmp = source.ReadInt32();
                    protocolCoreAccount.IAPAction tmp2;
                    switch (tmp)
                    {
                        case 1: tmp2 = protocolCoreAccount.IAPAction.PURCHASE; break;
                        case 2: tmp2 = protocolCoreAccount.IAPAction.CONFIRM; break;
                        case 3: tmp2 = protocolCoreAccount.IAPAction.PURCHASE_AND_CONFIRM; break;
                        // Any other number is reported through ThrowEnumException. The default
                        // assignment after that call is there because C# definite assignment
                        // requires tmp2 to be set on every branch before the assignment that
                        // follows.
                        default: source.ThrowEnumException(typeof(protocolCoreAccount.IAPAction), tmp); tmp2 = default(protocolCoreAccount.IAPAction); break;
                    }
                    obj.Action = tmp2;
                    break;
                }
                case 4: {
                    if(object.ReferenceEquals(obj, null)) { obj = new protocolCoreAccount.PRT_IAP_ARG(); ProtoReader.NoteObject(obj, source); }
                    var tmp = source.ReadString();
                    // Null string reads leave ProductId, and OrderId in field 6, unchanged.
                    if (tmp != null) obj.ProductId = tmp;
                    break;
                }
                case 5: {
                    if(object.ReferenceEquals(obj, null)) { obj = new protocolCoreAccount.PRT_IAP_ARG(); ProtoReader.NoteObject(obj, source); }
                    var tmp = source.ReadUInt32();
                    obj.AccountId = tmp;
                    break;
                }
                case 6: {
                    if(object.ReferenceEquals(obj, null)) { obj = new protocolCoreAccount.PRT_IAP_ARG(); ProtoReader.NoteObject(obj, source); }
                    var tmp = source.ReadString();
                    if (tmp != null) obj.OrderId = tmp;
                    break;
                }
                default: {
                    if(object.ReferenceEquals(obj, null)) { obj = new protocolCoreAccount.PRT_IAP_ARG(); ProtoReader.NoteObject(obj, source); }
                    source.AppendExtensionData(obj);
                    break;
                }
            }
        }
        if(object.ReferenceEquals(obj, null)) { obj = new protocolCoreAccount.PRT_IAP_ARG(); ProtoReader.NoteObject(obj, source); }
        return obj;
    }

    /// <summary>
    /// Serialises the list request. AccountId is always written as field 1, and MoneyList becomes a
    /// repeated field 2 with one header per element, so three elements produce three separate
    /// field-2 entries.
    /// </summary>
    private static void Write(protocolCoreAccount.PRT_IAP_CHECK_GET_LIST_ARG obj, ProtoWriter dest) {
        if(((object)obj).GetType() != typeof(protocolCoreAccount.PRT_IAP_CHECK_GET_LIST_ARG)) ThrowUnexpectedSubtype(typeof(protocolCoreAccount.PRT_IAP_CHECK_GET_LIST_ARG), (((object)obj).GetType()));
        var tmp = obj.AccountId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(tmp, dest);
        var tmp2 = obj.MoneyList;
        // A null list writes no field 2, and an empty list also writes nothing, so both arrive the
        // same way.
        if(tmp2 != null)
        {
            foreach (var subitem in tmp2)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                // StartSubItem opens a length-delimited scope and returns a token. The element is
                // written through the Write overload chosen by its static type, and EndSubItem
                // must receive that same token to close the scope and settle the element's length.
                var tok = ProtoWriter.StartSubItem(subitem, dest);
                Write(subitem, dest);
                ProtoWriter.EndSubItem(tok, dest);
            }
        }
        // Extension data is appended after the whole list, so any unknown fields follow all
        // field-2 entries.
        ProtoWriter.AppendExtensionData(obj, dest);
    }
}
