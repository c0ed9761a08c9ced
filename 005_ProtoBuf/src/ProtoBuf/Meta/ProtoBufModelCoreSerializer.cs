/*
 * Converts six protocol message types to and from the protocol buffers wire format through pairs
 * of static Write and Read overloads on one partial TypeModel class. Each Write accepts only the
 * exact declared type, emits known fields in ascending field-number order as a header followed by
 * a value, leaves most fields out when they hold their default, and ends by emitting any extension
 * data the object carries. Each Read loops over field headers until the reader reports none
 * remain, creates its target on the first field it sees, and stores unrecognised field numbers as
 * extension data so a later Write emits them again. The login message's nested Platform entries go
 * through the Platform overloads of Write and Read inside a length-prefixed sub-item frame.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

#pragma warning disable CS1591, CS0612, NV1002
    public sealed partial class ProtoBufModelCoreSerializer : TypeModel
    {
        /// <summary>
        /// Writes GameInfo's nine known fields. The seven single strings and Flags are left out
        /// when empty or zero, so an object holding only defaults writes just its extension data.
        /// </summary>
        private static void Write(protocolCoreMap.PRT_GAME_INFO_ARG.GameInfo a, ProtoWriter b)
        {
            // Only an exact type match passes. A derived instance makes ThrowUnexpectedSubtype
            // raise, so no partial message is written for it.
            if (ReferenceEquals(a.GetType(), typeof(protocolCoreMap.PRT_GAME_INFO_ARG.GameInfo))) { }
            else ThrowUnexpectedSubtype(typeof(protocolCoreMap.PRT_GAME_INFO_ARG.GameInfo), a.GetType());
            {
                // Null and "" are both treated as absent. For Id "ab", field 1 goes out as header
                // byte 0x0A ((1 << 3) | 2, length-delimited), then length 0x02, then the two UTF-8
                // bytes.
                string s = a.Id;
                if (s != null)
                {
                    if (s != "")
                    {
                        ProtoWriter.WriteFieldHeader(1, WireType.String, b);
                        ProtoWriter.WriteString(s, b);
                    }
                }
                else
                {
                }
            }
            {
                string s = a.Title;
                if (s != null)
                {
                    if (s != "")
                    {
                        // Field 2's header byte is (2 << 3) | 2 = 0x12. Every string field below
                        // uses the same layout, with its own number in the upper bits.
                        ProtoWriter.WriteFieldHeader(2, WireType.String, b);
                        ProtoWriter.WriteString(s, b);
                    }
                }
                else
                {
                }
            }
            {
                string s = a.IconUrl;
                if (s != null)
                {
                    if (s != "")
                    {
                        ProtoWriter.WriteFieldHeader(3, WireType.String, b);
                        ProtoWriter.WriteString(s, b);
                    }
                }
                else
                {
                }
            }
            {
                string s = a.GooglePlayUrl;
                if (s != null)
                {
                    if (s != "")
                    {
                        ProtoWriter.WriteFieldHeader(4, WireType.String, b);
                        ProtoWriter.WriteString(s, b);
                    }
                }
                else
                {
                }
            }
            {
                string s = a.AppStoreUrl;
                if (s != null)
                {
                    if (s != "")
                    {
                        ProtoWriter.WriteFieldHeader(5, WireType.String, b);
                        ProtoWriter.WriteString(s, b);
                    }
                }
                else
                {
                }
            }
            {
                string s = a.AndroidSchema;
                if (s != null)
                {
                    if (s != "")
                    {
                        ProtoWriter.WriteFieldHeader(6, WireType.String, b);
                        ProtoWriter.WriteString(s, b);
                    }
                }
                else
                {
                }
            }
            {
                string s = a.IosSchema;
                if (s != null)
                {
                    if (s != "")
                    {
                        ProtoWriter.WriteFieldHeader(7, WireType.String, b);
                        ProtoWriter.WriteString(s, b);
                    }
                }
                else
                {
                }
            }
            {
                // Repeated strings are written unpacked, with one field-8 header (0x42 = (8 << 3)
                // | 2) per element. A list of three prefixes gives three header/value pairs. A
                // null list writes nothing, and empty elements are not skipped the way the single
                // strings are.
                List<string> list = a.BundlePrefix;
                if (list != null)
                {
                    List<string> vt = list;
                    // Count is read once before the loop, so the list must not change length while
                    // it is being written.
                    int i = 0, count = vt.Count;
                    while (i < count)
                    {
                        string s = vt[i++];
                        {
                            ProtoWriter.WriteFieldHeader(8, WireType.String, b);
                            ProtoWriter.WriteString(s, b);
                        }
                    }
                }
            }
            {
                // Zero is omitted. A negative Flags is encoded as a sign-extended Int32 varint and
                // takes ten bytes after header 0x48 ((9 << 3) | 0).
                int x = a.Flags;
                if (x != default(int))
                {
                    ProtoWriter.WriteFieldHeader(9, WireType.Variant, b);
                    ProtoWriter.WriteInt32(x, b);
                }
            }
            // Extension data always comes after the known fields. A message read and then
            // rewritten keeps the fields this serializer has no case for.
            ProtoWriter.AppendExtensionData(a, b);
        }
        /// <summary>
        /// Fills a, or a new instance when a is null, from the reader. Fields missing from the
        /// input leave the existing values of a passed-in object untouched, so passing an object
        /// merges into it.
        /// </summary>
        private static protocolCoreMap.PRT_GAME_INFO_ARG.GameInfo Read(protocolCoreMap.PRT_GAME_INFO_ARG.GameInfo a, ProtoReader b)
        {
            int num;
            // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends
            // the loop. Each case consumes exactly one field's value and continues to the next
            // header.
            while ((num = b.ReadFieldHeader()) > 0)
            {
                string s; switch (num)
                {
                    case 1:
                        // The instance is created only when a field arrives, and NoteObject
                        // registers it with the reader as soon as it exists. Every case repeats
                        // this same check.
                        if (a == null) ProtoReader.NoteObject(a = new protocolCoreMap.PRT_GAME_INFO_ARG.GameInfo(), b);
                        s = b.ReadString();
                        // A null from ReadString keeps the previous Id instead of clearing it.
                        if (s != null) a.Id = s;
                        continue;
                    case 2:
                        if (a == null) ProtoReader.NoteObject(a = new protocolCoreMap.PRT_GAME_INFO_ARG.GameInfo(), b);
                        s = b.ReadString();
                        if (s != null) a.Title = s;
                        continue;
                    case 3:
                        if (a == null) ProtoReader.NoteObject(a = new protocolCoreMap.PRT_GAME_INFO_ARG.GameInfo(), b);
                        s = b.ReadString();
                        if (s != null) a.IconUrl = s;
                        continue;
                    case 4:
                        if (a == null) ProtoReader.NoteObject(a = new protocolCoreMap.PRT_GAME_INFO_ARG.GameInfo(), b);
                        s = b.ReadString();
                        if (s != null) a.GooglePlayUrl = s;
                        continue;
                    case 5:
                        if (a == null) ProtoReader.NoteObject(a = new protocolCoreMap.PRT_GAME_INFO_ARG.GameInfo(), b);
                        s = b.ReadString();
                        if (s != null) a.AppStoreUrl = s;
                        continue;
                    case 6:
                        if (a == null) ProtoReader.NoteObject(a = new protocolCoreMap.PRT_GAME_INFO_ARG.GameInfo(), b);
                        s = b.ReadString();
                        if (s != null) a.AndroidSchema = s;
                        continue;
                    case 7:
                        if (a == null) ProtoReader.NoteObject(a = new protocolCoreMap.PRT_GAME_INFO_ARG.GameInfo(), b);
                        s = b.ReadString();
                        if (s != null) a.IosSchema = s;
                        continue;
                    case 8:
                        if (a == null) ProtoReader.NoteObject(a = new protocolCoreMap.PRT_GAME_INFO_ARG.GameInfo(), b);
                        {
                            List<string> list = a.BundlePrefix ?? new List<string>();
                            // The field number is captured so TryReadFieldHeader only consumes the
                            // next header when it repeats field 8. Any other header is left
                            // pending for the outer loop's switch.
                            int field = b.FieldNumber;
                            // A do/while is used because the outer loop has already read the first
                            // element's header. Three adjacent field-8 entries are all added here
                            // before control returns to the switch.
                            do
                            {
                                list.Add(b.ReadString());
                            } while (b.TryReadFieldHeader(field));
                        }
                        continue;
                    case 9:
                        if (a == null) ProtoReader.NoteObject(a = new protocolCoreMap.PRT_GAME_INFO_ARG.GameInfo(), b);
                        {
                            // Assigned even when zero. An explicit 0 on the wire overwrites
                            // whatever Flags held before.
                            int x = b.ReadInt32();
                            a.Flags = x;
                        }
                        continue;
                }
                // Reached only when no case matched and continued, that is, for any field number
                // outside 1–9.
                if (a == null) ProtoReader.NoteObject(a = new protocolCoreMap.PRT_GAME_INFO_ARG.GameInfo(), b);
                // The unknown field's data is added to the object's extension storage, so
                // AppendExtensionData in Write can emit it later.
                b.AppendExtensionData(a);
            }
            // A message with no fields at all still produces a new, registered instance, so the
            // method does not return null.
            if (a == null) ProtoReader.NoteObject(a = new protocolCoreMap.PRT_GAME_INFO_ARG.GameInfo(), b);
            return a;
        }
    }
#pragma warning restore CS1591, CS0612, NV1002

#pragma warning disable CS1591, CS0612, NV1002
    public sealed partial class ProtoBufModelCoreSerializer : TypeModel
    {
        /// <summary>
        /// Writes the invite-code message. Ack is always written, the unsigned and bool fields only
        /// when non-zero or true, and Code only when it is neither null nor empty.
        /// </summary>
        private static void Write(protocolCoreMap.PRT_GET_INVITE_CODE_ARG a, ProtoWriter b)
        {
            if (ReferenceEquals(a.GetType(), typeof(protocolCoreMap.PRT_GET_INVITE_CODE_ARG))) { }
            else ThrowUnexpectedSubtype(typeof(protocolCoreMap.PRT_GET_INVITE_CODE_ARG), a.GetType());
            {
                // Ack has no default check, so 0 is still written: Ack = 0 becomes the bytes 0x08
                // 0x00.
                int x = a.Ack;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
                ProtoWriter.WriteInt32(x, b);
            }
            {
                // uint.MinValue is 0, so Type is left out when zero. Type = 300 would be written
                // as header 0x10 followed by varint bytes 0xAC 0x02.
                uint x = a.Type;
                if (x != uint.MinValue)
                {
                    ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
                    ProtoWriter.WriteUInt32(x, b);
                }
            }
            {
                // Code follows the same null-or-empty rule as the GameInfo strings.
                string s = a.Code;
                if (s != null)
                {
                    if (s != "")
                    {
                        ProtoWriter.WriteFieldHeader(3, WireType.String, b);
                        ProtoWriter.WriteString(s, b);
                    }
                }
                else
                {
                }
            }
            {
                // CodeStat, CodeMax, OwnerReward and ShareReward (fields 4, 5, 7 and 8) are each
                // left out at 0 and written as unsigned varints otherwise.
                uint x = a.CodeStat;
                if (x != uint.MinValue)
                {
                    ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
                    ProtoWriter.WriteUInt32(x, b);
                }
            }
            {
                uint x = a.CodeMax;
                if (x != uint.MinValue)
                {
                    ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
                    ProtoWriter.WriteUInt32(x, b);
                }
            }
            {
                // Only true is written, as field 6 with value 1. A false value looks the same on
                // the wire as a missing field.
                bool x = a.RewardStat;
                if (x != default(bool))
                {
                    ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
                    ProtoWriter.WriteBoolean(x, b);
                }
            }
            {
                uint x = a.OwnerReward;
                if (x != uint.MinValue)
                {
                    ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
                    ProtoWriter.WriteUInt32(x, b);
                }
            }
            {
                uint x = a.ShareReward;
                if (x != uint.MinValue)
                {
                    ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
                    ProtoWriter.WriteUInt32(x, b);
                }
            }
            // Extension data follows field 8, the highest known field.
            ProtoWriter.AppendExtensionData(a, b);
        }
        /// <summary>
        /// Reads the invite-code message. Each of fields 1–8 overwrites one property; repeated
        /// occurrences of the same field keep the last value read.
        /// </summary>
        private static protocolCoreMap.PRT_GET_INVITE_CODE_ARG Read(protocolCoreMap.PRT_GET_INVITE_CODE_ARG a, ProtoReader b)
        {
            int num;
            while ((num = b.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (a == null) ProtoReader.NoteObject(a = new protocolCoreMap.PRT_GET_INVITE_CODE_ARG(), b);
                        {
                            int x = b.ReadInt32();
                            a.Ack = x;
                        }
                        continue;
                    case 2:
                        if (a == null) ProtoReader.NoteObject(a = new protocolCoreMap.PRT_GET_INVITE_CODE_ARG(), b);
                        {
                            // ReadUInt32 reads the varint as unsigned, matching WriteUInt32 in the
                            // writer.
                            uint x = b.ReadUInt32();
                            a.Type = x;
                        }
                        continue;
                    case 3:
                        if (a == null) ProtoReader.NoteObject(a = new protocolCoreMap.PRT_GET_INVITE_CODE_ARG(), b);
                        {
                            string s = b.ReadString();
                            // A null string leaves Code unchanged.
                            if (s != null) a.Code = s;
                        }
                        continue;
                    case 4:
                        if (a == null) ProtoReader.NoteObject(a = new protocolCoreMap.PRT_GET_INVITE_CODE_ARG(), b);
                        {
                            uint x = b.ReadUInt32();
                            a.CodeStat = x;
                        }
                        continue;
                    case 5:
                        if (a == null) ProtoReader.NoteObject(a = new protocolCoreMap.PRT_GET_INVITE_CODE_ARG(), b);
                        {
                            uint x = b.ReadUInt32();
                            a.CodeMax = x;
                        }
                        continue;
                    case 6:
                        if (a == null) ProtoReader.NoteObject(a = new protocolCoreMap.PRT_GET_INVITE_CODE_ARG(), b);
                        {
                            bool x = b.ReadBoolean();
                            a.RewardStat = x;
                        }
                        continue;
                    case 7:
                        if (a == null) ProtoReader.NoteObject(a = new protocolCoreMap.PRT_GET_INVITE_CODE_ARG(), b);
                        {
                            uint x = b.ReadUInt32();
                            a.OwnerReward = x;
                        }
                        continue;
                    case 8:
                        if (a == null) ProtoReader.NoteObject(a = new protocolCoreMap.PRT_GET_INVITE_CODE_ARG(), b);
                        {
                            uint x = b.ReadUInt32();
                            a.ShareReward = x;
                        }
                        continue;
                }
                // Any field number other than 1–8 is stored as extension data on the instance.
                if (a == null) ProtoReader.NoteObject(a = new protocolCoreMap.PRT_GET_INVITE_CODE_ARG(), b);
                b.AppendExtensionData(a);
            }
            // Input with no fields still returns a new instance instead of null.
            if (a == null) ProtoReader.NoteObject(a = new protocolCoreMap.PRT_GET_INVITE_CODE_ARG(), b);
            return a;
        }
    }
#pragma warning restore CS1591, CS0612, NV1002

#pragma warning disable CS1591, CS0612, NV1002
    public sealed partial class ProtoBufModelCoreSerializer : TypeModel
    {
        /// <summary>
        /// Writes the single-field announcement message, plus its extension data.
        /// </summary>
        private static void Write(protocolCoreMap.PRT_GM_ANNO_ARG a, ProtoWriter b)
        {
            if (ReferenceEquals(a.GetType(), typeof(protocolCoreMap.PRT_GM_ANNO_ARG))) { }
            else ThrowUnexpectedSubtype(typeof(protocolCoreMap.PRT_GM_ANNO_ARG), a.GetType());
            {
                string s = a.Msg;
                // Only null is skipped here. An empty Msg is still written, as header 0x0A and
                // length 0x00, unlike the other string fields in this class.
                if (s != null)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, b);
                    ProtoWriter.WriteString(s, b);
                }
                else
                {
                }
            }
            ProtoWriter.AppendExtensionData(a, b);
        }
        /// <summary>
        /// Reads field 1 into Msg and keeps any other field as extension data.
        /// </summary>
        private static protocolCoreMap.PRT_GM_ANNO_ARG Read(protocolCoreMap.PRT_GM_ANNO_ARG a, ProtoReader b)
        {
            int num;
            while ((num = b.ReadFieldHeader()) > 0)
            {
                string s; switch (num)
                {
                    case 1:
                        if (a == null) ProtoReader.NoteObject(a = new protocolCoreMap.PRT_GM_ANNO_ARG(), b);
                        s = b.ReadString();
                        // A null from ReadString leaves Msg as it was.
                        if (s != null) a.Msg = s;
                        continue;
                }
                // Unknown fields are kept so the announcement can be written back out unchanged.
                if (a == null) ProtoReader.NoteObject(a = new protocolCoreMap.PRT_GM_ANNO_ARG(), b);
                b.AppendExtensionData(a);
            }
            // Returns a fresh instance when the input carried no fields.
            if (a == null) ProtoReader.NoteObject(a = new protocolCoreMap.PRT_GM_ANNO_ARG(), b);
            return a;
        }
    }
#pragma warning restore CS1591, CS0612, NV1002

#pragma warning disable CS1591, CS0612, NV1002
    public sealed partial class ProtoBufModelCoreSerializer : TypeModel
    {
        /// <summary>
        /// Writes the purchase message. Action passes through a fixed mapping from enum member to
        /// wire number instead of being written directly.
        /// </summary>
        private static void Write(protocolCoreMap.PRT_IAP_ARG a, ProtoWriter b)
        {
            if (ReferenceEquals(a.GetType(), typeof(protocolCoreMap.PRT_IAP_ARG))) { }
            else ThrowUnexpectedSubtype(typeof(protocolCoreMap.PRT_IAP_ARG), a.GetType());
            {
                // Ack is written unconditionally, including 0.
                int x = a.Ack;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
                ProtoWriter.WriteInt32(x, b);
            }
            {
                protocolCoreMap.IAPAction x = a.Action;
                // PURCHASE is treated as the default and not written. A reader that sees no field
                // 2 leaves Action at whatever value its instance already holds.
                if (x != protocolCoreMap.IAPAction.PURCHASE)
                {
                    ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
                    // Members map to fixed wire numbers 1, 2 and 3, not to their underlying
                    // values. CONFIRM, for example, goes out as varint 2 after header 0x10.
                    switch (x)
                    {
                        case protocolCoreMap.IAPAction.PURCHASE:
                            ProtoWriter.WriteInt32(1, b);
                            break;
                        case protocolCoreMap.IAPAction.CONFIRM:
                            ProtoWriter.WriteInt32(2, b);
                            break;
                        case protocolCoreMap.IAPAction.PURCHASE_AND_CONFIRM:
                            ProtoWriter.WriteInt32(3, b);
                            break;
                        // A value outside the three listed members, such as an integer cast to
                        // IAPAction, goes to ThrowEnumException instead of being written.
                        default:
                            ProtoWriter.ThrowEnumException(b, x);
                            break;
                    }
                }
            }
            {
                // ProductId and OrderId (fields 3 and 5) are left out when null or empty.
                string s = a.ProductId;
                if (s != null)
                {
                    if (s != "")
                    {
                        ProtoWriter.WriteFieldHeader(3, WireType.String, b);
                        ProtoWriter.WriteString(s, b);
                    }
                }
                else
                {
                }
            }
            {
                // Points is an Int64 varint and is left out at 0. Points = 1000 is written as
                // header 0x20 followed by 0xE8 0x07.
                long x = a.Points;
                if (x != default(long))
                {
                    ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
                    ProtoWriter.WriteInt64(x, b);
                }
            }
            {
                string s = a.OrderId;
                if (s != null)
                {
                    if (s != "")
                    {
                        ProtoWriter.WriteFieldHeader(5, WireType.String, b);
                        ProtoWriter.WriteString(s, b);
                    }
                }
                else
                {
                }
            }
            // Unknown fields held by the object come last.
            ProtoWriter.AppendExtensionData(a, b);
        }
        /// <summary>
        /// Reads the purchase message. Action is decoded through the inverse of the writer's
        /// mapping; other fields are assigned directly.
        /// </summary>
        private static protocolCoreMap.PRT_IAP_ARG Read(protocolCoreMap.PRT_IAP_ARG a, ProtoReader b)
        {
            int num;
            while ((num = b.ReadFieldHeader()) > 0)
            {
                string s; switch (num)
                {
                    case 1:
                        if (a == null) ProtoReader.NoteObject(a = new protocolCoreMap.PRT_IAP_ARG(), b);
                        {
                            int x = b.ReadInt32();
                            a.Ack = x;
                        }
                        continue;
                    case 2:
                        if (a == null) ProtoReader.NoteObject(a = new protocolCoreMap.PRT_IAP_ARG(), b);
                        {
                            // Wire numbers map back as 1 → PURCHASE, 2 → CONFIRM, 3 →
                            // PURCHASE_AND_CONFIRM.
                            int x = b.ReadInt32();
                            protocolCoreMap.IAPAction e;
                            switch (x)
                            {
                                case 1:
                                    e = protocolCoreMap.IAPAction.PURCHASE;
                                    break;
                                case 2:
                                    e = protocolCoreMap.IAPAction.CONFIRM;
                                    break;
                                case 3:
                                    e = protocolCoreMap.IAPAction.PURCHASE_AND_CONFIRM;
                                    break;
                                // An unmapped number such as 4 goes to ThrowEnumException. The
                                // assignment after that call gives e a definite value, which the
                                // compiler requires before the switch ends.
                                default:
                                    b.ThrowEnumException(typeof(protocolCoreMap.IAPAction), x);
                                    e = default(protocolCoreMap.IAPAction);
                                    break;
                            }
                            // Action is assigned only after a number has been mapped.
                            a.Action = e;
                        }
                        continue;
                    case 3:
                        if (a == null) ProtoReader.NoteObject(a = new protocolCoreMap.PRT_IAP_ARG(), b);
                        s = b.ReadString();
                        if (s != null) a.ProductId = s;
                        continue;
                    case 4:
                        if (a == null) ProtoReader.NoteObject(a = new protocolCoreMap.PRT_IAP_ARG(), b);
                        {
                            // Read as a 64-bit varint, the same encoding WriteInt64 produces.
                            long x = b.ReadInt64();
                            a.Points = x;
                        }
                        continue;
                    case 5:
                        if (a == null) ProtoReader.NoteObject(a = new protocolCoreMap.PRT_IAP_ARG(), b);
                        s = b.ReadString();
                        if (s != null) a.OrderId = s;
                        continue;
                }
                // Field numbers other than 1–5 are stored as extension data.
                if (a == null) ProtoReader.NoteObject(a = new protocolCoreMap.PRT_IAP_ARG(), b);
                b.AppendExtensionData(a);
            }
            // Input with no fields still returns a new instance.
            if (a == null) ProtoReader.NoteObject(a = new protocolCoreMap.PRT_IAP_ARG(), b);
            return a;
        }
    }
#pragma warning restore CS1591, CS0612, NV1002

#pragma warning disable CS1591, CS0612, NV1002
    public sealed partial class ProtoBufModelCoreSerializer : TypeModel
    {
        /// <summary>
        /// Writes the purchase-confirmation message. Ack and Action follow the same rules as in the
        /// purchase writer, but OrderId is field 3 here rather than field 5.
        /// </summary>
        private static void Write(protocolCoreMap.PRT_IAP_CONFIRM_ARG a, ProtoWriter b)
        {
            if (ReferenceEquals(a.GetType(), typeof(protocolCoreMap.PRT_IAP_CONFIRM_ARG))) { }
            else ThrowUnexpectedSubtype(typeof(protocolCoreMap.PRT_IAP_CONFIRM_ARG), a.GetType());
            {
                int x = a.Ack;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
                ProtoWriter.WriteInt32(x, b);
            }
            {
                protocolCoreMap.IAPAction x = a.Action;
                // PURCHASE is again omitted as the default value.
                if (x != protocolCoreMap.IAPAction.PURCHASE)
                {
                    ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
                    // Uses the same member-to-number mapping as the purchase writer, so either
                    // message decodes Action the same way.
                    switch (x)
                    {
                        case protocolCoreMap.IAPAction.PURCHASE:
                            ProtoWriter.WriteInt32(1, b);
                            break;
                        case protocolCoreMap.IAPAction.CONFIRM:
                            ProtoWriter.WriteInt32(2, b);
                            break;
                        case protocolCoreMap.IAPAction.PURCHASE_AND_CONFIRM:
                            ProtoWriter.WriteInt32(3, b);
                            break;
                        // Any member not listed above is reported through ThrowEnumException
                        // instead of being written.
                        default:
                            ProtoWriter.ThrowEnumException(b, x);
                            break;
                    }
                }
            }
            {
                // OrderId is left out when null or empty.
                string s = a.OrderId;
                if (s != null)
                {
                    if (s != "")
                    {
                        ProtoWriter.WriteFieldHeader(3, WireType.String, b);
                        ProtoWriter.WriteString(s, b);
                    }
                }
                else
                {
                }
            }
            ProtoWriter.AppendExtensionData(a, b);
        }
        /// <summary>
        /// Reads the confirmation message; fields 1–3 map to Ack, Action and OrderId.
        /// </summary>
        private static protocolCoreMap.PRT_IAP_CONFIRM_ARG Read(protocolCoreMap.PRT_IAP_CONFIRM_ARG a, ProtoReader b)
        {
            int num;
            while ((num = b.ReadFieldHeader()) > 0)
            {
                string s; switch (num)
                {
                    case 1:
                        if (a == null) ProtoReader.NoteObject(a = new protocolCoreMap.PRT_IAP_CONFIRM_ARG(), b);
                        {
                            int x = b.ReadInt32();
                            a.Ack = x;
                        }
                        continue;
                    case 2:
                        if (a == null) ProtoReader.NoteObject(a = new protocolCoreMap.PRT_IAP_CONFIRM_ARG(), b);
                        {
                            // The raw number is read first and then translated through the same
                            // 1/2/3 table as the purchase reader.
                            int x = b.ReadInt32();
                            protocolCoreMap.IAPAction e;
                            switch (x)
                            {
                                case 1:
                                    e = protocolCoreMap.IAPAction.PURCHASE;
                                    break;
                                case 2:
                                    e = protocolCoreMap.IAPAction.CONFIRM;
                                    break;
                                case 3:
                                    e = protocolCoreMap.IAPAction.PURCHASE_AND_CONFIRM;
                                    break;
                                default:
                                    // Unmapped numbers raise an error. The assignment that follows
                                    // only gives e a definite value.
                                    b.ThrowEnumException(typeof(protocolCoreMap.IAPAction), x);
                                    e = default(protocolCoreMap.IAPAction);
                                    break;
                            }
                            a.Action = e;
                        }
                        continue;
                    case 3:
                        if (a == null) ProtoReader.NoteObject(a = new protocolCoreMap.PRT_IAP_CONFIRM_ARG(), b);
                        s = b.ReadString();
                        // A null string keeps the previous OrderId.
                        if (s != null) a.OrderId = s;
                        continue;
                }
                // Other field numbers become extension data.
                if (a == null) ProtoReader.NoteObject(a = new protocolCoreMap.PRT_IAP_CONFIRM_ARG(), b);
                b.AppendExtensionData(a);
            }
            // Input with no fields yields a new instance, not null.
            if (a == null) ProtoReader.NoteObject(a = new protocolCoreMap.PRT_IAP_CONFIRM_ARG(), b);
            return a;
        }
    }
#pragma warning restore CS1591, CS0612, NV1002

#pragma warning disable CS1591, CS0612, NV1002
    public sealed partial class ProtoBufModelCoreSerializer : TypeModel
    {
        /// <summary>
        /// Writes the login message: ack, then each Platform as a nested message under field 2,
        /// then Type.
        /// </summary>
        private static void Write(protocolCoreMap.PRT_LOGIN_ARGS a, ProtoWriter b)
        {
            if (ReferenceEquals(a.GetType(), typeof(protocolCoreMap.PRT_LOGIN_ARGS))) { }
            else ThrowUnexpectedSubtype(typeof(protocolCoreMap.PRT_LOGIN_ARGS), a.GetType());
            {
                // ack is written even when 0.
                int x = a.ack;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
                ProtoWriter.WriteInt32(x, b);
            }
            {
                // Each Platform becomes its own length-delimited field-2 entry with header 0x12.
                // Two platforms give two entries, and a null list writes nothing.
                List<protocolCoreMap.PRT_LOGIN_ARGS.Platform> list = a.platforms;
                if (list != null)
                {
                    List<protocolCoreMap.PRT_LOGIN_ARGS.Platform> vt = list;
                    int i = 0, count = vt.Count;
                    // Count is taken once, so the list must keep its length while the loop runs.
                    while (i < count)
                    {
                        protocolCoreMap.PRT_LOGIN_ARGS.Platform vb = vt[i++];
                        {
                            ProtoWriter.WriteFieldHeader(2, WireType.String, b);
                            // StartSubItem opens a length-prefixed frame. Everything written for
                            // vb lands inside it until EndSubItem fixes the length, so these three
                            // calls must stay together in this order.
                            SubItemToken st1 = ProtoWriter.StartSubItem(vb, b);
                            // Overload resolution picks the Platform overload of Write for vb.
                            Write(vb, b);
                            ProtoWriter.EndSubItem(st1, b);
                        }
                    }
                }
            }
            {
                // Type is left out when 0 and written as an Int32 varint otherwise.
                int x = a.Type;
                if (x != default(int))
                {
                    ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
                    ProtoWriter.WriteInt32(x, b);
                }
            }
            // Extension data is written after field 3.
            ProtoWriter.AppendExtensionData(a, b);
        }
        /// <summary>
        /// Reads the login message. Consecutive field-2 entries are read into a list of Platform
        /// items, each framed as a sub-item.
        /// </summary>
        private static protocolCoreMap.PRT_LOGIN_ARGS Read(protocolCoreMap.PRT_LOGIN_ARGS a, ProtoReader b)
        {
            int num;
            while ((num = b.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (a == null) ProtoReader.NoteObject(a = new protocolCoreMap.PRT_LOGIN_ARGS(), b);
                        {
                            int x = b.ReadInt32();
                            a.ack = x;
                        }
                        continue;
                    case 2:
                        if (a == null) ProtoReader.NoteObject(a = new protocolCoreMap.PRT_LOGIN_ARGS(), b);
                        {
                            // Items are collected into the existing platforms list if there is
                            // one, otherwise into a new list.
                            List<protocolCoreMap.PRT_LOGIN_ARGS.Platform> list = a.platforms ?? new List<protocolCoreMap.PRT_LOGIN_ARGS.Platform>();
                            // Capturing the field number lets TryReadFieldHeader continue only
                            // while the next header is also field 2.
                            int field = b.FieldNumber;
                            do
                            {
                                // StartSubItem limits the reader to this entry's declared length.
                                // The Platform Read loop then stops at the end of the entry
                                // instead of consuming the parent's following fields.
                                SubItemToken st1 = ProtoReader.StartSubItem(b);
                                // Passing default reads each entry into an item of its own rather
                                // than merging into an earlier one.
                                protocolCoreMap.PRT_LOGIN_ARGS.Platform item = Read(default(protocolCoreMap.PRT_LOGIN_ARGS.Platform), b);
                                // EndSubItem closes the frame and restores the parent's limit. It
                                // has to run before the next header is tried, or that header would
                                // be read inside the finished entry.
                                ProtoReader.EndSubItem(st1, b);
                                // Items are added in the order they appear on the wire.
                                list.Add(item);
                            } while (b.TryReadFieldHeader(field));
                        }
                        continue;
                    case 3:
                        if (a == null) ProtoReader.NoteObject(a = new protocolCoreMap.PRT_LOGIN_ARGS(), b);
                        {
                            int x = b.ReadInt32();
                            a.Type = x;
                        }
                        continue;
                }
                // Field numbers other than 1–3 are stored as extension data.
                if (a == null) ProtoReader.NoteObject(a = new protocolCoreMap.PRT_LOGIN_ARGS(), b);
                b.AppendExtensionData(a);
            }
            // Input with no fields still returns a new PRT_LOGIN_ARGS instead of null.
            if (a == null) ProtoReader.NoteObject(a = new protocolCoreMap.PRT_LOGIN_ARGS(), b);
            return a;
        }
    }
#pragma warning restore CS1591, CS0612, NV1002
