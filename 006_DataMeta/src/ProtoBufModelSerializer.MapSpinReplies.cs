/*
 * Converts several spin and slot reply messages, plus one nested reward-block entry, to and from
 * the protocol buffers wire format using protobuf-net's ProtoReader and ProtoWriter. Each Write
 * method first rejects subclasses. It then emits fields in ascending field-number order, skipping
 * most zero or null values, and ends by replaying any unknown fields stored on the object. Each
 * Read method loops over field headers until the reader reports the end of the current message,
 * creating its target instance on first need, and stores unrecognised fields as extension data so
 * a later Write passes them on. PRT_SPIN2_ARG holds a repeated list of reward-block entries, so
 * its Write and Read call the entry's own Write and Read inside sub-item tokens that bound each
 * length-prefixed element.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoBufModelSerializer : TypeModel
{
    #region Read/Write methods

    /// <summary>
    /// Reads field 1 as a signed 32-bit varint into ResultSelLR and field 2 as an unsigned 64-bit
    /// varint into ResultWinMoney. When obj is passed in, fields present in the data overwrite its
    /// values and absent ones are left unchanged, which gives protobuf merge semantics; when obj is
    /// null a new instance is returned.
    /// </summary>
    private static protocolMap.PRT_SM_BBS_ARG Read(protocolMap.PRT_SM_BBS_ARG obj, ProtoReader reader)
    {
        int field;
        // ReadFieldHeader returns 0 at the end of the message or of the current sub-item, which
        // ends the loop; every iteration must consume exactly the value whose header it read, or
        // the next header would be parsed from the middle of a value.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            // The nested if/else chain is a dispatch on field number: field 1 reaches the outer
            // else at the bottom, field 2 the inner else, and every other number the
            // extension-data branch.
            if (field != 1)
            {
                if (field != 2)
                {
                    // The instance is created only when first needed and is registered with the
                    // reader through NoteObject right away, before any value is assigned to it.
                    if (obj == null)
                    {
                        obj = new protocolMap.PRT_SM_BBS_ARG();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    // Unknown field numbers are not discarded but copied into the object's
                    // extension storage, so a read-then-write round trip keeps them through
                    // AppendExtensionData in the matching Write.
                    reader.AppendExtensionData(obj);
                }
                else
                {
                    if (obj == null)
                    {
                        obj = new protocolMap.PRT_SM_BBS_ARG();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    ulong resultWinMoney = reader.ReadUInt64();
                    obj.ResultWinMoney = resultWinMoney;
                }
            }
            else
            {
                if (obj == null)
                {
                    obj = new protocolMap.PRT_SM_BBS_ARG();
                    ProtoReader.NoteObject(obj, reader);
                }
                // ReadInt32 must match the writer's WriteInt32: a negative value such as -1,
                // written as a sign-extended ten-byte varint, decodes back to -1 here.
                int resultSelLR = reader.ReadInt32();
                obj.ResultSelLR = resultSelLR;
            }
        }
        // Reached when obj came in null and the message had no fields at all, so an empty payload
        // still yields a default instance rather than null.
        if (obj == null)
        {
            obj = new protocolMap.PRT_SM_BBS_ARG();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// obj must not be null, because GetType is called on it first. Fields go out in order 1 to 9.
    /// Field 1 is written even when zero, while fields 2 to 9 are omitted at zero (or at null for
    /// the byte array), so a reader sees them as absent and leaves its own property unchanged.
    /// </summary>
    private static void Write(protocolMap.PRT_SPIN_SLOT_ARG obj, ProtoWriter writer)
    {
        // The exact-type check makes a derived instance throw instead of being written with only
        // the base fields, since this method writes no members beyond the nine listed.
        if (obj.GetType() != typeof(protocolMap.PRT_SPIN_SLOT_ARG))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.PRT_SPIN_SLOT_ARG), obj.GetType());
        }
        ulong rewardMoney = obj.RewardMoney;
        // A header byte is (field << 3) | wire type: field 1 with Variant (0) gives 0x08, and a
        // RewardMoney of 300 then follows as the varint bytes 0xAC 0x02. Zero is still emitted
        // here, as 0x08 0x00.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt64(rewardMoney, writer);
        int rawDataType = obj.RawDataType;
        // Only exactly zero is skipped; a negative value is written and, as a 32-bit varint,
        // sign-extends to ten bytes, so -1 costs ten bytes plus the header.
        if (rawDataType != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(rawDataType, writer);
        }
        int reelGridIndex = obj.ReelGridIndex;
        if (reelGridIndex != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(reelGridIndex, writer);
        }
        byte[] rawID = obj.RawID;
        // Only null suppresses field 4: an empty array is still written, as header 0x22 (field 4,
        // length-delimited) followed by a zero length byte.
        if (rawID != null)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteBytes(rawID, writer);
        }
        int rewardEffType = obj.RewardEffType;
        if (rewardEffType != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(rewardEffType, writer);
        }
        int rewardEffExtValue = obj.RewardEffExtValue;
        if (rewardEffExtValue != 0)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteInt32(rewardEffExtValue, writer);
        }
        int jokerPos = obj.JokerPos;
        if (jokerPos != 0)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteInt32(jokerPos, writer);
        }
        uint resultAnnoID = obj.ResultAnnoID;
        // ResultAnnoID is unsigned, so it uses WriteUInt32 and compares against 0u; values above
        // int.MaxValue stay positive varints of at most five bytes.
        if (resultAnnoID != 0u)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(resultAnnoID, writer);
        }
        int eventItemPos = obj.EventItemPos;
        if (eventItemPos != 0)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
            ProtoWriter.WriteInt32(eventItemPos, writer);
        }
        // Unknown fields captured by an earlier Read are emitted after the known ones, so the
        // output keeps them even though this code does not interpret them.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Mirrors the Write above: the nested if/else chain acts as a switch over fields 1 to 9, each
    /// decoded with the same integer width and signedness that Write used, and its innermost branch
    /// catches every other number. Changing a field number here without the same change in Write
    /// would send round-tripped values into the wrong property or into extension data.
    /// </summary>
    private static protocolMap.PRT_SPIN_SLOT_ARG Read(protocolMap.PRT_SPIN_SLOT_ARG obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            ulong rewardMoney;
            int value;
            if (field != 1)
            {
                if (field != 2)
                {
                    if (field != 3)
                    {
                        if (field != 4)
                        {
                            if (field != 5)
                            {
                                if (field != 6)
                                {
                                    if (field != 7)
                                    {
                                        if (field != 8)
                                        {
                                            if (field != 9)
                                            {
                                                if (obj == null)
                                                {
                                                    obj = new protocolMap.PRT_SPIN_SLOT_ARG();
                                                    ProtoReader.NoteObject(obj, reader);
                                                }
                                                // Any field number outside 1 to 9 lands here and is
                                                // preserved rather than skipped.
                                                reader.AppendExtensionData(obj);
                                            }
                                            else
                                            {
                                                if (obj == null)
                                                {
                                                    obj = new protocolMap.PRT_SPIN_SLOT_ARG();
                                                    ProtoReader.NoteObject(obj, reader);
                                                }
                                                value = reader.ReadInt32();
                                                obj.EventItemPos = value;
                                            }
                                        }
                                        else
                                        {
                                            if (obj == null)
                                            {
                                                obj = new protocolMap.PRT_SPIN_SLOT_ARG();
                                                ProtoReader.NoteObject(obj, reader);
                                            }
                                            // Field 8 is the only unsigned 32-bit field in this
                                            // message, so it is read with ReadUInt32 instead of
                                            // sharing the int value variable.
                                            uint resultAnnoID = reader.ReadUInt32();
                                            obj.ResultAnnoID = resultAnnoID;
                                        }
                                    }
                                    else
                                    {
                                        if (obj == null)
                                        {
                                            obj = new protocolMap.PRT_SPIN_SLOT_ARG();
                                            ProtoReader.NoteObject(obj, reader);
                                        }
                                        value = reader.ReadInt32();
                                        obj.JokerPos = value;
                                    }
                                }
                                else
                                {
                                    if (obj == null)
                                    {
                                        obj = new protocolMap.PRT_SPIN_SLOT_ARG();
                                        ProtoReader.NoteObject(obj, reader);
                                    }
                                    value = reader.ReadInt32();
                                    obj.RewardEffExtValue = value;
                                }
                            }
                            else
                            {
                                if (obj == null)
                                {
                                    obj = new protocolMap.PRT_SPIN_SLOT_ARG();
                                    ProtoReader.NoteObject(obj, reader);
                                }
                                value = reader.ReadInt32();
                                obj.RewardEffType = value;
                            }
                        }
                        else
                        {
                            if (obj == null)
                            {
                                obj = new protocolMap.PRT_SPIN_SLOT_ARG();
                                ProtoReader.NoteObject(obj, reader);
                            }
                            // AppendBytes adds the new length-delimited bytes onto the array
                            // already in RawID, so a field 4 that occurs twice, or an obj passed
                            // in with RawID set, ends up with the bytes joined rather than
                            // replaced: 3 bytes then 2 bytes give a 5-byte array.
                            byte[] rawID = ProtoReader.AppendBytes(obj.RawID, reader);
                            if (rawID != null)
                            {
                                obj.RawID = rawID;
                            }
                        }
                    }
                    else
                    {
                        if (obj == null)
                        {
                            obj = new protocolMap.PRT_SPIN_SLOT_ARG();
                            ProtoReader.NoteObject(obj, reader);
                        }
                        value = reader.ReadInt32();
                        obj.ReelGridIndex = value;
                    }
                }
                else
                {
                    if (obj == null)
                    {
                        obj = new protocolMap.PRT_SPIN_SLOT_ARG();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    value = reader.ReadInt32();
                    obj.RawDataType = value;
                }
            }
            else
            {
                if (obj == null)
                {
                    obj = new protocolMap.PRT_SPIN_SLOT_ARG();
                    ProtoReader.NoteObject(obj, reader);
                }
                rewardMoney = reader.ReadUInt64();
                obj.RewardMoney = rewardMoney;
            }
        }
        // Same empty-message rule as the other Read methods: with no fields and no obj, a default
        // instance is still returned.
        if (obj == null)
        {
            obj = new protocolMap.PRT_SPIN_SLOT_ARG();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Both fields are written unconditionally, zeros included, so a default instance with no
    /// extension data encodes as the four bytes 0x08 0x00 0x10 0x00 (field 2 as Variant gives
    /// header 0x10).
    /// </summary>
    private static void Write(protocolMap.PRT_SPIN_SLOT_TOTAL_WIN_RESULT_ARG obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(protocolMap.PRT_SPIN_SLOT_TOTAL_WIN_RESULT_ARG))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.PRT_SPIN_SLOT_TOTAL_WIN_RESULT_ARG), obj.GetType());
        }
        int type = obj.Type;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(type, writer);
        ulong rewardMoney = obj.RewardMoney;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteUInt64(rewardMoney, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Field 1 goes to Type as a signed 32-bit value and field 2 to RewardMoney as an unsigned
    /// 64-bit value; any other number becomes extension data.
    /// </summary>
    private static protocolMap.PRT_SPIN_SLOT_TOTAL_WIN_RESULT_ARG Read(protocolMap.PRT_SPIN_SLOT_TOTAL_WIN_RESULT_ARG obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (field != 1)
            {
                if (field != 2)
                {
                    if (obj == null)
                    {
                        obj = new protocolMap.PRT_SPIN_SLOT_TOTAL_WIN_RESULT_ARG();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData(obj);
                }
                else
                {
                    if (obj == null)
                    {
                        obj = new protocolMap.PRT_SPIN_SLOT_TOTAL_WIN_RESULT_ARG();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    ulong rewardMoney = reader.ReadUInt64();
                    obj.RewardMoney = rewardMoney;
                }
            }
            else
            {
                if (obj == null)
                {
                    obj = new protocolMap.PRT_SPIN_SLOT_TOTAL_WIN_RESULT_ARG();
                    ProtoReader.NoteObject(obj, reader);
                }
                int type = reader.ReadInt32();
                obj.Type = type;
            }
        }
        if (obj == null)
        {
            obj = new protocolMap.PRT_SPIN_SLOT_TOTAL_WIN_RESULT_ARG();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Carries the same reward fields as PRT_SPIN_SLOT_ARG but numbered differently: it has no
    /// RawDataType or ReelGridIndex, and RawID is an unsigned 64-bit varint in field 2 instead of a
    /// byte array in field 4, so the two messages' encodings are not interchangeable. Only
    /// RewardMoney in field 1 is written when zero.
    /// </summary>
    private static void Write(protocolMap.PRT_SPIN1_ARG obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(protocolMap.PRT_SPIN1_ARG))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.PRT_SPIN1_ARG), obj.GetType());
        }
        ulong rewardMoney = obj.RewardMoney;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt64(rewardMoney, writer);
        // RawID is a number in this message, so zero, not null, is what suppresses field 2.
        ulong rawID = obj.RawID;
        if (rawID != 0uL)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt64(rawID, writer);
        }
        int rewardEffType = obj.RewardEffType;
        if (rewardEffType != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(rewardEffType, writer);
        }
        int rewardEffExtValue = obj.RewardEffExtValue;
        if (rewardEffExtValue != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(rewardEffExtValue, writer);
        }
        int jokerPos = obj.JokerPos;
        if (jokerPos != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(jokerPos, writer);
        }
        uint resultAnnoID = obj.ResultAnnoID;
        if (resultAnnoID != 0u)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(resultAnnoID, writer);
        }
        int eventItemPos = obj.EventItemPos;
        if (eventItemPos != 0)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteInt32(eventItemPos, writer);
        }
        // Extension data always comes last, after field 7.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Decodes fields 1 to 7 in the numbering of the Write above. longValue serves the two unsigned
    /// 64-bit fields 1 and 2, and value serves the signed 32-bit fields 3, 4, 5 and 7, while field
    /// 6 is read as unsigned 32-bit.
    /// </summary>
    private static protocolMap.PRT_SPIN1_ARG Read(protocolMap.PRT_SPIN1_ARG obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            ulong longValue;
            if (field != 1)
            {
                if (field != 2)
                {
                    int value;
                    if (field != 3)
                    {
                        if (field != 4)
                        {
                            if (field != 5)
                            {
                                if (field != 6)
                                {
                                    if (field != 7)
                                    {
                                        if (obj == null)
                                        {
                                            obj = new protocolMap.PRT_SPIN1_ARG();
                                            ProtoReader.NoteObject(obj, reader);
                                        }
                                        reader.AppendExtensionData(obj);
                                    }
                                    else
                                    {
                                        if (obj == null)
                                        {
                                            obj = new protocolMap.PRT_SPIN1_ARG();
                                            ProtoReader.NoteObject(obj, reader);
                                        }
                                        value = reader.ReadInt32();
                                        obj.EventItemPos = value;
                                    }
                                }
                                else
                                {
                                    if (obj == null)
                                    {
                                        obj = new protocolMap.PRT_SPIN1_ARG();
                                        ProtoReader.NoteObject(obj, reader);
                                    }
                                    uint resultAnnoID = reader.ReadUInt32();
                                    obj.ResultAnnoID = resultAnnoID;
                                }
                            }
                            else
                            {
                                if (obj == null)
                                {
                                    obj = new protocolMap.PRT_SPIN1_ARG();
                                    ProtoReader.NoteObject(obj, reader);
                                }
                                value = reader.ReadInt32();
                                obj.JokerPos = value;
                            }
                        }
                        else
                        {
                            if (obj == null)
                            {
                                obj = new protocolMap.PRT_SPIN1_ARG();
                                ProtoReader.NoteObject(obj, reader);
                            }
                            value = reader.ReadInt32();
                            obj.RewardEffExtValue = value;
                        }
                    }
                    else
                    {
                        if (obj == null)
                        {
                            obj = new protocolMap.PRT_SPIN1_ARG();
                            ProtoReader.NoteObject(obj, reader);
                        }
                        value = reader.ReadInt32();
                        obj.RewardEffType = value;
                    }
                }
                else
                {
                    if (obj == null)
                    {
                        obj = new protocolMap.PRT_SPIN1_ARG();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    longValue = reader.ReadUInt64();
                    obj.RawID = longValue;
                }
            }
            else
            {
                if (obj == null)
                {
                    obj = new protocolMap.PRT_SPIN1_ARG();
                    ProtoReader.NoteObject(obj, reader);
                }
                longValue = reader.ReadUInt64();
                obj.RewardMoney = longValue;
            }
        }
        if (obj == null)
        {
            obj = new protocolMap.PRT_SPIN1_ARG();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Writes result as field 1 even when it is zero, so a zero result still appears on the wire as
    /// 0x08 0x00, and then replays extension data.
    /// </summary>
    private static void Write(protocolMap.PRT_SPIN1_ERROR_RESULT_ARG obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(protocolMap.PRT_SPIN1_ERROR_RESULT_ARG))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.PRT_SPIN1_ERROR_RESULT_ARG), obj.GetType());
        }
        int result = obj.result;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(result, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Field 1 is read into result and every other number into extension data; if field 1 is
    /// absent, result is not assigned here.
    /// </summary>
    private static protocolMap.PRT_SPIN1_ERROR_RESULT_ARG Read(protocolMap.PRT_SPIN1_ERROR_RESULT_ARG obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (field != 1)
            {
                if (obj == null)
                {
                    obj = new protocolMap.PRT_SPIN1_ERROR_RESULT_ARG();
                    ProtoReader.NoteObject(obj, reader);
                }
                reader.AppendExtensionData(obj);
            }
            else
            {
                if (obj == null)
                {
                    obj = new protocolMap.PRT_SPIN1_ERROR_RESULT_ARG();
                    ProtoReader.NoteObject(obj, reader);
                }
                int result = reader.ReadInt32();
                obj.result = result;
            }
        }
        if (obj == null)
        {
            obj = new protocolMap.PRT_SPIN1_ERROR_RESULT_ARG();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Emits the repeated reward-block list first, as field 1, then the scalar fields 2 to 8, each
    /// omitted at zero. A null list and an empty list both write nothing for field 1, so the
    /// encoding does not tell them apart.
    /// </summary>
    private static void Write(protocolMap.PRT_SPIN2_ARG obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(protocolMap.PRT_SPIN2_ARG))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.PRT_SPIN2_ARG), obj.GetType());
        }
        if (obj.RewardBlockIndexDatas != null)
        {
            // The list is not packed: each element gets its own field-1 header with the
            // length-delimited wire type, so three entries produce three 0x0A headers, each
            // followed by that entry's length and body. Elements must not be null, since the
            // nested Write calls GetType on each.
            foreach (protocolMap.PRT_SPIN2_ARG.CRewardBlockIndexData cRewardBlockIndexData in obj.RewardBlockIndexDatas)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                // StartSubItem opens a length-prefixed region and EndSubItem closes it and settles
                // its length once the nested Write has emitted the entry's fields; each token must
                // reach EndSubItem before the next header is written.
                SubItemToken token = ProtoWriter.StartSubItem(cRewardBlockIndexData, writer);
                Write(cRewardBlockIndexData, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }

        int rewardEffType = obj.RewardEffType;
        if (rewardEffType != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(rewardEffType, writer);
        }
        int rewardEffExtValue = obj.RewardEffExtValue;
        if (rewardEffExtValue != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(rewardEffExtValue, writer);
        }
        uint resultAnnoID = obj.ResultAnnoID;
        if (resultAnnoID != 0u)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(resultAnnoID, writer);
        }
        ulong extMoney = obj.ExtMoney;
        // ExtMoney is the only unsigned 64-bit scalar in this message and, unlike RewardMoney in
        // the other messages, is omitted at zero.
        if (extMoney != 0uL)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteUInt64(extMoney, writer);
        }
        // Field 6 carries the R index and field 7 the L index; the Read below uses the same
        // pairing, so swapping either side alone would exchange the two values.
        int resultBetBlockHitIndexR = obj.ResultBetBlockHitIndexR;
        if (resultBetBlockHitIndexR != 0)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteInt32(resultBetBlockHitIndexR, writer);
        }
        int resultBetBlockHitIndexL = obj.ResultBetBlockHitIndexL;
        if (resultBetBlockHitIndexL != 0)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteInt32(resultBetBlockHitIndexL, writer);
        }
        int eventItemPos = obj.EventItemPos;
        if (eventItemPos != 0)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
            ProtoWriter.WriteInt32(eventItemPos, writer);
        }
        // Unknown fields are replayed after field 8.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Decodes fields 2 to 8 as scalars and field 1 as a run of nested reward-block entries; any
    /// other number becomes extension data.
    /// </summary>
    private static protocolMap.PRT_SPIN2_ARG Read(protocolMap.PRT_SPIN2_ARG obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (field != 1)
            {
                if (field != 2)
                {
                    if (field != 3)
                    {
                        if (field != 4)
                        {
                            if (field != 5)
                            {
                                if (field != 6)
                                {
                                    if (field != 7)
                                    {
                                        if (field != 8)
                                        {
                                            if (obj == null)
                                            {
                                                obj = new protocolMap.PRT_SPIN2_ARG();
                                                ProtoReader.NoteObject(obj, reader);
                                            }
                                            reader.AppendExtensionData(obj);
                                        }
                                        else
                                        {
                                            if (obj == null)
                                            {
                                                obj = new protocolMap.PRT_SPIN2_ARG();
                                                ProtoReader.NoteObject(obj, reader);
                                            }
                                            int eventItemPos = reader.ReadInt32();
                                            obj.EventItemPos = eventItemPos;
                                        }
                                    }
                                    else
                                    {
                                        if (obj == null)
                                        {
                                            obj = new protocolMap.PRT_SPIN2_ARG();
                                            ProtoReader.NoteObject(obj, reader);
                                        }
                                        int resultBetBlockHitIndexL = reader.ReadInt32();
                                        obj.ResultBetBlockHitIndexL = resultBetBlockHitIndexL;
                                    }
                                }
                                else
                                {
                                    if (obj == null)
                                    {
                                        obj = new protocolMap.PRT_SPIN2_ARG();
                                        ProtoReader.NoteObject(obj, reader);
                                    }
                                    int resultBetBlockHitIndexR = reader.ReadInt32();
                                    obj.ResultBetBlockHitIndexR = resultBetBlockHitIndexR;
                                }
                            }
                            else
                            {
                                if (obj == null)
                                {
                                    obj = new protocolMap.PRT_SPIN2_ARG();
                                    ProtoReader.NoteObject(obj, reader);
                                }
                                ulong extMoney = reader.ReadUInt64();
                                obj.ExtMoney = extMoney;
                            }
                        }
                        else
                        {
                            if (obj == null)
                            {
                                obj = new protocolMap.PRT_SPIN2_ARG();
                                ProtoReader.NoteObject(obj, reader);
                            }
                            uint resultAnnoID = reader.ReadUInt32();
                            obj.ResultAnnoID = resultAnnoID;
                        }
                    }
                    else
                    {
                        if (obj == null)
                        {
                            obj = new protocolMap.PRT_SPIN2_ARG();
                            ProtoReader.NoteObject(obj, reader);
                        }
                        int rewardEffExtValue = reader.ReadInt32();
                        obj.RewardEffExtValue = rewardEffExtValue;
                    }
                }
                else
                {
                    if (obj == null)
                    {
                        obj = new protocolMap.PRT_SPIN2_ARG();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    int rewardEffType = reader.ReadInt32();
                    obj.RewardEffType = rewardEffType;
                }
            }
            else
            {
                if (obj == null)
                {
                    obj = new protocolMap.PRT_SPIN2_ARG();
                    ProtoReader.NoteObject(obj, reader);
                }
                // When obj already holds a list, the decoded entries are added after the ones it
                // contains.
                List<protocolMap.PRT_SPIN2_ARG.CRewardBlockIndexData> list = obj.RewardBlockIndexDatas;
                if (list == null)
                {
                    list = new List<protocolMap.PRT_SPIN2_ARG.CRewardBlockIndexData>();
                }
                // The field number is captured before the loop because TryReadFieldHeader compares
                // the next header against it.
                int fieldNumber = reader.FieldNumber;
                // A do/while is used because the outer ReadFieldHeader has already consumed the
                // first entry's header. TryReadFieldHeader consumes the next header only when it
                // is field 1 again, so adjacent entries are read here, and any other header is
                // left for the outer loop to dispatch. Field-1 entries separated by other fields
                // re-enter this branch later.
                do
                {
                    // StartSubItem reads the entry's length prefix and limits the reader to it, so
                    // the nested Read's ReadFieldHeader returns 0 at the entry's end; EndSubItem
                    // then checks the position and lifts the limit.
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    // Passing null makes each element a new instance instead of merging into a
                    // previous one; the cast selects the CRewardBlockIndexData overload of Read.
                    protocolMap.PRT_SPIN2_ARG.CRewardBlockIndexData item = Read((protocolMap.PRT_SPIN2_ARG.CRewardBlockIndexData)null, reader);
                    ProtoReader.EndSubItem(token, reader);
                    list.Add(item);
                }
                while (reader.TryReadFieldHeader(fieldNumber));
            }
        }
        if (obj == null)
        {
            obj = new protocolMap.PRT_SPIN2_ARG();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// All three fields are omitted at zero, so a default entry has an empty body and the list
    /// writer sends it as a zero-length sub-item, header 0x0A followed by 0x00.
    /// </summary>
    private static void Write(protocolMap.PRT_SPIN2_ARG.CRewardBlockIndexData obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(protocolMap.PRT_SPIN2_ARG.CRewardBlockIndexData))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.PRT_SPIN2_ARG.CRewardBlockIndexData), obj.GetType());
        }
        int blockIndex = obj.BlockIndex;
        if (blockIndex != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(blockIndex, writer);
        }
        ulong money = obj.Money;
        if (money != 0uL)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt64(money, writer);
        }
        int v3 = obj.V3;
        if (v3 != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(v3, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads field 1 into BlockIndex and field 3 into V3 as signed 32-bit values, and field 2 into
    /// Money as unsigned 64-bit. When called from the list reader, the loop ends at the sub-item
    /// limit set by StartSubItem rather than at end of stream.
    /// </summary>
    private static protocolMap.PRT_SPIN2_ARG.CRewardBlockIndexData Read(protocolMap.PRT_SPIN2_ARG.CRewardBlockIndexData obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            int value;
            if (field != 1)
            {
                if (field != 2)
                {
                    if (field != 3)
                    {
                        if (obj == null)
                        {
                            obj = new protocolMap.PRT_SPIN2_ARG.CRewardBlockIndexData();
                            ProtoReader.NoteObject(obj, reader);
                        }
                        reader.AppendExtensionData(obj);
                    }
                    else
                    {
                        if (obj == null)
                        {
                            obj = new protocolMap.PRT_SPIN2_ARG.CRewardBlockIndexData();
                            ProtoReader.NoteObject(obj, reader);
                        }
                        value = reader.ReadInt32();
                        obj.V3 = value;
                    }
                }
                else
                {
                    if (obj == null)
                    {
                        obj = new protocolMap.PRT_SPIN2_ARG.CRewardBlockIndexData();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    ulong money = reader.ReadUInt64();
                    obj.Money = money;
                }
            }
            else
            {
                if (obj == null)
                {
                    obj = new protocolMap.PRT_SPIN2_ARG.CRewardBlockIndexData();
                    ProtoReader.NoteObject(obj, reader);
                }
                value = reader.ReadInt32();
                obj.BlockIndex = value;
            }
        }
        // A zero-length entry leaves the loop at once and is created here, so the list still
        // receives an element rather than null.
        if (obj == null)
        {
            obj = new protocolMap.PRT_SPIN2_ARG.CRewardBlockIndexData();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Same layout as the PRT_SPIN1_ERROR_RESULT_ARG writer: result in field 1, written even at
    /// zero, followed by any extension data.
    /// </summary>
    private static void Write(protocolMap.PRT_SPINSLOT_ERROR_RESULT_ARG obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(protocolMap.PRT_SPINSLOT_ERROR_RESULT_ARG))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.PRT_SPINSLOT_ERROR_RESULT_ARG), obj.GetType());
        }
        int result = obj.result;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(result, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    #endregion
}
