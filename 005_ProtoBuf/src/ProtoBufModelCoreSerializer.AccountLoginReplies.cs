/*
 * Converts several account-protocol message classes to and from the protocol buffers wire format,
 * using static Read and Write overloads on a protobuf-net TypeModel. Each Write checks the exact
 * runtime type, writes field headers and values in field-number order, and then appends any
 * extension data held by the object. Each Read loops over field headers, creates its target
 * instance only when needed, dispatches on the field number, and sends unknown numbers into the
 * instance's extension store. List elements are framed by a StartSubItem/EndSubItem token pair,
 * and the element overload is called between those two calls. The C# compiler picks the right
 * overload from the parameter type, so a caller passes either an existing instance to merge into
 * or null to get a fresh one.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using protocolCoreAccount;
using ProtoBuf;
using ProtoBuf.Meta;
#pragma warning disable 1591, 0612
#pragma warning disable -3018

public sealed partial class ProtoBufModelCoreSerializer : ProtoBuf.Meta.TypeModel 
{
    
    /// <summary>
    /// Builds or fills a PRT_IAP_CHECK_GET_LIST_ARG from the reader's current message. If obj is
    /// not null, the incoming fields are merged into that instance. If obj is null, the first field
    /// that arrives creates it, or the final check does. ReadFieldHeader returns 0 at the end of
    /// the message or of the enclosing sub-item, and that is what ends the loop.
    /// </summary>
    private static protocolCoreAccount.PRT_IAP_CHECK_GET_LIST_ARG Read(protocolCoreAccount.PRT_IAP_CHECK_GET_LIST_ARG obj, ProtoBuf.ProtoReader reader) {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                // Field 1 carries AccountId as an unsigned varint. If the field appears more than
                // once, each later value overwrites the earlier one, so the last one read wins.
                case 1: {
                    // Every case begins with this lazy-creation guard, so whichever field comes
                    // first creates the instance. The instance is built at most once per call.
                    if ((((object) (((protocolCoreAccount.PRT_IAP_CHECK_GET_LIST_ARG) (obj))))) == null) {
                       obj = new protocolCoreAccount.PRT_IAP_CHECK_GET_LIST_ARG();
                       // NoteObject registers the new instance with the reader as soon as it
                       // exists, ahead of any nested element reads in the same message.
                       ProtoBuf.ProtoReader.NoteObject((object) ((protocolCoreAccount.PRT_IAP_CHECK_GET_LIST_ARG) (obj)), (ProtoBuf.ProtoReader) (reader));
                    }
                    ((protocolCoreAccount.PRT_IAP_CHECK_GET_LIST_ARG) (obj)).AccountId = reader.ReadUInt32();
                    break; 
                }
                // Field 2 is a repeated, length-delimited CIAPMoneyList. One visit to this case
                // may consume several consecutive entries through the do-while below.
                case 2: {
                    if ((((object) (((protocolCoreAccount.PRT_IAP_CHECK_GET_LIST_ARG) (obj))))) == null) {
                       obj = new protocolCoreAccount.PRT_IAP_CHECK_GET_LIST_ARG();
                       ProtoBuf.ProtoReader.NoteObject((object) ((protocolCoreAccount.PRT_IAP_CHECK_GET_LIST_ARG) (obj)), (ProtoBuf.ProtoReader) (reader));
                    }
                    // The list is taken from MoneyList each time field 2 is met. When that
                    // property is null, a new local list is created here.
                    System.Collections.Generic.List<protocolCoreAccount.PRT_IAP_CHECK_GET_LIST_ARG.CIAPMoneyList> moneyList = ((System.Collections.Generic.List<protocolCoreAccount.PRT_IAP_CHECK_GET_LIST_ARG.CIAPMoneyList>) (((protocolCoreAccount.PRT_IAP_CHECK_GET_LIST_ARG) (obj)).MoneyList));
                    if (moneyList == null) {
                        moneyList = new System.Collections.Generic.List<protocolCoreAccount.PRT_IAP_CHECK_GET_LIST_ARG.CIAPMoneyList>();
                    }
                    // fieldKey keeps the current field number so the do-while can go on consuming
                    // consecutive field-2 entries. Example: with tags 2, 2, 1 on the wire, the
                    // loop reads two elements. TryReadFieldHeader(2) then sees field 1 and returns
                    // false, and field 1 is handled on the next pass of the outer loop.
                    int fieldKey = ((int) (reader.FieldNumber));
                    do { 
                        System.Collections.Generic.List<protocolCoreAccount.PRT_IAP_CHECK_GET_LIST_ARG.CIAPMoneyList> list = (System.Collections.Generic.List<protocolCoreAccount.PRT_IAP_CHECK_GET_LIST_ARG.CIAPMoneyList>) (moneyList);
                        // StartSubItem reads this element's length prefix and limits the reader to
                        // that length, so the nested Read hits end-of-message exactly at the
                        // element boundary. EndSubItem, given the same token, restores the outer
                        // limit and must run before any further outer field is read.
                        ProtoBuf.SubItemToken token = ((ProtoBuf.SubItemToken) (ProtoBuf.ProtoReader.StartSubItem(((ProtoBuf.ProtoReader) (reader)))));
                        // Passing null makes the element reader create a fresh CIAPMoneyList for
                        // each entry instead of merging into an earlier one.
                        protocolCoreAccount.PRT_IAP_CHECK_GET_LIST_ARG.CIAPMoneyList item = Read(((protocolCoreAccount.PRT_IAP_CHECK_GET_LIST_ARG.CIAPMoneyList) (null)), ((ProtoBuf.ProtoReader) (reader)));
                        ProtoBuf.ProtoReader.EndSubItem(((ProtoBuf.SubItemToken) (token)), (ProtoBuf.ProtoReader) (reader));
                        list.Add(((protocolCoreAccount.PRT_IAP_CHECK_GET_LIST_ARG.CIAPMoneyList) (item)));
                    } while (reader.TryReadFieldHeader(((int) (fieldKey))));
                    break; 
                }
                // Field numbers other than 1 and 2 are not thrown away. AppendExtensionData stores
                // their raw bytes in the object's IExtensible store, and a writer's
                // AppendExtensionData can later emit them again.
                default: {
                    if ((((object) (((protocolCoreAccount.PRT_IAP_CHECK_GET_LIST_ARG) (obj))))) == null) {
                       obj = new protocolCoreAccount.PRT_IAP_CHECK_GET_LIST_ARG();
                       ProtoBuf.ProtoReader.NoteObject((object) ((protocolCoreAccount.PRT_IAP_CHECK_GET_LIST_ARG) (obj)), (ProtoBuf.ProtoReader) (reader));
                    }
                    reader.AppendExtensionData(((ProtoBuf.IExtensible) (((protocolCoreAccount.PRT_IAP_CHECK_GET_LIST_ARG) (obj)))));
                    break; 
                }
            }
        }
        // An empty message has no fields, so the loop body never runs. This check still returns a
        // new, registered instance instead of null, so zero input bytes yield an object with
        // nothing assigned by the reader.
        if ((((object) (((protocolCoreAccount.PRT_IAP_CHECK_GET_LIST_ARG) (obj))))) == null) {
           obj = new protocolCoreAccount.PRT_IAP_CHECK_GET_LIST_ARG();
           ProtoBuf.ProtoReader.NoteObject((object) ((protocolCoreAccount.PRT_IAP_CHECK_GET_LIST_ARG) (obj)), (ProtoBuf.ProtoReader) (reader));
        }
        return ((protocolCoreAccount.PRT_IAP_CHECK_GET_LIST_ARG) (obj));
    }
    /// <summary>
    /// Writes one CIAPMoneyList onto the writer. Id, AddMoneyBase and AddMoneyPer are written even
    /// when they are zero. OrderId, ProductId and ExtStrID1 are written only when they are not
    /// null.
    /// </summary>
    private static void Write(protocolCoreAccount.PRT_IAP_CHECK_GET_LIST_ARG.CIAPMoneyList obj, ProtoBuf.ProtoWriter writer) {
        // Only the exact type passes this check. A subclass instance fails the comparison, and
        // ThrowUnexpectedSubtype raises an exception naming both types before any byte is written.
        if (((object) (((protocolCoreAccount.PRT_IAP_CHECK_GET_LIST_ARG.CIAPMoneyList) (obj))).GetType()) != typeof(protocolCoreAccount.PRT_IAP_CHECK_GET_LIST_ARG.CIAPMoneyList))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(protocolCoreAccount.PRT_IAP_CHECK_GET_LIST_ARG.CIAPMoneyList), (((object) ((protocolCoreAccount.PRT_IAP_CHECK_GET_LIST_ARG.CIAPMoneyList) (obj))).GetType()));
        }
        // A header byte is (field << 3) | wire type. Field 1 as Variant gives 0x08, field 5 gives
        // 0x28, and field 6 as Fixed32 gives (6 << 3) | 5 = 53 = 0x35.
        ProtoBuf.ProtoWriter.WriteFieldHeader(((int) (1)), ProtoBuf.WireType.Variant, ((ProtoBuf.ProtoWriter) (writer)));
        // Id is cast to long and written as a varint. A value from 0 to 127 takes one byte, while
        // a negative Id takes the full ten bytes.
        ProtoBuf.ProtoWriter.WriteInt64(((long) (((protocolCoreAccount.PRT_IAP_CHECK_GET_LIST_ARG.CIAPMoneyList) (obj)).Id)), ((ProtoBuf.ProtoWriter) (writer)));
        // A null OrderId is left out entirely, so the reader never assigns that field. An empty
        // string is still written, as header 0x12 followed by length 0, and reads back as an empty
        // string.
        if (((protocolCoreAccount.PRT_IAP_CHECK_GET_LIST_ARG.CIAPMoneyList) (obj)).OrderId != null)       {
            ProtoBuf.ProtoWriter.WriteFieldHeader(((int) (2)), ProtoBuf.WireType.String, ((ProtoBuf.ProtoWriter) (writer)));
            ProtoBuf.ProtoWriter.WriteString(((string) (((protocolCoreAccount.PRT_IAP_CHECK_GET_LIST_ARG.CIAPMoneyList) (obj)).OrderId)), ((ProtoBuf.ProtoWriter) (writer)));
        }
                // ProductId follows the same null-only rule as OrderId, under field 3 (header
                // 0x1A).
                if (((protocolCoreAccount.PRT_IAP_CHECK_GET_LIST_ARG.CIAPMoneyList) (obj)).ProductId != null)       {
            ProtoBuf.ProtoWriter.WriteFieldHeader(((int) (3)), ProtoBuf.WireType.String, ((ProtoBuf.ProtoWriter) (writer)));
            ProtoBuf.ProtoWriter.WriteString(((string) (((protocolCoreAccount.PRT_IAP_CHECK_GET_LIST_ARG.CIAPMoneyList) (obj)).ProductId)), ((ProtoBuf.ProtoWriter) (writer)));
        }
                // ExtStrID1 also follows the null-only rule, under field 4 (header 0x22).
                if (((protocolCoreAccount.PRT_IAP_CHECK_GET_LIST_ARG.CIAPMoneyList) (obj)).ExtStrID1 != null)       {
            ProtoBuf.ProtoWriter.WriteFieldHeader(((int) (4)), ProtoBuf.WireType.String, ((ProtoBuf.ProtoWriter) (writer)));
            ProtoBuf.ProtoWriter.WriteString(((string) (((protocolCoreAccount.PRT_IAP_CHECK_GET_LIST_ARG.CIAPMoneyList) (obj)).ExtStrID1)), ((ProtoBuf.ProtoWriter) (writer)));
        }
        // AddMoneyBase is written as a signed 64-bit varint, matching the ReadInt64 in case 5 of
        // the reader below.
        ProtoBuf.ProtoWriter.WriteFieldHeader(((int) (5)), ProtoBuf.WireType.Variant, ((ProtoBuf.ProtoWriter) (writer)));
        ProtoBuf.ProtoWriter.WriteInt64(((long) (((protocolCoreAccount.PRT_IAP_CHECK_GET_LIST_ARG.CIAPMoneyList) (obj)).AddMoneyBase)), ((ProtoBuf.ProtoWriter) (writer)));
        // AddMoneyPer is written as a 4-byte IEEE float under Fixed32, matching the ReadSingle in
        // case 6 of the reader below.
        ProtoBuf.ProtoWriter.WriteFieldHeader(((int) (6)), ProtoBuf.WireType.Fixed32, ((ProtoBuf.ProtoWriter) (writer)));
        ProtoBuf.ProtoWriter.WriteSingle(((float) (((protocolCoreAccount.PRT_IAP_CHECK_GET_LIST_ARG.CIAPMoneyList) (obj)).AddMoneyPer)), ((ProtoBuf.ProtoWriter) (writer)));
        // Extension data captured by an earlier Read is written after the known fields, so any
        // unknown fields come out at the end of the element.
        ProtoBuf.ProtoWriter.AppendExtensionData(((ProtoBuf.IExtensible) (((protocolCoreAccount.PRT_IAP_CHECK_GET_LIST_ARG.CIAPMoneyList) (obj)))), ((ProtoBuf.ProtoWriter) (writer)));
    }
    /// <summary>
    /// Reads CIAPMoneyList fields 1 to 6 with the same lazy-creation loop as the outer message.
    /// Called from the field-2 loop inside a sub-item, its ReadFieldHeader returns 0 at the
    /// element's length boundary rather than at the end of the stream.
    /// </summary>
    private static protocolCoreAccount.PRT_IAP_CHECK_GET_LIST_ARG.CIAPMoneyList Read(protocolCoreAccount.PRT_IAP_CHECK_GET_LIST_ARG.CIAPMoneyList obj, ProtoBuf.ProtoReader reader) {
        
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1: {
                    if ((((object) (((protocolCoreAccount.PRT_IAP_CHECK_GET_LIST_ARG.CIAPMoneyList) (obj))))) == null) {
                       obj = new protocolCoreAccount.PRT_IAP_CHECK_GET_LIST_ARG.CIAPMoneyList();
                       ProtoBuf.ProtoReader.NoteObject((object) ((protocolCoreAccount.PRT_IAP_CHECK_GET_LIST_ARG.CIAPMoneyList) (obj)), (ProtoBuf.ProtoReader) (reader));
                    }
                    ((protocolCoreAccount.PRT_IAP_CHECK_GET_LIST_ARG.CIAPMoneyList) (obj)).Id = reader.ReadInt64();
                    break; 
                }
                case 2: {
                    if ((((object) (((protocolCoreAccount.PRT_IAP_CHECK_GET_LIST_ARG.CIAPMoneyList) (obj))))) == null) {
                       obj = new protocolCoreAccount.PRT_IAP_CHECK_GET_LIST_ARG.CIAPMoneyList();
                       ProtoBuf.ProtoReader.NoteObject((object) ((protocolCoreAccount.PRT_IAP_CHECK_GET_LIST_ARG.CIAPMoneyList) (obj)), (ProtoBuf.ProtoReader) (reader));
                    }
                    ((protocolCoreAccount.PRT_IAP_CHECK_GET_LIST_ARG.CIAPMoneyList) (obj)).OrderId = (reader.ReadString() ?? ((protocolCoreAccount.PRT_IAP_CHECK_GET_LIST_ARG.CIAPMoneyList) (obj)).OrderId);
                    break; 
                }
                case 3: {
                    if ((((object) (((protocolCoreAccount.PRT_IAP_CHECK_GET_LIST_ARG.CIAPMoneyList) (obj))))) == null) {
                       obj = new protocolCoreAccount.PRT_IAP_CHECK_GET_LIST_ARG.CIAPMoneyList();
                       ProtoBuf.ProtoReader.NoteObject((object) ((protocolCoreAccount.PRT_IAP_CHECK_GET_LIST_ARG.CIAPMoneyList) (obj)), (ProtoBuf.ProtoReader) (reader));
                    }
                    ((protocolCoreAccount.PRT_IAP_CHECK_GET_LIST_ARG.CIAPMoneyList) (obj)).ProductId = (reader.ReadString() ?? ((protocolCoreAccount.PRT_IAP_CHECK_GET_LIST_ARG.CIAPMoneyList) (obj)).ProductId);
                    break; 
                }
                case 4: {
                    if ((((object) (((protocolCoreAccount.PRT_IAP_CHECK_GET_LIST_ARG.CIAPMoneyList) (obj))))) == null) {
                       obj = new protocolCoreAccount.PRT_IAP_CHECK_GET_LIST_ARG.CIAPMoneyList();
                       ProtoBuf.ProtoReader.NoteObject((object) ((protocolCoreAccount.PRT_IAP_CHECK_GET_LIST_ARG.CIAPMoneyList) (obj)), (ProtoBuf.ProtoReader) (reader));
                    }
                    ((protocolCoreAccount.PRT_IAP_CHECK_GET_LIST_ARG.CIAPMoneyList) (obj)).ExtStrID1 = (reader.ReadString() ?? ((protocolCoreAccount.PRT_IAP_CHECK_GET_LIST_ARG.CIAPMoneyList) (obj)).ExtStrID1);
                    break; 
                }
                case 5: {
                    if ((((object) (((protocolCoreAccount.PRT_IAP_CHECK_GET_LIST_ARG.CIAPMoneyList) (obj))))) == null) {
                       obj = new protocolCoreAccount.PRT_IAP_CHECK_GET_LIST_ARG.CIAPMoneyList();
                       ProtoBuf.ProtoReader.NoteObject((object) ((protocolCoreAccount.PRT_IAP_CHECK_GET_LIST_ARG.CIAPMoneyList) (obj)), (ProtoBuf.ProtoReader) (reader));
                    }
                    ((protocolCoreAccount.PRT_IAP_CHECK_GET_LIST_ARG.CIAPMoneyList) (obj)).AddMoneyBase = reader.ReadInt64();
                    break; 
                }
                case 6: {
                    if ((((object) (((protocolCoreAccount.PRT_IAP_CHECK_GET_LIST_ARG.CIAPMoneyList) (obj))))) == null) {
                       obj = new protocolCoreAccount.PRT_IAP_CHECK_GET_LIST_ARG.CIAPMoneyList();
                       ProtoBuf.ProtoReader.NoteObject((object) ((protocolCoreAccount.PRT_IAP_CHECK_GET_LIST_ARG.CIAPMoneyList) (obj)), (ProtoBuf.ProtoReader) (reader));
                    }
                    ((protocolCoreAccount.PRT_IAP_CHECK_GET_LIST_ARG.CIAPMoneyList) (obj)).AddMoneyPer = reader.ReadSingle();
                    break; 
                }
                // Unknown field numbers in an element go into that element's own extension store,
                // not into the outer message's store.
                default: {
                    if ((((object) (((protocolCoreAccount.PRT_IAP_CHECK_GET_LIST_ARG.CIAPMoneyList) (obj))))) == null) {
                       obj = new protocolCoreAccount.PRT_IAP_CHECK_GET_LIST_ARG.CIAPMoneyList();
                       ProtoBuf.ProtoReader.NoteObject((object) ((protocolCoreAccount.PRT_IAP_CHECK_GET_LIST_ARG.CIAPMoneyList) (obj)), (ProtoBuf.ProtoReader) (reader));
                    }
                    reader.AppendExtensionData(((ProtoBuf.IExtensible) (((protocolCoreAccount.PRT_IAP_CHECK_GET_LIST_ARG.CIAPMoneyList) (obj)))));
                    break; 
                }
            }
        }
        // A zero-length element still produces a non-null CIAPMoneyList, so the list loop always
        // has an item to add.
        if ((((object) (((protocolCoreAccount.PRT_IAP_CHECK_GET_LIST_ARG.CIAPMoneyList) (obj))))) == null) {
           obj = new protocolCoreAccount.PRT_IAP_CHECK_GET_LIST_ARG.CIAPMoneyList();
           ProtoBuf.ProtoReader.NoteObject((object) ((protocolCoreAccount.PRT_IAP_CHECK_GET_LIST_ARG.CIAPMoneyList) (obj)), (ProtoBuf.ProtoReader) (reader));
        }
        return ((protocolCoreAccount.PRT_IAP_CHECK_GET_LIST_ARG.CIAPMoneyList) (obj));
    }
    
    /// <summary>
    /// Writes a PRT_KICK_ACCOUNT_ARG. AgentID, Ack and AccountId are always written, even when
    /// zero. OnlineOnly is written only when true, so a false flag costs no bytes.
    /// </summary>
    private static void Write(protocolCoreAccount.PRT_KICK_ACCOUNT_ARG obj, ProtoBuf.ProtoWriter writer) {
        if (((object) (((protocolCoreAccount.PRT_KICK_ACCOUNT_ARG) (obj))).GetType()) != typeof(protocolCoreAccount.PRT_KICK_ACCOUNT_ARG))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(protocolCoreAccount.PRT_KICK_ACCOUNT_ARG), (((object) ((protocolCoreAccount.PRT_KICK_ACCOUNT_ARG) (obj))).GetType()));
        }
        ProtoBuf.ProtoWriter.WriteFieldHeader(((int) (1)), ProtoBuf.WireType.Variant, ((ProtoBuf.ProtoWriter) (writer)));
        // AgentID is cast to uint and written as an unsigned varint. For example, 300 encodes as
        // the two bytes 0xAC 0x02.
        ProtoBuf.ProtoWriter.WriteUInt32(((uint) (((protocolCoreAccount.PRT_KICK_ACCOUNT_ARG) (obj)).AgentID)), ((ProtoBuf.ProtoWriter) (writer)));
        ProtoBuf.ProtoWriter.WriteFieldHeader(((int) (2)), ProtoBuf.WireType.Variant, ((ProtoBuf.ProtoWriter) (writer)));
        // Ack is signed. Values from 0 to 127 take one byte, while a negative value is
        // sign-extended to 64 bits and takes ten bytes.
        ProtoBuf.ProtoWriter.WriteInt32(((int) (((protocolCoreAccount.PRT_KICK_ACCOUNT_ARG) (obj)).Ack)), ((ProtoBuf.ProtoWriter) (writer)));
        ProtoBuf.ProtoWriter.WriteFieldHeader(((int) (3)), ProtoBuf.WireType.Variant, ((ProtoBuf.ProtoWriter) (writer)));
        ProtoBuf.ProtoWriter.WriteUInt32(((uint) (((protocolCoreAccount.PRT_KICK_ACCOUNT_ARG) (obj)).AccountId)), ((ProtoBuf.ProtoWriter) (writer)));
        // Example: OnlineOnly = true adds header 0x20 and the value byte 0x01. OnlineOnly = false
        // adds nothing.
        if (((bool) (((protocolCoreAccount.PRT_KICK_ACCOUNT_ARG) (obj)).OnlineOnly)) == true) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(((int) (4)), ProtoBuf.WireType.Variant, ((ProtoBuf.ProtoWriter) (writer)));
            ProtoBuf.ProtoWriter.WriteBoolean(((bool) (((protocolCoreAccount.PRT_KICK_ACCOUNT_ARG) (obj)).OnlineOnly)), ((ProtoBuf.ProtoWriter) (writer)));
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(((ProtoBuf.IExtensible) (((protocolCoreAccount.PRT_KICK_ACCOUNT_ARG) (obj)))), ((ProtoBuf.ProtoWriter) (writer)));
    }
    /// <summary>
    /// Reads fields 1 to 4 of PRT_KICK_ACCOUNT_ARG. If field 4 is absent, OnlineOnly keeps the
    /// value the instance had when created. This matches the writer, which leaves the field out
    /// when it is false.
    /// </summary>
    private static protocolCoreAccount.PRT_KICK_ACCOUNT_ARG Read(protocolCoreAccount.PRT_KICK_ACCOUNT_ARG obj, ProtoBuf.ProtoReader reader) {
        
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1: {
                    if ((((object) (((protocolCoreAccount.PRT_KICK_ACCOUNT_ARG) (obj))))) == null) {
                       obj = new protocolCoreAccount.PRT_KICK_ACCOUNT_ARG();
                       ProtoBuf.ProtoReader.NoteObject((object) ((protocolCoreAccount.PRT_KICK_ACCOUNT_ARG) (obj)), (ProtoBuf.ProtoReader) (reader));
                    }
                    ((protocolCoreAccount.PRT_KICK_ACCOUNT_ARG) (obj)).AgentID = reader.ReadUInt32();
                    break; 
                }
                case 2: {
                    if ((((object) (((protocolCoreAccount.PRT_KICK_ACCOUNT_ARG) (obj))))) == null) {
                       obj = new protocolCoreAccount.PRT_KICK_ACCOUNT_ARG();
                       ProtoBuf.ProtoReader.NoteObject((object) ((protocolCoreAccount.PRT_KICK_ACCOUNT_ARG) (obj)), (ProtoBuf.ProtoReader) (reader));
                    }
                    ((protocolCoreAccount.PRT_KICK_ACCOUNT_ARG) (obj)).Ack = reader.ReadInt32();
                    break; 
                }
                case 3: {
                    if ((((object) (((protocolCoreAccount.PRT_KICK_ACCOUNT_ARG) (obj))))) == null) {
                       obj = new protocolCoreAccount.PRT_KICK_ACCOUNT_ARG();
                       ProtoBuf.ProtoReader.NoteObject((object) ((protocolCoreAccount.PRT_KICK_ACCOUNT_ARG) (obj)), (ProtoBuf.ProtoReader) (reader));
                    }
                    ((protocolCoreAccount.PRT_KICK_ACCOUNT_ARG) (obj)).AccountId = reader.ReadUInt32();
                    break; 
                }
                case 4: {
                    if ((((object) (((protocolCoreAccount.PRT_KICK_ACCOUNT_ARG) (obj))))) == null) {
                       obj = new protocolCoreAccount.PRT_KICK_ACCOUNT_ARG();
                       ProtoBuf.ProtoReader.NoteObject((object) ((protocolCoreAccount.PRT_KICK_ACCOUNT_ARG) (obj)), (ProtoBuf.ProtoReader) (reader));
                    }
                    ((protocolCoreAccount.PRT_KICK_ACCOUNT_ARG) (obj)).OnlineOnly = reader.ReadBoolean();
                    break; 
                }
                default: {
                    if ((((object) (((protocolCoreAccount.PRT_KICK_ACCOUNT_ARG) (obj))))) == null) {
                       obj = new protocolCoreAccount.PRT_KICK_ACCOUNT_ARG();
                       ProtoBuf.ProtoReader.NoteObject((object) ((protocolCoreAccount.PRT_KICK_ACCOUNT_ARG) (obj)), (ProtoBuf.ProtoReader) (reader));
                    }
                    // Unknown fields of a kick message are kept in its extension store, and the
                    // Write overload above emits them again after field 4.
                    reader.AppendExtensionData(((ProtoBuf.IExtensible) (((protocolCoreAccount.PRT_KICK_ACCOUNT_ARG) (obj)))));
                    break; 
                }
            }
        }
        // An empty kick message still returns a new, registered instance.
        if ((((object) (((protocolCoreAccount.PRT_KICK_ACCOUNT_ARG) (obj))))) == null) {
           obj = new protocolCoreAccount.PRT_KICK_ACCOUNT_ARG();
           ProtoBuf.ProtoReader.NoteObject((object) ((protocolCoreAccount.PRT_KICK_ACCOUNT_ARG) (obj)), (ProtoBuf.ProtoReader) (reader));
        }
        return ((protocolCoreAccount.PRT_KICK_ACCOUNT_ARG) (obj));
    }
    
    /// <summary>
    /// Writes a PRT_LOGIN_ARG. Only AgentID and Ack are written unconditionally. Every other field
    /// is skipped when it holds its zero value: 0, false or null, and for UserName also the empty
    /// string. A login message with all optional fields at zero therefore encodes as just fields 1
    /// and 2.
    /// </summary>
    private static void Write(protocolCoreAccount.PRT_LOGIN_ARG obj, ProtoBuf.ProtoWriter writer) {
        if (((object) (((protocolCoreAccount.PRT_LOGIN_ARG) (obj))).GetType()) != typeof(protocolCoreAccount.PRT_LOGIN_ARG))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(protocolCoreAccount.PRT_LOGIN_ARG), (((object) ((protocolCoreAccount.PRT_LOGIN_ARG) (obj))).GetType()));
        }
        ProtoBuf.ProtoWriter.WriteFieldHeader(((int) (1)), ProtoBuf.WireType.Variant, ((ProtoBuf.ProtoWriter) (writer)));
        ProtoBuf.ProtoWriter.WriteUInt32(((uint) (((protocolCoreAccount.PRT_LOGIN_ARG) (obj)).AgentID)), ((ProtoBuf.ProtoWriter) (writer)));
        ProtoBuf.ProtoWriter.WriteFieldHeader(((int) (2)), ProtoBuf.WireType.Variant, ((ProtoBuf.ProtoWriter) (writer)));
        ProtoBuf.ProtoWriter.WriteInt32(((int) (((protocolCoreAccount.PRT_LOGIN_ARG) (obj)).Ack)), ((ProtoBuf.ProtoWriter) (writer)));
        // An AccountId of 0 is not written. The reader then never assigns AccountId, so a zero
        // value and an absent value look the same after a round trip.
        if (((uint) (((protocolCoreAccount.PRT_LOGIN_ARG) (obj)).AccountId)) != 0)       {
            ProtoBuf.ProtoWriter.WriteFieldHeader(((int) (3)), ProtoBuf.WireType.Variant, ((ProtoBuf.ProtoWriter) (writer)));
            ProtoBuf.ProtoWriter.WriteUInt32(((uint) (((protocolCoreAccount.PRT_LOGIN_ARG) (obj)).AccountId)), ((ProtoBuf.ProtoWriter) (writer)));
        }
        // Each Platform becomes its own field-4 entry, with header (4 << 3) | 2 = 0x22 followed by
        // a length prefix. This is the repeated form the read loop consumes one element at a time.
        // A null or empty list writes nothing.
        if (((protocolCoreAccount.PRT_LOGIN_ARG) (obj)).platforms != null)       {
            System.Collections.Generic.List<protocolCoreAccount.PRT_LOGIN_ARG.Platform> platformList;
            platformList = ((protocolCoreAccount.PRT_LOGIN_ARG) (obj)).platforms;
            for (int i = 0; i < platformList.Count; ++i) {
                protocolCoreAccount.PRT_LOGIN_ARG.Platform platform = ((protocolCoreAccount.PRT_LOGIN_ARG.Platform) (platformList[i]));
                ProtoBuf.ProtoWriter.WriteFieldHeader(((int) (4)), ProtoBuf.WireType.String, ((ProtoBuf.ProtoWriter) (writer)));
                // StartSubItem opens a length-delimited frame for this element, and EndSubItem
                // with the same token closes it and settles its length. The element Write must
                // stay between these two calls.
                ProtoBuf.SubItemToken token = ((ProtoBuf.SubItemToken) (ProtoBuf.ProtoWriter.StartSubItem(((object) (((protocolCoreAccount.PRT_LOGIN_ARG.Platform) (platform)))), ((ProtoBuf.ProtoWriter) (writer)))));
                Write(((protocolCoreAccount.PRT_LOGIN_ARG.Platform) (platform)), ((ProtoBuf.ProtoWriter) (writer)));
                ProtoBuf.ProtoWriter.EndSubItem(((ProtoBuf.SubItemToken) (token)), ((ProtoBuf.ProtoWriter) (writer)));
            }
        }
        // UserName is left out when it is null or empty. The string fields of the other messages
        // in this class are left out only when they are null.
        if (((protocolCoreAccount.PRT_LOGIN_ARG) (obj)).UserName != null && ((protocolCoreAccount.PRT_LOGIN_ARG) (obj)).UserName != "")       {
            ProtoBuf.ProtoWriter.WriteFieldHeader(((int) (5)), ProtoBuf.WireType.String, ((ProtoBuf.ProtoWriter) (writer)));
            ProtoBuf.ProtoWriter.WriteString(((string) (((protocolCoreAccount.PRT_LOGIN_ARG) (obj)).UserName)), ((ProtoBuf.ProtoWriter) (writer)));
        }
        // Example: Type = 3 adds header 0x30 and the byte 0x03. Type = 0 adds nothing.
        if (((int) (((protocolCoreAccount.PRT_LOGIN_ARG) (obj)).Type)) != 0)       {
            ProtoBuf.ProtoWriter.WriteFieldHeader(((int) (6)), ProtoBuf.WireType.Variant, ((ProtoBuf.ProtoWriter) (writer)));
            ProtoBuf.ProtoWriter.WriteInt32(((int) (((protocolCoreAccount.PRT_LOGIN_ARG) (obj)).Type)), ((ProtoBuf.ProtoWriter) (writer)));
        }
        // Flag is unsigned and skipped at 0. For example, 0x80 needs two varint bytes (0x80 0x01)
        // after header 0x38.
        if (((uint) (((protocolCoreAccount.PRT_LOGIN_ARG) (obj)).Flag)) != 0)       {
            ProtoBuf.ProtoWriter.WriteFieldHeader(((int) (7)), ProtoBuf.WireType.Variant, ((ProtoBuf.ProtoWriter) (writer)));
            ProtoBuf.ProtoWriter.WriteUInt32(((uint) (((protocolCoreAccount.PRT_LOGIN_ARG) (obj)).Flag)), ((ProtoBuf.ProtoWriter) (writer)));
        }
        // AccInitLogin is written only when true, as header 0x40 and the byte 0x01.
        if (((bool) (((protocolCoreAccount.PRT_LOGIN_ARG) (obj)).AccInitLogin)) == true) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(((int) (8)), ProtoBuf.WireType.Variant, ((ProtoBuf.ProtoWriter) (writer)));
            ProtoBuf.ProtoWriter.WriteBoolean(((bool) (((protocolCoreAccount.PRT_LOGIN_ARG) (obj)).AccInitLogin)), ((ProtoBuf.ProtoWriter) (writer)));
        }
        // LoginDevice follows the same skip-at-zero rule, under header 0x48.
        if (((uint) (((protocolCoreAccount.PRT_LOGIN_ARG) (obj)).LoginDevice)) != 0)       {
            ProtoBuf.ProtoWriter.WriteFieldHeader(((int) (9)), ProtoBuf.WireType.Variant, ((ProtoBuf.ProtoWriter) (writer)));
            ProtoBuf.ProtoWriter.WriteUInt32(((uint) (((protocolCoreAccount.PRT_LOGIN_ARG) (obj)).LoginDevice)), ((ProtoBuf.ProtoWriter) (writer)));
        }
        // RandAccessCode is signed. Only exactly 0 is skipped, and a negative value is written in
        // the ten-byte varint form.
        if (((int) (((protocolCoreAccount.PRT_LOGIN_ARG) (obj)).RandAccessCode)) != 0)       {
            ProtoBuf.ProtoWriter.WriteFieldHeader(((int) (10)), ProtoBuf.WireType.Variant, ((ProtoBuf.ProtoWriter) (writer)));
            ProtoBuf.ProtoWriter.WriteInt32(((int) (((protocolCoreAccount.PRT_LOGIN_ARG) (obj)).RandAccessCode)), ((ProtoBuf.ProtoWriter) (writer)));
        }
        // DenyTopup is written only when true. Field 11 gives header (11 << 3) | 0 = 88 = 0x58.
        if (((bool) (((protocolCoreAccount.PRT_LOGIN_ARG) (obj)).DenyTopup)) == true) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(((int) (11)), ProtoBuf.WireType.Variant, ((ProtoBuf.ProtoWriter) (writer)));
            ProtoBuf.ProtoWriter.WriteBoolean(((bool) (((protocolCoreAccount.PRT_LOGIN_ARG) (obj)).DenyTopup)), ((ProtoBuf.ProtoWriter) (writer)));
        }
        // Any extension data held by the login message is written after field 11.
        ProtoBuf.ProtoWriter.AppendExtensionData(((ProtoBuf.IExtensible) (((protocolCoreAccount.PRT_LOGIN_ARG) (obj)))), ((ProtoBuf.ProtoWriter) (writer)));
    }
    /// <summary>
    /// Reads PRT_LOGIN_ARG fields 1 to 11, where field 4 holds repeated Platform sub-messages.
    /// Fields missing from the input are not assigned, including those the writer skipped because
    /// they were zero.
    /// </summary>
    private static protocolCoreAccount.PRT_LOGIN_ARG Read(protocolCoreAccount.PRT_LOGIN_ARG obj, ProtoBuf.ProtoReader reader) {
        
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1: {
                    if ((((object) (((protocolCoreAccount.PRT_LOGIN_ARG) (obj))))) == null) {
                       obj = new protocolCoreAccount.PRT_LOGIN_ARG();
                       ProtoBuf.ProtoReader.NoteObject((object) ((protocolCoreAccount.PRT_LOGIN_ARG) (obj)), (ProtoBuf.ProtoReader) (reader));
                    }
                    ((protocolCoreAccount.PRT_LOGIN_ARG) (obj)).AgentID = reader.ReadUInt32();
                    break; 
                }
                case 2: {
                    if ((((object) (((protocolCoreAccount.PRT_LOGIN_ARG) (obj))))) == null) {
                       obj = new protocolCoreAccount.PRT_LOGIN_ARG();
                       ProtoBuf.ProtoReader.NoteObject((object) ((protocolCoreAccount.PRT_LOGIN_ARG) (obj)), (ProtoBuf.ProtoReader) (reader));
                    }
                    ((protocolCoreAccount.PRT_LOGIN_ARG) (obj)).Ack = reader.ReadInt32();
                    break; 
                }
                case 3: {
                    if ((((object) (((protocolCoreAccount.PRT_LOGIN_ARG) (obj))))) == null) {
                       obj = new protocolCoreAccount.PRT_LOGIN_ARG();
                       ProtoBuf.ProtoReader.NoteObject((object) ((protocolCoreAccount.PRT_LOGIN_ARG) (obj)), (ProtoBuf.ProtoReader) (reader));
                    }
                    ((protocolCoreAccount.PRT_LOGIN_ARG) (obj)).AccountId = reader.ReadUInt32();
                    break; 
                }
                case 4: {
                    if ((((object) (((protocolCoreAccount.PRT_LOGIN_ARG) (obj))))) == null) {
                       obj = new protocolCoreAccount.PRT_LOGIN_ARG();
                       ProtoBuf.ProtoReader.NoteObject((object) ((protocolCoreAccount.PRT_LOGIN_ARG) (obj)), (ProtoBuf.ProtoReader) (reader));
                    }
                    // The list is fetched from platforms each time field 4 is met, and a null
                    // property gets a new local list here. If field-4 entries are split by other
                    // fields, the outer switch returns to this case and starts again from the
                    // property.
                    System.Collections.Generic.List<protocolCoreAccount.PRT_LOGIN_ARG.Platform> platformList = ((System.Collections.Generic.List<protocolCoreAccount.PRT_LOGIN_ARG.Platform>) (((protocolCoreAccount.PRT_LOGIN_ARG) (obj)).platforms));
                    if (platformList == null) {
                        platformList = new System.Collections.Generic.List<protocolCoreAccount.PRT_LOGIN_ARG.Platform>();
                    }
                    // Example: entries 4, 4, 5 give two Platform reads in this loop.
                    // TryReadFieldHeader(4) then sees 5 and returns false, and case 5 handles that
                    // field on the next outer pass.
                    int fieldKey = ((int) (reader.FieldNumber));
                    do { 
                        System.Collections.Generic.List<protocolCoreAccount.PRT_LOGIN_ARG.Platform> list = (System.Collections.Generic.List<protocolCoreAccount.PRT_LOGIN_ARG.Platform>) (platformList);
                        // The token limits the nested Read to this Platform's length prefix.
                        // EndSubItem must run before the next TryReadFieldHeader so that the outer
                        // position is correct again.
                        ProtoBuf.SubItemToken token = ((ProtoBuf.SubItemToken) (ProtoBuf.ProtoReader.StartSubItem(((ProtoBuf.ProtoReader) (reader)))));
                        // Null is passed so each Platform entry becomes a separate new instance.
                        protocolCoreAccount.PRT_LOGIN_ARG.Platform item = Read(((protocolCoreAccount.PRT_LOGIN_ARG.Platform) (null)), ((ProtoBuf.ProtoReader) (reader)));
                        ProtoBuf.ProtoReader.EndSubItem(((ProtoBuf.SubItemToken) (token)), (ProtoBuf.ProtoReader) (reader));
                        list.Add(((protocolCoreAccount.PRT_LOGIN_ARG.Platform) (item)));
                    } while (reader.TryReadFieldHeader(((int) (fieldKey))));
                    break; 
                }
                case 5: {
                    if ((((object) (((protocolCoreAccount.PRT_LOGIN_ARG) (obj))))) == null) {
                       obj = new protocolCoreAccount.PRT_LOGIN_ARG();
                       ProtoBuf.ProtoReader.NoteObject((object) ((protocolCoreAccount.PRT_LOGIN_ARG) (obj)), (ProtoBuf.ProtoReader) (reader));
                    }
                    ((protocolCoreAccount.PRT_LOGIN_ARG) (obj)).UserName = (reader.ReadString() ?? ((protocolCoreAccount.PRT_LOGIN_ARG) (obj)).UserName);
                    break; 
                }
                case 6: {
                    if ((((object) (((protocolCoreAccount.PRT_LOGIN_ARG) (obj))))) == null) {
                       obj = new protocolCoreAccount.PRT_LOGIN_ARG();
                       ProtoBuf.ProtoReader.NoteObject((object) ((protocolCoreAccount.PRT_LOGIN_ARG) (obj)), (ProtoBuf.ProtoReader) (reader));
                    }
                    ((protocolCoreAccount.PRT_LOGIN_ARG) (obj)).Type = reader.ReadInt32();
                    break; 
                }
                case 7: {
                    if ((((object) (((protocolCoreAccount.PRT_LOGIN_ARG) (obj))))) == null) {
                       obj = new protocolCoreAccount.PRT_LOGIN_ARG();
                       ProtoBuf.ProtoReader.NoteObject((object) ((protocolCoreAccount.PRT_LOGIN_ARG) (obj)), (ProtoBuf.ProtoReader) (reader));
                    }
                    ((protocolCoreAccount.PRT_LOGIN_ARG) (obj)).Flag = reader.ReadUInt32();
                    break; 
                }
                case 8: {
                    if ((((object) (((protocolCoreAccount.PRT_LOGIN_ARG) (obj))))) == null) {
                       obj = new protocolCoreAccount.PRT_LOGIN_ARG();
                       ProtoBuf.ProtoReader.NoteObject((object) ((protocolCoreAccount.PRT_LOGIN_ARG) (obj)), (ProtoBuf.ProtoReader) (reader));
                    }
                    ((protocolCoreAccount.PRT_LOGIN_ARG) (obj)).AccInitLogin = reader.ReadBoolean();
                    break; 
                }
                case 9: {
                    if ((((object) (((protocolCoreAccount.PRT_LOGIN_ARG) (obj))))) == null) {
                       obj = new protocolCoreAccount.PRT_LOGIN_ARG();
                       ProtoBuf.ProtoReader.NoteObject((object) ((protocolCoreAccount.PRT_LOGIN_ARG) (obj)), (ProtoBuf.ProtoReader) (reader));
                    }
                    ((protocolCoreAccount.PRT_LOGIN_ARG) (obj)).LoginDevice = reader.ReadUInt32();
                    break; 
                }
                case 10: {
                    if ((((object) (((protocolCoreAccount.PRT_LOGIN_ARG) (obj))))) == null) {
                       obj = new protocolCoreAccount.PRT_LOGIN_ARG();
                       ProtoBuf.ProtoReader.NoteObject((object) ((protocolCoreAccount.PRT_LOGIN_ARG) (obj)), (ProtoBuf.ProtoReader) (reader));
                    }
                    ((protocolCoreAccount.PRT_LOGIN_ARG) (obj)).RandAccessCode = reader.ReadInt32();
                    break; 
                }
                case 11: {
                    if ((((object) (((protocolCoreAccount.PRT_LOGIN_ARG) (obj))))) == null) {
                       obj = new protocolCoreAccount.PRT_LOGIN_ARG();
                       ProtoBuf.ProtoReader.NoteObject((object) ((protocolCoreAccount.PRT_LOGIN_ARG) (obj)), (ProtoBuf.ProtoReader) (reader));
                    }
                    ((protocolCoreAccount.PRT_LOGIN_ARG) (obj)).DenyTopup = reader.ReadBoolean();
                    break; 
                }
                default: {
                    if ((((object) (((protocolCoreAccount.PRT_LOGIN_ARG) (obj))))) == null) {
                       obj = new protocolCoreAccount.PRT_LOGIN_ARG();
                       ProtoBuf.ProtoReader.NoteObject((object) ((protocolCoreAccount.PRT_LOGIN_ARG) (obj)), (ProtoBuf.ProtoReader) (reader));
                    }
                    // Unknown field numbers, such as anything above 11, are kept in the login
                    // message's extension store.
                    reader.AppendExtensionData(((ProtoBuf.IExtensible) (((protocolCoreAccount.PRT_LOGIN_ARG) (obj)))));
                    break; 
                }
            }
        }
        // An empty login message still yields a non-null instance.
        if ((((object) (((protocolCoreAccount.PRT_LOGIN_ARG) (obj))))) == null) {
           obj = new protocolCoreAccount.PRT_LOGIN_ARG();
           ProtoBuf.ProtoReader.NoteObject((object) ((protocolCoreAccount.PRT_LOGIN_ARG) (obj)), (ProtoBuf.ProtoReader) (reader));
        }
        return ((protocolCoreAccount.PRT_LOGIN_ARG) (obj));
    }
    /// <summary>
    /// Writes one Platform element inside the sub-item opened by the PRT_LOGIN_ARG writer. The type
    /// field is always written as a varint. The identifier is written only when it is not null. Any
    /// extension data comes last.
    /// </summary>
    private static void Write(protocolCoreAccount.PRT_LOGIN_ARG.Platform obj, ProtoBuf.ProtoWriter writer) {
        if (((object) (((protocolCoreAccount.PRT_LOGIN_ARG.Platform) (obj))).GetType()) != typeof(protocolCoreAccount.PRT_LOGIN_ARG.Platform))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(protocolCoreAccount.PRT_LOGIN_ARG.Platform), (((object) ((protocolCoreAccount.PRT_LOGIN_ARG.Platform) (obj))).GetType()));
        }
        ProtoBuf.ProtoWriter.WriteFieldHeader(((int) (1)), ProtoBuf.WireType.Variant, ((ProtoBuf.ProtoWriter) (writer)));
        ProtoBuf.ProtoWriter.WriteInt32(((int) (((protocolCoreAccount.PRT_LOGIN_ARG.Platform) (obj)).type)), ((ProtoBuf.ProtoWriter) (writer)));
        // An empty identifier is still written, as a zero-length field (header 0x12, length 0), so
        // it reads back as an empty string instead of being left unset.
        if (((protocolCoreAccount.PRT_LOGIN_ARG.Platform) (obj)).identifier != null)       {
            ProtoBuf.ProtoWriter.WriteFieldHeader(((int) (2)), ProtoBuf.WireType.String, ((ProtoBuf.ProtoWriter) (writer)));
            ProtoBuf.ProtoWriter.WriteString(((string) (((protocolCoreAccount.PRT_LOGIN_ARG.Platform) (obj)).identifier)), ((ProtoBuf.ProtoWriter) (writer)));
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(((ProtoBuf.IExtensible) (((protocolCoreAccount.PRT_LOGIN_ARG.Platform) (obj)))), ((ProtoBuf.ProtoWriter) (writer)));
    }
    
    /// <summary>
    /// Reads one Platform within its sub-item. The list loop passes null, so every element gets its
    /// own instance.
    /// </summary>
    private static protocolCoreAccount.PRT_LOGIN_ARG.Platform Read(protocolCoreAccount.PRT_LOGIN_ARG.Platform obj, ProtoBuf.ProtoReader reader) {
        
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1: {
                    if ((((object) (((protocolCoreAccount.PRT_LOGIN_ARG.Platform) (obj))))) == null) {
                       obj = new protocolCoreAccount.PRT_LOGIN_ARG.Platform();
                       ProtoBuf.ProtoReader.NoteObject((object) ((protocolCoreAccount.PRT_LOGIN_ARG.Platform) (obj)), (ProtoBuf.ProtoReader) (reader));
                    }
                    ((protocolCoreAccount.PRT_LOGIN_ARG.Platform) (obj)).type = reader.ReadInt32();
                    break; 
                }
                case 2: {
                    if ((((object) (((protocolCoreAccount.PRT_LOGIN_ARG.Platform) (obj))))) == null) {
                       obj = new protocolCoreAccount.PRT_LOGIN_ARG.Platform();
                       ProtoBuf.ProtoReader.NoteObject((object) ((protocolCoreAccount.PRT_LOGIN_ARG.Platform) (obj)), (ProtoBuf.ProtoReader) (reader));
                    }
                    ((protocolCoreAccount.PRT_LOGIN_ARG.Platform) (obj)).identifier = (reader.ReadString() ?? ((protocolCoreAccount.PRT_LOGIN_ARG.Platform) (obj)).identifier);
                    break; 
                }
                default: {
                    if ((((object) (((protocolCoreAccount.PRT_LOGIN_ARG.Platform) (obj))))) == null) {
                       obj = new protocolCoreAccount.PRT_LOGIN_ARG.Platform();
                       ProtoBuf.ProtoReader.NoteObject((object) ((protocolCoreAccount.PRT_LOGIN_ARG.Platform) (obj)), (ProtoBuf.ProtoReader) (reader));
                    }
                    reader.AppendExtensionData(((ProtoBuf.IExtensible) (((protocolCoreAccount.PRT_LOGIN_ARG.Platform) (obj)))));
                    break; 
                }
            }
        }
        // A zero-length Platform entry still becomes a non-null element in the list.
        if ((((object) (((protocolCoreAccount.PRT_LOGIN_ARG.Platform) (obj))))) == null) {
           obj = new protocolCoreAccount.PRT_LOGIN_ARG.Platform();
           ProtoBuf.ProtoReader.NoteObject((object) ((protocolCoreAccount.PRT_LOGIN_ARG.Platform) (obj)), (ProtoBuf.ProtoReader) (reader));
        }
        return ((protocolCoreAccount.PRT_LOGIN_ARG.Platform) (obj));
    }
    
    /// <summary>
    /// Writes PRT_LOGOUT_ARG. Its only known field is Ack, which is always written, even when 0,
    /// and is followed by any extension data.
    /// </summary>
    private static void Write(protocolCoreAccount.PRT_LOGOUT_ARG obj, ProtoBuf.ProtoWriter writer) {
        if (((object) (((protocolCoreAccount.PRT_LOGOUT_ARG) (obj))).GetType()) != typeof(protocolCoreAccount.PRT_LOGOUT_ARG))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(protocolCoreAccount.PRT_LOGOUT_ARG), (((object) ((protocolCoreAccount.PRT_LOGOUT_ARG) (obj))).GetType()));
        }
        ProtoBuf.ProtoWriter.WriteFieldHeader(((int) (1)), ProtoBuf.WireType.Variant, ((ProtoBuf.ProtoWriter) (writer)));
        ProtoBuf.ProtoWriter.WriteInt32(((int) (((protocolCoreAccount.PRT_LOGOUT_ARG) (obj)).Ack)), ((ProtoBuf.ProtoWriter) (writer)));
        ProtoBuf.ProtoWriter.AppendExtensionData(((ProtoBuf.IExtensible) (((protocolCoreAccount.PRT_LOGOUT_ARG) (obj)))), ((ProtoBuf.ProtoWriter) (writer)));
    }
    
    /// <summary>
    /// Reads PRT_LOGOUT_ARG. Field 1 sets Ack, and every other field number goes to the extension
    /// store.
    /// </summary>
    private static protocolCoreAccount.PRT_LOGOUT_ARG Read(protocolCoreAccount.PRT_LOGOUT_ARG obj, ProtoBuf.ProtoReader reader) {
        
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1: {
                    if ((((object) (((protocolCoreAccount.PRT_LOGOUT_ARG) (obj))))) == null) {
                       obj = new protocolCoreAccount.PRT_LOGOUT_ARG();
                       ProtoBuf.ProtoReader.NoteObject((object) ((protocolCoreAccount.PRT_LOGOUT_ARG) (obj)), (ProtoBuf.ProtoReader) (reader));
                    }
                    ((protocolCoreAccount.PRT_LOGOUT_ARG) (obj)).Ack = reader.ReadInt32();
                    break; 
                }
                default: {
                    if ((((object) (((protocolCoreAccount.PRT_LOGOUT_ARG) (obj))))) == null) {
                       obj = new protocolCoreAccount.PRT_LOGOUT_ARG();
                       ProtoBuf.ProtoReader.NoteObject((object) ((protocolCoreAccount.PRT_LOGOUT_ARG) (obj)), (ProtoBuf.ProtoReader) (reader));
                    }
                    reader.AppendExtensionData(((ProtoBuf.IExtensible) (((protocolCoreAccount.PRT_LOGOUT_ARG) (obj)))));
                    break; 
                }
            }
        }
        // An empty logout message returns a new, registered instance.
        if ((((object) (((protocolCoreAccount.PRT_LOGOUT_ARG) (obj))))) == null) {
           obj = new protocolCoreAccount.PRT_LOGOUT_ARG();
           ProtoBuf.ProtoReader.NoteObject((object) ((protocolCoreAccount.PRT_LOGOUT_ARG) (obj)), (ProtoBuf.ProtoReader) (reader));
        }
        return ((protocolCoreAccount.PRT_LOGOUT_ARG) (obj));
    }
    
    /// <summary>
    /// Writes all five PRT_MAP_CROSS_ARG fields unconditionally, in number order. An all-zero
    /// instance therefore still produces five one-byte headers, each with a one-byte 0 value: ten
    /// bytes plus any extension data.
    /// </summary>
    private static void Write(protocolCoreAccount.PRT_MAP_CROSS_ARG obj, ProtoBuf.ProtoWriter writer) {
        if (((object) (((protocolCoreAccount.PRT_MAP_CROSS_ARG) (obj))).GetType()) != typeof(protocolCoreAccount.PRT_MAP_CROSS_ARG))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(protocolCoreAccount.PRT_MAP_CROSS_ARG), (((object) ((protocolCoreAccount.PRT_MAP_CROSS_ARG) (obj))).GetType()));
        }
        ProtoBuf.ProtoWriter.WriteFieldHeader(((int) (1)), ProtoBuf.WireType.Variant, ((ProtoBuf.ProtoWriter) (writer)));
        // The map sub IDs are written as signed ints and the agent IDs as unsigned ints. A
        // negative map sub ID uses the ten-byte varint form.
        ProtoBuf.ProtoWriter.WriteInt32(((int) (((protocolCoreAccount.PRT_MAP_CROSS_ARG) (obj)).SrcMapSubID)), ((ProtoBuf.ProtoWriter) (writer)));
        ProtoBuf.ProtoWriter.WriteFieldHeader(((int) (2)), ProtoBuf.WireType.Variant, ((ProtoBuf.ProtoWriter) (writer)));
        ProtoBuf.ProtoWriter.WriteUInt32(((uint) (((protocolCoreAccount.PRT_MAP_CROSS_ARG) (obj)).SrcAgentID)), ((ProtoBuf.ProtoWriter) (writer)));
        ProtoBuf.ProtoWriter.WriteFieldHeader(((int) (3)), ProtoBuf.WireType.Variant, ((ProtoBuf.ProtoWriter) (writer)));
        ProtoBuf.ProtoWriter.WriteInt32(((int) (((protocolCoreAccount.PRT_MAP_CROSS_ARG) (obj)).TargetMapSubID)), ((ProtoBuf.ProtoWriter) (writer)));
        ProtoBuf.ProtoWriter.WriteFieldHeader(((int) (4)), ProtoBuf.WireType.Variant, ((ProtoBuf.ProtoWriter) (writer)));
        ProtoBuf.ProtoWriter.WriteUInt32(((uint) (((protocolCoreAccount.PRT_MAP_CROSS_ARG) (obj)).TargetAgentID)), ((ProtoBuf.ProtoWriter) (writer)));
        ProtoBuf.ProtoWriter.WriteFieldHeader(((int) (5)), ProtoBuf.WireType.Variant, ((ProtoBuf.ProtoWriter) (writer)));
        // ProtoID is written as a signed 32-bit varint under header 0x28.
        ProtoBuf.ProtoWriter.WriteInt32(((int) (((protocolCoreAccount.PRT_MAP_CROSS_ARG) (obj)).ProtoID)), ((ProtoBuf.ProtoWriter) (writer)));
        ProtoBuf.ProtoWriter.AppendExtensionData(((ProtoBuf.IExtensible) (((protocolCoreAccount.PRT_MAP_CROSS_ARG) (obj)))), ((ProtoBuf.ProtoWriter) (writer)));
    }
    
    /// <summary>
    /// Reads PRT_MAP_CROSS_ARG fields 1 to 5. The field numbers and integer kinds match the writer
    /// above, so changing one side without the other makes the values come back wrong.
    /// </summary>
    private static protocolCoreAccount.PRT_MAP_CROSS_ARG Read(protocolCoreAccount.PRT_MAP_CROSS_ARG obj, ProtoBuf.ProtoReader reader) {
        
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1: {
                    if ((((object) (((protocolCoreAccount.PRT_MAP_CROSS_ARG) (obj))))) == null) {
                       obj = new protocolCoreAccount.PRT_MAP_CROSS_ARG();
                       ProtoBuf.ProtoReader.NoteObject((object) ((protocolCoreAccount.PRT_MAP_CROSS_ARG) (obj)), (ProtoBuf.ProtoReader) (reader));
                    }
                    ((protocolCoreAccount.PRT_MAP_CROSS_ARG) (obj)).SrcMapSubID = reader.ReadInt32();
                    break; 
                }
                case 2: {
                    if ((((object) (((protocolCoreAccount.PRT_MAP_CROSS_ARG) (obj))))) == null) {
                       obj = new protocolCoreAccount.PRT_MAP_CROSS_ARG();
                       ProtoBuf.ProtoReader.NoteObject((object) ((protocolCoreAccount.PRT_MAP_CROSS_ARG) (obj)), (ProtoBuf.ProtoReader) (reader));
                    }
                    ((protocolCoreAccount.PRT_MAP_CROSS_ARG) (obj)).SrcAgentID = reader.ReadUInt32();
                    break; 
                }
                case 3: {
                    if ((((object) (((protocolCoreAccount.PRT_MAP_CROSS_ARG) (obj))))) == null) {
                       obj = new protocolCoreAccount.PRT_MAP_CROSS_ARG();
                       ProtoBuf.ProtoReader.NoteObject((object) ((protocolCoreAccount.PRT_MAP_CROSS_ARG) (obj)), (ProtoBuf.ProtoReader) (reader));
                    }
                    ((protocolCoreAccount.PRT_MAP_CROSS_ARG) (obj)).TargetMapSubID = reader.ReadInt32();
                    break; 
                }
                case 4: {
                    if ((((object) (((protocolCoreAccount.PRT_MAP_CROSS_ARG) (obj))))) == null) {
                       obj = new protocolCoreAccount.PRT_MAP_CROSS_ARG();
                       ProtoBuf.ProtoReader.NoteObject((object) ((protocolCoreAccount.PRT_MAP_CROSS_ARG) (obj)), (ProtoBuf.ProtoReader) (reader));
                    }
                    ((protocolCoreAccount.PRT_MAP_CROSS_ARG) (obj)).TargetAgentID = reader.ReadUInt32();
                    break; 
                }
                case 5: {
                    if ((((object) (((protocolCoreAccount.PRT_MAP_CROSS_ARG) (obj))))) == null) {
                       obj = new protocolCoreAccount.PRT_MAP_CROSS_ARG();
                       ProtoBuf.ProtoReader.NoteObject((object) ((protocolCoreAccount.PRT_MAP_CROSS_ARG) (obj)), (ProtoBuf.ProtoReader) (reader));
                    }
                    ((protocolCoreAccount.PRT_MAP_CROSS_ARG) (obj)).ProtoID = reader.ReadInt32();
                    break; 
                }
                default: {
                    if ((((object) (((protocolCoreAccount.PRT_MAP_CROSS_ARG) (obj))))) == null) {
                       obj = new protocolCoreAccount.PRT_MAP_CROSS_ARG();
                       ProtoBuf.ProtoReader.NoteObject((object) ((protocolCoreAccount.PRT_MAP_CROSS_ARG) (obj)), (ProtoBuf.ProtoReader) (reader));
                    }
                    // Field numbers above 5 are kept in the extension store, and the Write
                    // overload above emits them again after ProtoID.
                    reader.AppendExtensionData(((ProtoBuf.IExtensible) (((protocolCoreAccount.PRT_MAP_CROSS_ARG) (obj)))));
                    break; 
                }
            }
        }
        // An empty cross-map message still returns a non-null instance.
        if ((((object) (((protocolCoreAccount.PRT_MAP_CROSS_ARG) (obj))))) == null) {
           obj = new protocolCoreAccount.PRT_MAP_CROSS_ARG();
           ProtoBuf.ProtoReader.NoteObject((object) ((protocolCoreAccount.PRT_MAP_CROSS_ARG) (obj)), (ProtoBuf.ProtoReader) (reader));
        }
        return ((protocolCoreAccount.PRT_MAP_CROSS_ARG) (obj));
    }
}
