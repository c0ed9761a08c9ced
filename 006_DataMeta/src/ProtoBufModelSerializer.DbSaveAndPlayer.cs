/*
 * Encodes and decodes several protocolDB message types with protobuf-net: a share-load request
 * (read only here), a full save request, a partial save request, full and shared player records,
 * and a two-member enum. Each message Write pushes a key and value for each field to a ProtoWriter
 * in field-number order. Each Read walks field keys from a ProtoReader until none remain, filling
 * a target it creates on the first field. The save request carries a Player as a nested
 * length-delimited sub-item, so its Write and Read call the Player overloads between paired
 * StartSubItem and EndSubItem calls. Unknown field numbers are kept as extension data on read, and
 * the message Writes here end by re-emitting it.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoBufModelSerializer : TypeModel
{
    /// <summary>
    /// Decodes fields 1–4 into the target. When a is non-null the fields merge into that instance;
    /// otherwise one is created on the first field, or after the loop if the payload was empty, so
    /// the method returns a non-null object on every normal path.
    /// </summary>
    private static protocolDB.CMD_LOAD_SHARE_ARG Read(protocolDB.CMD_LOAD_SHARE_ARG a, ProtoReader b)
    {
        // ReadFieldHeader yields the next field number, or 0 when the current message or sub-item
        // is exhausted, which ends the loop. Fields may arrive in any order, and a repeated scalar
        // field overwrites the value read earlier.
        for (int num; (num = b.ReadFieldHeader()) > 0;)
        {
            switch (num)
            {
                case 1:
                    // Each case repeats this lazy creation so the object exists before its first
                    // property is set. NoteObject registers the new instance with the reader
                    // before any of its fields are assigned.
                    if (a == null)
                    {
                        protocolDB.CMD_LOAD_SHARE_ARG cmd_LOAD_SHARE_ARG = new protocolDB.CMD_LOAD_SHARE_ARG();
                        ProtoReader.NoteObject(cmd_LOAD_SHARE_ARG, b);
                        a = cmd_LOAD_SHARE_ARG;
                    }
                    // Field 1 is a varint decoded as unsigned 32-bit.
                    a.AgentID = b.ReadUInt32();
                    break;
                case 2:
                    if (a == null)
                    {
                        protocolDB.CMD_LOAD_SHARE_ARG cmd_LOAD_SHARE_ARG2 = new protocolDB.CMD_LOAD_SHARE_ARG();
                        ProtoReader.NoteObject(cmd_LOAD_SHARE_ARG2, b);
                        a = cmd_LOAD_SHARE_ARG2;
                    }
                    a.AccountId = b.ReadUInt32();
                    break;
                case 3:
                    if (a == null)
                    {
                        protocolDB.CMD_LOAD_SHARE_ARG cmd_LOAD_SHARE_ARG3 = new protocolDB.CMD_LOAD_SHARE_ARG();
                        ProtoReader.NoteObject(cmd_LOAD_SHARE_ARG3, b);
                        a = cmd_LOAD_SHARE_ARG3;
                    }
                    {
                        string text = b.ReadString();
                        // The null guard keeps an existing Act on a merged instance from being
                        // replaced with null.
                        if (text != null)
                        {
                            a.Act = text;
                        }
                    }
                    break;
                case 4:
                    if (a == null)
                    {
                        protocolDB.CMD_LOAD_SHARE_ARG cmd_LOAD_SHARE_ARG4 = new protocolDB.CMD_LOAD_SHARE_ARG();
                        ProtoReader.NoteObject(cmd_LOAD_SHARE_ARG4, b);
                        a = cmd_LOAD_SHARE_ARG4;
                    }
                    {
                        string text = b.ReadString();
                        // Same guard as for Act, applied to ExtraData.
                        if (text != null)
                        {
                            a.ExtraData = text;
                        }
                    }
                    break;
                // An unrecognised field number, for example 5, is not discarded. It is stored on
                // the object as extension data so a later Write of the same object can re-emit it.
                default:
                    if (a == null)
                    {
                        protocolDB.CMD_LOAD_SHARE_ARG cmd_LOAD_SHARE_ARG5 = new protocolDB.CMD_LOAD_SHARE_ARG();
                        ProtoReader.NoteObject(cmd_LOAD_SHARE_ARG5, b);
                        a = cmd_LOAD_SHARE_ARG5;
                    }
                    b.AppendExtensionData(a);
                    break;
            }
        }
        // A payload with zero fields never enters the switch, so this produces a
        // default-constructed instance instead of returning null.
        if (a == null)
        {
            protocolDB.CMD_LOAD_SHARE_ARG cmd_LOAD_SHARE_ARG6 = new protocolDB.CMD_LOAD_SHARE_ARG();
            ProtoReader.NoteObject(cmd_LOAD_SHARE_ARG6, b);
            a = cmd_LOAD_SHARE_ARG6;
        }
        return a;
    }
    /// <summary>
    /// Encodes a save request. Fields 1 and 3–7 are always written even when zero, so a reader
    /// always sees them. Field 2, the player record, is omitted when null.
    /// </summary>
    private static void Write(protocolDB.CMD_SAVE_ARG a, ProtoWriter b)
    {
        // Only the exact declared type is accepted. A derived instance makes
        // ThrowUnexpectedSubtype throw before any bytes are written, because only this type's
        // fields are encoded here.
        if (a.GetType() != typeof(protocolDB.CMD_SAVE_ARG))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(protocolDB.CMD_SAVE_ARG), a.GetType());
        }
        uint agentID = a.AgentID;
        // A field key packs the number and wire type into one varint: field 1 with Variant gives
        // (1<<3)|0 = 8, a single byte.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteUInt32(agentID, b);
        protocolDB.Player playerData = a.PlayerData;
        if (playerData != null)
        {
            // WireType.String marks a length-delimited payload, with key (2<<3)|2 = 18.
            // StartSubItem opens the nested scope, the Player overload writes the inner fields,
            // and EndSubItem closes the scope with the token. The three calls must stay paired in
            // this order.
            ProtoWriter.WriteFieldHeader(2, WireType.String, b);
            SubItemToken token = ProtoWriter.StartSubItem(playerData, b);
            Write(playerData, b);
            ProtoWriter.EndSubItem(token, b);
        }
        int callBackType = a.CallBackType;
        // Int32 fields use plain varint, not zigzag. A negative CallBackType such as -1 is
        // sign-extended and takes ten bytes, while 0..127 takes one.
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
        ProtoWriter.WriteInt32(callBackType, b);
        int callBackValue = a.CallBackValue1;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
        ProtoWriter.WriteInt32(callBackValue, b);
        int callBackValue2 = a.CallBackValue2;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
        ProtoWriter.WriteInt32(callBackValue2, b);
        int randAccessCode = a.RandAccessCode;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
        ProtoWriter.WriteInt32(randAccessCode, b);
        int netVipSeq = a.NetVipSeq;
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
        ProtoWriter.WriteInt32(netVipSeq, b);
        // Unknown fields captured when this object was read are re-emitted after the known fields.
        ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Decodes a save request into a, which is created on demand. Scalar fields overwrite the
    /// current values, and the nested player record merges into any existing PlayerData.
    /// </summary>
    private static protocolDB.CMD_SAVE_ARG Read(protocolDB.CMD_SAVE_ARG a, ProtoReader b)
    {
        for (int num; (num = b.ReadFieldHeader()) > 0;)
        {
            switch (num)
            {
                case 1:
                    if (a == null)
                    {
                        protocolDB.CMD_SAVE_ARG cmd_SAVE_ARG = new protocolDB.CMD_SAVE_ARG();
                        ProtoReader.NoteObject(cmd_SAVE_ARG, b);
                        a = cmd_SAVE_ARG;
                    }
                    a.AgentID = b.ReadUInt32();
                    break;
                case 2:
                    if (a == null)
                    {
                        protocolDB.CMD_SAVE_ARG cmd_SAVE_ARG2 = new protocolDB.CMD_SAVE_ARG();
                        ProtoReader.NoteObject(cmd_SAVE_ARG2, b);
                        a = cmd_SAVE_ARG2;
                    }
                    {
                        // The current PlayerData, possibly null, is passed in so the nested
                        // message merges into it instead of replacing it. If field 2 appears
                        // twice, the second occurrence adds to or overwrites fields of the first.
                        protocolDB.Player playerData = a.PlayerData;
                        // StartSubItem reads the length prefix and bounds the reader to that many
                        // bytes. The nested Read's ReadFieldHeader therefore returns 0 at the
                        // sub-item's end, and EndSubItem restores the outer scope.
                        SubItemToken token = ProtoReader.StartSubItem(b);
                        protocolDB.Player player = Read(playerData, b);
                        ProtoReader.EndSubItem(token, b);
                        protocolDB.Player player2 = player;
                        // Read(Player) in this file returns a non-null instance, so PlayerData
                        // ends up as the merged or newly created record.
                        if (player2 != null)
                        {
                            a.PlayerData = player2;
                        }
                    }
                    break;
                case 3:
                    if (a == null)
                    {
                        protocolDB.CMD_SAVE_ARG cmd_SAVE_ARG3 = new protocolDB.CMD_SAVE_ARG();
                        ProtoReader.NoteObject(cmd_SAVE_ARG3, b);
                        a = cmd_SAVE_ARG3;
                    }
                    // This varint decode matches WriteInt32 on the write side, so the ten-byte
                    // encoding of -1 comes back as -1.
                    a.CallBackType = b.ReadInt32();
                    break;
                case 4:
                    if (a == null)
                    {
                        protocolDB.CMD_SAVE_ARG cmd_SAVE_ARG4 = new protocolDB.CMD_SAVE_ARG();
                        ProtoReader.NoteObject(cmd_SAVE_ARG4, b);
                        a = cmd_SAVE_ARG4;
                    }
                    a.CallBackValue1 = b.ReadInt32();
                    break;
                case 5:
                    if (a == null)
                    {
                        protocolDB.CMD_SAVE_ARG cmd_SAVE_ARG5 = new protocolDB.CMD_SAVE_ARG();
                        ProtoReader.NoteObject(cmd_SAVE_ARG5, b);
                        a = cmd_SAVE_ARG5;
                    }
                    a.CallBackValue2 = b.ReadInt32();
                    break;
                case 6:
                    if (a == null)
                    {
                        protocolDB.CMD_SAVE_ARG cmd_SAVE_ARG6 = new protocolDB.CMD_SAVE_ARG();
                        ProtoReader.NoteObject(cmd_SAVE_ARG6, b);
                        a = cmd_SAVE_ARG6;
                    }
                    a.RandAccessCode = b.ReadInt32();
                    break;
                case 7:
                    if (a == null)
                    {
                        protocolDB.CMD_SAVE_ARG cmd_SAVE_ARG7 = new protocolDB.CMD_SAVE_ARG();
                        ProtoReader.NoteObject(cmd_SAVE_ARG7, b);
                        a = cmd_SAVE_ARG7;
                    }
                    // Field 7 is the last known field. Numbers from 8 upward go to the default
                    // branch.
                    a.NetVipSeq = b.ReadInt32();
                    break;
                default:
                    if (a == null)
                    {
                        protocolDB.CMD_SAVE_ARG cmd_SAVE_ARG8 = new protocolDB.CMD_SAVE_ARG();
                        ProtoReader.NoteObject(cmd_SAVE_ARG8, b);
                        a = cmd_SAVE_ARG8;
                    }
                    // Unrecognised fields are kept as extension data rather than skipped.
                    b.AppendExtensionData(a);
                    break;
            }
        }
        // An empty payload still yields a fresh instance rather than null.
        if (a == null)
        {
            protocolDB.CMD_SAVE_ARG cmd_SAVE_ARG9 = new protocolDB.CMD_SAVE_ARG();
            ProtoReader.NoteObject(cmd_SAVE_ARG9, b);
            a = cmd_SAVE_ARG9;
        }
        return a;
    }
    /// <summary>
    /// Fields 1 and 2 are always written. Fields 3–8 are written only when non-zero, so zero is
    /// encoded by absence. Example: with Level 0 and Exp 500, only keys for fields 1, 2 and 4 are
    /// emitted.
    /// </summary>
    private static void Write(protocolDB.CMD_SAVE_PART_ARG a, ProtoWriter b)
    {
        if (a.GetType() != typeof(protocolDB.CMD_SAVE_PART_ARG))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(protocolDB.CMD_SAVE_PART_ARG), a.GetType());
        }
        uint agentID = a.AgentID;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteUInt32(agentID, b);
        // Id is written even when 0, unlike the fields that follow.
        uint id = a.Id;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
        ProtoWriter.WriteUInt32(id, b);
        uint level = a.Level;
        // Skipping zero means the decoder cannot tell 0 from a field that was never sent. Both
        // leave Level at whatever the target already holds.
        if (level != 0u)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
            ProtoWriter.WriteUInt32(level, b);
        }
        ulong exp = a.Exp;
        if (exp != 0uL)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
            ProtoWriter.WriteUInt64(exp, b);
        }
        int vipPoint = a.VipPoint;
        if (vipPoint != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
            ProtoWriter.WriteInt32(vipPoint, b);
        }
        ulong points = a.Points;
        // Exp, Points and FreePoints are unsigned 64-bit varints, so values above 2^63 still
        // encode without sign handling, using up to ten bytes.
        if (points != 0uL)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
            ProtoWriter.WriteUInt64(points, b);
        }
        ulong freePoints = a.FreePoints;
        if (freePoints != 0uL)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
            ProtoWriter.WriteUInt64(freePoints, b);
        }
        long updateTime = a.UpdateTime;
        // UpdateTime is signed 64-bit. Zero is omitted entirely, and a negative value would take
        // ten bytes.
        if (updateTime != 0L)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
            ProtoWriter.WriteInt64(updateTime, b);
        }
        ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Mirrors the partial-save writer. Fields 3–8 that were dropped for being zero are never
    /// visited, so merging into a populated object keeps its earlier values for them. For example,
    /// a prior Level of 7 survives a write that carried Level 0.
    /// </summary>
    private static protocolDB.CMD_SAVE_PART_ARG Read(protocolDB.CMD_SAVE_PART_ARG a, ProtoReader b)
    {
        for (int num; (num = b.ReadFieldHeader()) > 0;)
        {
            switch (num)
            {
                case 1:
                    if (a == null)
                    {
                        protocolDB.CMD_SAVE_PART_ARG cmd_SAVE_PART_ARG = new protocolDB.CMD_SAVE_PART_ARG();
                        ProtoReader.NoteObject(cmd_SAVE_PART_ARG, b);
                        a = cmd_SAVE_PART_ARG;
                    }
                    a.AgentID = b.ReadUInt32();
                    break;
                case 2:
                    if (a == null)
                    {
                        protocolDB.CMD_SAVE_PART_ARG cmd_SAVE_PART_ARG2 = new protocolDB.CMD_SAVE_PART_ARG();
                        ProtoReader.NoteObject(cmd_SAVE_PART_ARG2, b);
                        a = cmd_SAVE_PART_ARG2;
                    }
                    a.Id = b.ReadUInt32();
                    break;
                case 3:
                    if (a == null)
                    {
                        protocolDB.CMD_SAVE_PART_ARG cmd_SAVE_PART_ARG3 = new protocolDB.CMD_SAVE_PART_ARG();
                        ProtoReader.NoteObject(cmd_SAVE_PART_ARG3, b);
                        a = cmd_SAVE_PART_ARG3;
                    }
                    // Level is present only when the writer saw a non-zero value.
                    a.Level = b.ReadUInt32();
                    break;
                case 4:
                    if (a == null)
                    {
                        protocolDB.CMD_SAVE_PART_ARG cmd_SAVE_PART_ARG4 = new protocolDB.CMD_SAVE_PART_ARG();
                        ProtoReader.NoteObject(cmd_SAVE_PART_ARG4, b);
                        a = cmd_SAVE_PART_ARG4;
                    }
                    a.Exp = b.ReadUInt64();
                    break;
                case 5:
                    if (a == null)
                    {
                        protocolDB.CMD_SAVE_PART_ARG cmd_SAVE_PART_ARG5 = new protocolDB.CMD_SAVE_PART_ARG();
                        ProtoReader.NoteObject(cmd_SAVE_PART_ARG5, b);
                        a = cmd_SAVE_PART_ARG5;
                    }
                    a.VipPoint = b.ReadInt32();
                    break;
                case 6:
                    if (a == null)
                    {
                        protocolDB.CMD_SAVE_PART_ARG cmd_SAVE_PART_ARG6 = new protocolDB.CMD_SAVE_PART_ARG();
                        ProtoReader.NoteObject(cmd_SAVE_PART_ARG6, b);
                        a = cmd_SAVE_PART_ARG6;
                    }
                    a.Points = b.ReadUInt64();
                    break;
                case 7:
                    if (a == null)
                    {
                        protocolDB.CMD_SAVE_PART_ARG cmd_SAVE_PART_ARG7 = new protocolDB.CMD_SAVE_PART_ARG();
                        ProtoReader.NoteObject(cmd_SAVE_PART_ARG7, b);
                        a = cmd_SAVE_PART_ARG7;
                    }
                    a.FreePoints = b.ReadUInt64();
                    break;
                case 8:
                    if (a == null)
                    {
                        protocolDB.CMD_SAVE_PART_ARG cmd_SAVE_PART_ARG8 = new protocolDB.CMD_SAVE_PART_ARG();
                        ProtoReader.NoteObject(cmd_SAVE_PART_ARG8, b);
                        a = cmd_SAVE_PART_ARG8;
                    }
                    // UpdateTime is decoded as signed 64-bit, matching WriteInt64.
                    a.UpdateTime = b.ReadInt64();
                    break;
                // Field numbers from 9 upward are stored as extension data on the object.
                default:
                    if (a == null)
                    {
                        protocolDB.CMD_SAVE_PART_ARG cmd_SAVE_PART_ARG9 = new protocolDB.CMD_SAVE_PART_ARG();
                        ProtoReader.NoteObject(cmd_SAVE_PART_ARG9, b);
                        a = cmd_SAVE_PART_ARG9;
                    }
                    b.AppendExtensionData(a);
                    break;
            }
        }
        if (a == null)
        {
            protocolDB.CMD_SAVE_PART_ARG cmd_SAVE_PART_ARG10 = new protocolDB.CMD_SAVE_PART_ARG();
            ProtoReader.NoteObject(cmd_SAVE_PART_ARG10, b);
            a = cmd_SAVE_PART_ARG10;
        }
        return a;
    }
    /// <summary>
    /// Encodes a full player record. Fields 1, 2 and 4–11 are always written. Name (3) and Data
    /// (12) are written only when non-null, and Apps (13) and DataSize (14) only when non-zero. The
    /// record is also emitted as the nested field 2 of the save request.
    /// </summary>
    private static void Write(protocolDB.Player a, ProtoWriter b)
    {
        // A subtype of Player is rejected here as well, including when this method is reached from
        // the save-request writer.
        if (a.GetType() != typeof(protocolDB.Player))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(protocolDB.Player), a.GetType());
        }
        uint id = a.Id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteUInt32(id, b);
        uint accountId = a.AccountId;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
        ProtoWriter.WriteUInt32(accountId, b);
        string name = a.Name;
        if (name != null)
        {
            // The key for field 3 as length-delimited is (3<<3)|2 = 26. The string follows as a
            // length-prefixed UTF-8 payload.
            ProtoWriter.WriteFieldHeader(3, WireType.String, b);
            ProtoWriter.WriteString(name, b);
        }
        uint flag = a.Flag;
        // Flag and GmLevel are always emitted, even at 0.
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
        ProtoWriter.WriteUInt32(flag, b);
        uint gmLevel = a.GmLevel;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
        ProtoWriter.WriteUInt32(gmLevel, b);
        uint level = a.Level;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
        ProtoWriter.WriteUInt32(level, b);
        ulong exp = a.Exp;
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
        ProtoWriter.WriteUInt64(exp, b);
        int vipPoint = a.VipPoint;
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
        ProtoWriter.WriteInt32(vipPoint, b);
        ulong points = a.Points;
        ProtoWriter.WriteFieldHeader(9, WireType.Variant, b);
        ProtoWriter.WriteUInt64(points, b);
        ulong freePoints = a.FreePoints;
        ProtoWriter.WriteFieldHeader(10, WireType.Variant, b);
        ProtoWriter.WriteUInt64(freePoints, b);
        long updateTime = a.UpdateTime;
        ProtoWriter.WriteFieldHeader(11, WireType.Variant, b);
        ProtoWriter.WriteInt64(updateTime, b);
        byte[] data = a.Data;
        if (data != null)
        {
            // The array is written as one length-delimited field with key (12<<3)|2 = 98. An empty
            // but non-null array still writes the key and a zero length, which differs from null,
            // where no key is written.
            ProtoWriter.WriteFieldHeader(12, WireType.String, b);
            ProtoWriter.WriteBytes(data, b);
        }
        int apps = a.Apps;
        // Apps and DataSize use the same skip-on-zero rule as the partial-save fields. A reader
        // leaves a merged target's existing value in place when they are absent.
        if (apps != 0)
        {
            ProtoWriter.WriteFieldHeader(13, WireType.Variant, b);
            ProtoWriter.WriteInt32(apps, b);
        }
        uint dataSize = a.DataSize;
        if (dataSize != 0u)
        {
            ProtoWriter.WriteFieldHeader(14, WireType.Variant, b);
            ProtoWriter.WriteUInt32(dataSize, b);
        }
        ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Decodes a player record, both at top level and inside the save request's sub-item. An empty
    /// sub-item still produces an instance.
    /// </summary>
    private static protocolDB.Player Read(protocolDB.Player a, ProtoReader b)
    {
        for (int num; (num = b.ReadFieldHeader()) > 0;)
        {
            switch (num)
            {
                case 1:
                    if (a == null)
                    {
                        protocolDB.Player player = new protocolDB.Player();
                        ProtoReader.NoteObject(player, b);
                        a = player;
                    }
                    a.Id = b.ReadUInt32();
                    break;
                case 2:
                    if (a == null)
                    {
                        protocolDB.Player player2 = new protocolDB.Player();
                        ProtoReader.NoteObject(player2, b);
                        a = player2;
                    }
                    a.AccountId = b.ReadUInt32();
                    break;
                case 3:
                    if (a == null)
                    {
                        protocolDB.Player player3 = new protocolDB.Player();
                        ProtoReader.NoteObject(player3, b);
                        a = player3;
                    }
                    {
                        // The null guard keeps an existing Name when merging.
                        string text = b.ReadString();
                        if (text != null)
                        {
                            a.Name = text;
                        }
                    }
                    break;
                case 4:
                    if (a == null)
                    {
                        protocolDB.Player player4 = new protocolDB.Player();
                        ProtoReader.NoteObject(player4, b);
                        a = player4;
                    }
                    a.Flag = b.ReadUInt32();
                    break;
                case 5:
                    if (a == null)
                    {
                        protocolDB.Player player5 = new protocolDB.Player();
                        ProtoReader.NoteObject(player5, b);
                        a = player5;
                    }
                    a.GmLevel = b.ReadUInt32();
                    break;
                case 6:
                    if (a == null)
                    {
                        protocolDB.Player player6 = new protocolDB.Player();
                        ProtoReader.NoteObject(player6, b);
                        a = player6;
                    }
                    a.Level = b.ReadUInt32();
                    break;
                case 7:
                    if (a == null)
                    {
                        protocolDB.Player player7 = new protocolDB.Player();
                        ProtoReader.NoteObject(player7, b);
                        a = player7;
                    }
                    a.Exp = b.ReadUInt64();
                    break;
                case 8:
                    if (a == null)
                    {
                        protocolDB.Player player8 = new protocolDB.Player();
                        ProtoReader.NoteObject(player8, b);
                        a = player8;
                    }
                    a.VipPoint = b.ReadInt32();
                    break;
                case 9:
                    if (a == null)
                    {
                        protocolDB.Player player9 = new protocolDB.Player();
                        ProtoReader.NoteObject(player9, b);
                        a = player9;
                    }
                    a.Points = b.ReadUInt64();
                    break;
                case 10:
                    if (a == null)
                    {
                        protocolDB.Player player10 = new protocolDB.Player();
                        ProtoReader.NoteObject(player10, b);
                        a = player10;
                    }
                    a.FreePoints = b.ReadUInt64();
                    break;
                case 11:
                    if (a == null)
                    {
                        protocolDB.Player player11 = new protocolDB.Player();
                        ProtoReader.NoteObject(player11, b);
                        a = player11;
                    }
                    a.UpdateTime = b.ReadInt64();
                    break;
                case 12:
                    if (a == null)
                    {
                        protocolDB.Player player12 = new protocolDB.Player();
                        ProtoReader.NoteObject(player12, b);
                        a = player12;
                    }
                    {
                        // AppendBytes concatenates the incoming payload onto the existing Data
                        // rather than replacing it. Merging into a Player whose Data is {1,2} with
                        // a field carrying {3} yields {1,2,3}; when Data is null, the result is
                        // just the new bytes.
                        byte[] array = ProtoReader.AppendBytes(a.Data, b);
                        if (array != null)
                        {
                            a.Data = array;
                        }
                    }
                    break;
                case 13:
                    if (a == null)
                    {
                        protocolDB.Player player13 = new protocolDB.Player();
                        ProtoReader.NoteObject(player13, b);
                        a = player13;
                    }
                    a.Apps = b.ReadInt32();
                    break;
                case 14:
                    if (a == null)
                    {
                        protocolDB.Player player14 = new protocolDB.Player();
                        ProtoReader.NoteObject(player14, b);
                        a = player14;
                    }
                    // DataSize is read as its own field, and this method does not compare it with
                    // the length of Data.
                    a.DataSize = b.ReadUInt32();
                    break;
                // Field numbers from 15 upward land here and are stored as extension data.
                default:
                    if (a == null)
                    {
                        protocolDB.Player player15 = new protocolDB.Player();
                        ProtoReader.NoteObject(player15, b);
                        a = player15;
                    }
                    b.AppendExtensionData(a);
                    break;
            }
        }
        if (a == null)
        {
            protocolDB.Player player16 = new protocolDB.Player();
            ProtoReader.NoteObject(player16, b);
            a = player16;
        }
        return a;
    }
    /// <summary>
    /// Encodes a reduced player record. It uses the same field numbers and wire types as Player for
    /// fields 1–10, and every field but Name is always written, even when zero.
    /// </summary>
    private static void Write(protocolDB.PlayerShare a, ProtoWriter b)
    {
        if (a.GetType() != typeof(protocolDB.PlayerShare))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(protocolDB.PlayerShare), a.GetType());
        }
        uint id = a.Id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteUInt32(id, b);
        uint accountId = a.AccountId;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
        ProtoWriter.WriteUInt32(accountId, b);
        string name = a.Name;
        // A null Name is omitted, and its field key is never written.
        if (name != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, b);
            ProtoWriter.WriteString(name, b);
        }
        uint flag = a.Flag;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
        ProtoWriter.WriteUInt32(flag, b);
        uint gmLevel = a.GmLevel;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
        ProtoWriter.WriteUInt32(gmLevel, b);
        uint level = a.Level;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
        ProtoWriter.WriteUInt32(level, b);
        ulong exp = a.Exp;
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
        ProtoWriter.WriteUInt64(exp, b);
        int vipPoint = a.VipPoint;
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
        ProtoWriter.WriteInt32(vipPoint, b);
        ulong points = a.Points;
        ProtoWriter.WriteFieldHeader(9, WireType.Variant, b);
        ProtoWriter.WriteUInt64(points, b);
        ulong freePoints = a.FreePoints;
        ProtoWriter.WriteFieldHeader(10, WireType.Variant, b);
        ProtoWriter.WriteUInt64(freePoints, b);
        // Extension data follows field 10, so fields 11 and up that were captured on read reappear
        // here.
        ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Decodes the reduced record. There are no cases for 11 and above, so UpdateTime, Data, Apps
    /// or DataSize in a Player encoding fall into the default branch and are kept as extension
    /// data.
    /// </summary>
    private static protocolDB.PlayerShare Read(protocolDB.PlayerShare a, ProtoReader b)
    {
        for (int num; (num = b.ReadFieldHeader()) > 0;)
        {
            switch (num)
            {
                case 1:
                    if (a == null)
                    {
                        protocolDB.PlayerShare playerShare = new protocolDB.PlayerShare();
                        ProtoReader.NoteObject(playerShare, b);
                        a = playerShare;
                    }
                    a.Id = b.ReadUInt32();
                    break;
                case 2:
                    if (a == null)
                    {
                        protocolDB.PlayerShare playerShare2 = new protocolDB.PlayerShare();
                        ProtoReader.NoteObject(playerShare2, b);
                        a = playerShare2;
                    }
                    a.AccountId = b.ReadUInt32();
                    break;
                case 3:
                    if (a == null)
                    {
                        protocolDB.PlayerShare playerShare3 = new protocolDB.PlayerShare();
                        ProtoReader.NoteObject(playerShare3, b);
                        a = playerShare3;
                    }
                    {
                        string text = b.ReadString();
                        if (text != null)
                        {
                            a.Name = text;
                        }
                    }
                    break;
                case 4:
                    if (a == null)
                    {
                        protocolDB.PlayerShare playerShare4 = new protocolDB.PlayerShare();
                        ProtoReader.NoteObject(playerShare4, b);
                        a = playerShare4;
                    }
                    a.Flag = b.ReadUInt32();
                    break;
                case 5:
                    if (a == null)
                    {
                        protocolDB.PlayerShare playerShare5 = new protocolDB.PlayerShare();
                        ProtoReader.NoteObject(playerShare5, b);
                        a = playerShare5;
                    }
                    a.GmLevel = b.ReadUInt32();
                    break;
                case 6:
                    if (a == null)
                    {
                        protocolDB.PlayerShare playerShare6 = new protocolDB.PlayerShare();
                        ProtoReader.NoteObject(playerShare6, b);
                        a = playerShare6;
                    }
                    a.Level = b.ReadUInt32();
                    break;
                case 7:
                    if (a == null)
                    {
                        protocolDB.PlayerShare playerShare7 = new protocolDB.PlayerShare();
                        ProtoReader.NoteObject(playerShare7, b);
                        a = playerShare7;
                    }
                    a.Exp = b.ReadUInt64();
                    break;
                case 8:
                    if (a == null)
                    {
                        protocolDB.PlayerShare playerShare8 = new protocolDB.PlayerShare();
                        ProtoReader.NoteObject(playerShare8, b);
                        a = playerShare8;
                    }
                    a.VipPoint = b.ReadInt32();
                    break;
                case 9:
                    if (a == null)
                    {
                        protocolDB.PlayerShare playerShare9 = new protocolDB.PlayerShare();
                        ProtoReader.NoteObject(playerShare9, b);
                        a = playerShare9;
                    }
                    // Points and FreePoints are unsigned 64-bit varints, matching the writer.
                    a.Points = b.ReadUInt64();
                    break;
                case 10:
                    if (a == null)
                    {
                        protocolDB.PlayerShare playerShare10 = new protocolDB.PlayerShare();
                        ProtoReader.NoteObject(playerShare10, b);
                        a = playerShare10;
                    }
                    a.FreePoints = b.ReadUInt64();
                    break;
                // Any field number outside 1–10 is preserved as extension data on the instance.
                default:
                    if (a == null)
                    {
                        protocolDB.PlayerShare playerShare11 = new protocolDB.PlayerShare();
                        ProtoReader.NoteObject(playerShare11, b);
                        a = playerShare11;
                    }
                    b.AppendExtensionData(a);
                    break;
            }
        }
        if (a == null)
        {
            protocolDB.PlayerShare playerShare12 = new protocolDB.PlayerShare();
            ProtoReader.NoteObject(playerShare12, b);
            a = playerShare12;
        }
        return a;
    }
    /// <summary>
    /// Enum members are not written by ordinal. PRT_LOAD goes out as 1001 and PRT_LOAD_SHARE as
    /// 1002, both under field key 1 as Variant.
    /// </summary>
    private static void Write(protocolDB.Prt a, ProtoWriter b)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        if (a == protocolDB.Prt.PRT_LOAD)
        {
            // 1001 encodes as the two-byte varint 0xE9 0x07.
            ProtoWriter.WriteInt32(1001, b);
        }
        else if (a == protocolDB.Prt.PRT_LOAD_SHARE)
        {
            ProtoWriter.WriteInt32(1002, b);
        }
        else
        {
            // Any other value, such as an integer cast to Prt outside the two members, throws here
            // after the field key has already been written.
            ProtoWriter.ThrowEnumException(b, a);
        }
    }
    /// <summary>
    /// Reads the raw int32 and maps 1001 and 1002 back to the two members. The mapping must stay in
    /// step with the Write overload above.
    /// </summary>
    private static protocolDB.Prt Read(protocolDB.Prt a, ProtoReader b)
    {
        protocolDB.Prt result = default(protocolDB.Prt);
        int num = b.ReadInt32();
        if (num != 1001)
        {
            if (num != 1002)
            {
                // An unknown number, such as 0 or 1003, throws rather than producing the enum's
                // default.
                b.ThrowEnumException(typeof(protocolDB.Prt), num);
            }
            else
            {
                result = protocolDB.Prt.PRT_LOAD_SHARE;
            }
        }
        else
        {
            result = protocolDB.Prt.PRT_LOAD;
        }
        return result;
    }
}
