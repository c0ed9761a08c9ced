/*
 * Encodes and decodes several protocol-map command argument messages to and from the protobuf wire
 * format, as static Write and Read overloads inside this partial TypeModel. Each Write first
 * insists the instance is exactly the expected class, then emits fields in ascending field-number
 * order, and finally re-emits any unknown fields held as extension data. Each Read loops over
 * field headers until the reader reports none left, creating the target object on first need and
 * registering it with the reader. Unrecognised fields are stored as extension data, which a later
 * Write passes through. The methods share no state beyond the ProtoWriter or ProtoReader handed to
 * them.
 */
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoBufModelSerializer : TypeModel {
    /// <summary>
    /// Writes nine fields: eight floats as Fixed32 (one header byte plus four value bytes each) and
    /// rateCustom1ID at field 8 as a varint. Every field is written even when it is zero, so an
    /// all-default instance still costs 8 × 5 + 1 + 1 = 42 bytes.
    /// </summary>
    private static void Write(protocolMap.CMD_GM_SET_WORLD_FILL_RATE_ARG a, ProtoWriter b) {
        // Only the exact class is accepted; a derived instance goes to ThrowUnexpectedSubtype,
        // because this writer emits only the fields listed below.
        if (object.ReferenceEquals(a.GetType(), typeof(protocolMap.CMD_GM_SET_WORLD_FILL_RATE_ARG)))
            ;
        else
            TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.CMD_GM_SET_WORLD_FILL_RATE_ARG), a.GetType());
        float c = a.rate;
        // The header for field 1 with wire type Fixed32 is the single byte (1 << 3) | 5 = 0x0D,
        // followed by the float's four bytes.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, b);
        ProtoBuf.ProtoWriter.WriteSingle(c, b);
        float d = a.rateBigJP;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, b);
        ProtoBuf.ProtoWriter.WriteSingle(d, b);
        float e = a.rateSmallJP;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, b);
        ProtoBuf.ProtoWriter.WriteSingle(e, b);
        float f = a.rateByBet;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, b);
        ProtoBuf.ProtoWriter.WriteSingle(f, b);
        float g = a.rateFever;
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, b);
        ProtoBuf.ProtoWriter.WriteSingle(g, b);
        float h = a.rateMachine;
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, WireType.Fixed32, b);
        ProtoBuf.ProtoWriter.WriteSingle(h, b);
        float i = a.ratePersonal;
        ProtoBuf.ProtoWriter.WriteFieldHeader(7, WireType.Fixed32, b);
        ProtoBuf.ProtoWriter.WriteSingle(i, b);
        int j = a.rateCustom1ID;
        // rateCustom1ID is the only integer in this message and goes out as a varint. For example,
        // 300 takes two bytes (0xAC 0x02), while a negative value is sign-extended to ten bytes.
        ProtoBuf.ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(j, b);
        float k = a.rateCustom1;
        ProtoBuf.ProtoWriter.WriteFieldHeader(9, WireType.Fixed32, b);
        ProtoBuf.ProtoWriter.WriteSingle(k, b);
        // Appends fields captured as extension data during an earlier Read, after the known
        // fields, so that unrecognised fields survive a read-then-write round trip.
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Merges into a when it is non-null, and otherwise builds a new instance. Fields may arrive in
    /// any order, and a repeated field number overwrites the earlier value, so the last occurrence
    /// wins.
    /// </summary>
    private static protocolMap.CMD_GM_SET_WORLD_FILL_RATE_ARG Read(protocolMap.CMD_GM_SET_WORLD_FILL_RATE_ARG a, ProtoReader b) {
        int c;
        // ReadFieldHeader returns 0 at the end of the current message, which ends the loop. Each
        // branch must consume its field's value so that the next header is read from the right
        // position.
        while ((c = b.ReadFieldHeader()) > 0) {
            if (c == 1) {
                // The instance is created lazily inside each branch and handed to NoteObject, so
                // the reader has it registered before any value is assigned.
                if (a == null)
                    ProtoReader.NoteObject(a = new protocolMap.CMD_GM_SET_WORLD_FILL_RATE_ARG(), b);
                float d = b.ReadSingle();
                a.rate = d;
            } else if (c == 2) {
                if (a == null)
                    ProtoReader.NoteObject(a = new protocolMap.CMD_GM_SET_WORLD_FILL_RATE_ARG(), b);
                float e = b.ReadSingle();
                a.rateBigJP = e;
            } else if (c == 3) {
                if (a == null)
                    ProtoReader.NoteObject(a = new protocolMap.CMD_GM_SET_WORLD_FILL_RATE_ARG(), b);
                float f = b.ReadSingle();
                a.rateSmallJP = f;
            } else if (c == 4) {
                if (a == null)
                    ProtoReader.NoteObject(a = new protocolMap.CMD_GM_SET_WORLD_FILL_RATE_ARG(), b);
                float g = b.ReadSingle();
                a.rateByBet = g;
            } else if (c == 5) {
                if (a == null)
                    ProtoReader.NoteObject(a = new protocolMap.CMD_GM_SET_WORLD_FILL_RATE_ARG(), b);
                float h = b.ReadSingle();
                a.rateFever = h;
            } else if (c == 6) {
                if (a == null)
                    ProtoReader.NoteObject(a = new protocolMap.CMD_GM_SET_WORLD_FILL_RATE_ARG(), b);
                float i = b.ReadSingle();
                a.rateMachine = i;
            } else if (c == 7) {
                if (a == null)
                    ProtoReader.NoteObject(a = new protocolMap.CMD_GM_SET_WORLD_FILL_RATE_ARG(), b);
                float j = b.ReadSingle();
                a.ratePersonal = j;
            } else if (c == 8) {
                if (a == null)
                    ProtoReader.NoteObject(a = new protocolMap.CMD_GM_SET_WORLD_FILL_RATE_ARG(), b);
                int k = b.ReadInt32();
                a.rateCustom1ID = k;
            } else if (c == 9) {
                if (a == null)
                    ProtoReader.NoteObject(a = new protocolMap.CMD_GM_SET_WORLD_FILL_RATE_ARG(), b);
                float l = b.ReadSingle();
                a.rateCustom1 = l;
            } else {
                if (a == null)
                    ProtoReader.NoteObject(a = new protocolMap.CMD_GM_SET_WORLD_FILL_RATE_ARG(), b);
                b.AppendExtensionData(a);
            }
        }
        // For an empty message the loop body never runs, so this step is what guarantees a
        // non-null result even then.
        if (a == null)
            ProtoReader.NoteObject(a = new protocolMap.CMD_GM_SET_WORLD_FILL_RATE_ARG(), b);
        return a;
    }
    /// <summary>
    /// BetNums is written unpacked, with its own field-2 header per element. For example, [5, 10]
    /// becomes 0x10 0x05 0x10 0x0A. A null list and an empty list both write nothing, so a reader
    /// cannot tell them apart.
    /// </summary>
    private static void Write(protocolMap.CMD_GM_SM_FAST_SPIN_ARG a, ProtoWriter b) {
        if (object.ReferenceEquals(a.GetType(), typeof(protocolMap.CMD_GM_SM_FAST_SPIN_ARG)))
            ;
        else
            TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.CMD_GM_SM_FAST_SPIN_ARG), a.GetType());
        // num is always written, even when it is 0.
        int c = a.num;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(c, b);
        System.Collections.Generic.List<int> e = a.BetNums;
        if (e == null)
            ;
        else {
            System.Collections.Generic.List<int> d = e;
            foreach (int f in d) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteInt32(f, b);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    private static protocolMap.CMD_GM_SM_FAST_SPIN_ARG Read(protocolMap.CMD_GM_SM_FAST_SPIN_ARG a, ProtoReader b) {
        int c;
        // The same loop shape as the other Read methods: branch on the field number, create the
        // instance on first use, and keep unknown fields.
        while ((c = b.ReadFieldHeader()) > 0) {
            if (c == 1) {
                if (a == null)
                    ProtoReader.NoteObject(a = new protocolMap.CMD_GM_SM_FAST_SPIN_ARG(), b);
                int d = b.ReadInt32();
                a.num = d;
            } else if (c == 2) {
                if (a == null)
                    ProtoReader.NoteObject(a = new protocolMap.CMD_GM_SM_FAST_SPIN_ARG(), b);
                // Starts from a.BetNums when it already exists, otherwise from a fresh list, and
                // appends to it rather than clearing it.
                System.Collections.Generic.List<int> e = a.BetNums;
                e = (e == null ? new System.Collections.Generic.List<int>() : e);
                // Both encodings of a repeated int are accepted. Any header other than
                // length-delimited means unpacked elements, one per header. WireType.String means
                // a packed block whose varints are read until the block ends.
                if (b.WireType != WireType.String) {
                    // The field number is kept so that TryReadFieldHeader consumes the following
                    // header only when it repeats this number; a different number is left for the
                    // outer loop.
                    int d = b.FieldNumber;
                    do {
                        e.Add(b.ReadInt32());
                    } while (b.TryReadFieldHeader(d));
                } else {
                    // StartSubItem and EndSubItem bracket the packed block, so the reader ends
                    // exactly after its declared length. For example, a packed [5, 10] arrives as
                    // 0x12 0x02 0x05 0x0A: header, length 2, then the two varints.
                    SubItemToken f = ProtoReader.StartSubItem(b);
                    while (ProtoReader.HasSubValue(WireType.Variant, b))
                        e.Add(b.ReadInt32());
                    ProtoReader.EndSubItem(f, b);
                }
            } else {
                if (a == null)
                    ProtoReader.NoteObject(a = new protocolMap.CMD_GM_SM_FAST_SPIN_ARG(), b);
                b.AppendExtensionData(a);
            }
        }
        // As in every Read here, a message with no fields still yields a fresh instance.
        if (a == null)
            ProtoReader.NoteObject(a = new protocolMap.CMD_GM_SM_FAST_SPIN_ARG(), b);
        return a;
    }
    /// <summary>
    /// Has a single field. A null RobotAuthCode is omitted entirely, while an empty string is still
    /// written as a header followed by a zero length.
    /// </summary>
    private static void Write(protocolMap.CMD_LOGIN_ARG a, ProtoWriter b) {
        if (object.ReferenceEquals(a.GetType(), typeof(protocolMap.CMD_LOGIN_ARG)))
            ;
        else
            TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.CMD_LOGIN_ARG), a.GetType());
        string c = a.RobotAuthCode;
        if (c == null)
            ;
        else {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.String, b);
            ProtoBuf.ProtoWriter.WriteString(c, b);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    private static protocolMap.CMD_LOGIN_ARG Read(protocolMap.CMD_LOGIN_ARG a, ProtoReader b) {
        int c;
        while ((c = b.ReadFieldHeader()) > 0) {
            if (c == 1) {
                if (a == null)
                    ProtoReader.NoteObject(a = new protocolMap.CMD_LOGIN_ARG(), b);
                string d = b.ReadString();
                // Because of the null check, only a non-null string replaces the current
                // RobotAuthCode.
                if (d != null)
                    a.RobotAuthCode = d;
            } else {
                if (a == null)
                    ProtoReader.NoteObject(a = new protocolMap.CMD_LOGIN_ARG(), b);
                b.AppendExtensionData(a);
            }
        }
        if (a == null)
            ProtoReader.NoteObject(a = new protocolMap.CMD_LOGIN_ARG(), b);
        return a;
    }
    /// <summary>
    /// ItemIndex is always written as field 1, so even the value 0 produces the two bytes 0x08
    /// 0x00.
    /// </summary>
    private static void Write(protocolMap.CMD_LUCKY_WHEEL_SPIN_ARG a, ProtoWriter b) {
        if (object.ReferenceEquals(a.GetType(), typeof(protocolMap.CMD_LUCKY_WHEEL_SPIN_ARG)))
            ;
        else
            TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.CMD_LUCKY_WHEEL_SPIN_ARG), a.GetType());
        int c = a.ItemIndex;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(c, b);
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    private static protocolMap.CMD_LUCKY_WHEEL_SPIN_ARG Read(protocolMap.CMD_LUCKY_WHEEL_SPIN_ARG a, ProtoReader b) {
        int c;
        while ((c = b.ReadFieldHeader()) > 0) {
            if (c == 1) {
                if (a == null)
                    ProtoReader.NoteObject(a = new protocolMap.CMD_LUCKY_WHEEL_SPIN_ARG(), b);
                int d = b.ReadInt32();
                a.ItemIndex = d;
            } else {
                if (a == null)
                    ProtoReader.NoteObject(a = new protocolMap.CMD_LUCKY_WHEEL_SPIN_ARG(), b);
                b.AppendExtensionData(a);
            }
        }
        if (a == null)
            ProtoReader.NoteObject(a = new protocolMap.CMD_LUCKY_WHEEL_SPIN_ARG(), b);
        return a;
    }
    /// <summary>
    /// MsgType and MsgID are written unconditionally. Msg is written only when it is non-null, and
    /// Params is written as one length-delimited field 4 per string, in list order.
    /// </summary>
    private static void Write(protocolMap.CMD_MAPSERVER_ANNO_MSG_ARG a, ProtoWriter b) {
        if (object.ReferenceEquals(a.GetType(), typeof(protocolMap.CMD_MAPSERVER_ANNO_MSG_ARG)))
            ;
        else
            TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.CMD_MAPSERVER_ANNO_MSG_ARG), a.GetType());
        int c = a.MsgType;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(c, b);
        string d = a.Msg;
        if (d == null)
            ;
        else {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.String, b);
            ProtoBuf.ProtoWriter.WriteString(d, b);
        }
        // MsgID is field 3 even though it comes after Msg in the code, which keeps the emitted
        // field numbers ascending.
        int f = a.MsgID;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(f, b);
        System.Collections.Generic.List<string> h = a.Params;
        if (h == null)
            ;
        else {
            System.Collections.Generic.List<string> g = h;
            // Strings cannot be packed, so each element gets its own header even when the list is
            // long.
            foreach (string i in g) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.String, b);
                ProtoBuf.ProtoWriter.WriteString(i, b);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    private static protocolMap.CMD_MAPSERVER_ANNO_MSG_ARG Read(protocolMap.CMD_MAPSERVER_ANNO_MSG_ARG a, ProtoReader b) {
        int c;
        while ((c = b.ReadFieldHeader()) > 0) {
            if (c == 1) {
                if (a == null)
                    ProtoReader.NoteObject(a = new protocolMap.CMD_MAPSERVER_ANNO_MSG_ARG(), b);
                int d = b.ReadInt32();
                a.MsgType = d;
            } else if (c == 2) {
                if (a == null)
                    ProtoReader.NoteObject(a = new protocolMap.CMD_MAPSERVER_ANNO_MSG_ARG(), b);
                string e = b.ReadString();
                if (e != null)
                    a.Msg = e;
            } else if (c == 3) {
                if (a == null)
                    ProtoReader.NoteObject(a = new protocolMap.CMD_MAPSERVER_ANNO_MSG_ARG(), b);
                int f = b.ReadInt32();
                a.MsgID = f;
            } else if (c == 4) {
                if (a == null)
                    ProtoReader.NoteObject(a = new protocolMap.CMD_MAPSERVER_ANNO_MSG_ARG(), b);
                // Starts from the existing Params list when there is one, otherwise from a new
                // list, and appends in wire order.
                System.Collections.Generic.List<string> g = a.Params;
                g = (g == null ? new System.Collections.Generic.List<string>() : g);
                // Only the one-header-per-element form is handled here. The loop keeps reading
                // while the next header is field 4 again, so three back-to-back Params entries are
                // all taken in one pass.
                int d = b.FieldNumber;
                do {
                    g.Add(b.ReadString());
                } while (b.TryReadFieldHeader(d));
            } else {
                if (a == null)
                    ProtoReader.NoteObject(a = new protocolMap.CMD_MAPSERVER_ANNO_MSG_ARG(), b);
                b.AppendExtensionData(a);
            }
        }
        if (a == null)
            ProtoReader.NoteObject(a = new protocolMap.CMD_MAPSERVER_ANNO_MSG_ARG(), b);
        return a;
    }
    /// <summary>
    /// AgentID and AccID are uint and use WriteUInt32, so values above int.MaxValue keep their
    /// meaning and take at most five bytes. The room and machine index are int and are written with
    /// WriteInt32.
    /// </summary>
    private static void Write(protocolMap.CMD_MAPSERVER_CHANGE_TO_KEEP_ARG a, ProtoWriter b) {
        if (object.ReferenceEquals(a.GetType(), typeof(protocolMap.CMD_MAPSERVER_CHANGE_TO_KEEP_ARG)))
            ;
        else
            TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.CMD_MAPSERVER_CHANGE_TO_KEEP_ARG), a.GetType());
        uint c = a.AgentID;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteUInt32(c, b);
        // A negative KeepRoomID or KeepMachineIndex is sign-extended to a ten-byte varint.
        int d = a.KeepRoomID;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(d, b);
        int e = a.KeepMachineIndex;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(e, b);
        uint f = a.AccID;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteUInt32(f, b);
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    private static protocolMap.CMD_MAPSERVER_CHANGE_TO_KEEP_ARG Read(protocolMap.CMD_MAPSERVER_CHANGE_TO_KEEP_ARG a, ProtoReader b) {
        int c;
        while ((c = b.ReadFieldHeader()) > 0) {
            if (c == 1) {
                if (a == null)
                    ProtoReader.NoteObject(a = new protocolMap.CMD_MAPSERVER_CHANGE_TO_KEEP_ARG(), b);
                // This field is read with ReadUInt32 to match the unsigned encoding used by Write;
                // reading it as Int32 would turn values above int.MaxValue negative.
                uint d = b.ReadUInt32();
                a.AgentID = d;
            } else if (c == 2) {
                if (a == null)
                    ProtoReader.NoteObject(a = new protocolMap.CMD_MAPSERVER_CHANGE_TO_KEEP_ARG(), b);
                int e = b.ReadInt32();
                a.KeepRoomID = e;
            } else if (c == 3) {
                if (a == null)
                    ProtoReader.NoteObject(a = new protocolMap.CMD_MAPSERVER_CHANGE_TO_KEEP_ARG(), b);
                int f = b.ReadInt32();
                a.KeepMachineIndex = f;
            } else if (c == 4) {
                if (a == null)
                    ProtoReader.NoteObject(a = new protocolMap.CMD_MAPSERVER_CHANGE_TO_KEEP_ARG(), b);
                uint g = b.ReadUInt32();
                a.AccID = g;
            } else {
                if (a == null)
                    ProtoReader.NoteObject(a = new protocolMap.CMD_MAPSERVER_CHANGE_TO_KEEP_ARG(), b);
                b.AppendExtensionData(a);
            }
        }
        if (a == null)
            ProtoReader.NoteObject(a = new protocolMap.CMD_MAPSERVER_CHANGE_TO_KEEP_ARG(), b);
        return a;
    }
    /// <summary>
    /// Writes the same four fields as the change-to-keep message, with the same numbers and types,
    /// plus Name at 5 and KeepDateTime at 6.
    /// </summary>
    private static void Write(protocolMap.CMD_MAPSERVER_CHECK_KEEP_VALID_ARG a, ProtoWriter b) {
        if (object.ReferenceEquals(a.GetType(), typeof(protocolMap.CMD_MAPSERVER_CHECK_KEEP_VALID_ARG)))
            ;
        else
            TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.CMD_MAPSERVER_CHECK_KEEP_VALID_ARG), a.GetType());
        uint c = a.AgentID;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteUInt32(c, b);
        int d = a.KeepRoomID;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(d, b);
        int e = a.KeepMachineIndex;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(e, b);
        uint f = a.AccID;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteUInt32(f, b);
        // A null Name is skipped, so on read the existing Name stays as it was.
        string h = a.Name;
        if (h == null)
            ;
        else {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, WireType.String, b);
            ProtoBuf.ProtoWriter.WriteString(h, b);
        }
        long i = a.KeepDateTime;
        // Unlike the other scalars in this file, KeepDateTime is skipped when it is zero. When
        // field 6 is absent on read, the property keeps whatever value it already held.
        if (i != 0) {
            // SignedVariant uses zigzag encoding, which maps -1 to 1, 1 to 2 and -2 to 3, so small
            // negative values stay short instead of taking ten bytes.
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, WireType.SignedVariant, b);
            ProtoBuf.ProtoWriter.WriteInt64(i, b);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    private static protocolMap.CMD_MAPSERVER_CHECK_KEEP_VALID_ARG Read(protocolMap.CMD_MAPSERVER_CHECK_KEEP_VALID_ARG a, ProtoReader b) {
        int c;
        while ((c = b.ReadFieldHeader()) > 0) {
            if (c == 1) {
                if (a == null)
                    ProtoReader.NoteObject(a = new protocolMap.CMD_MAPSERVER_CHECK_KEEP_VALID_ARG(), b);
                uint d = b.ReadUInt32();
                a.AgentID = d;
            } else if (c == 2) {
                if (a == null)
                    ProtoReader.NoteObject(a = new protocolMap.CMD_MAPSERVER_CHECK_KEEP_VALID_ARG(), b);
                int e = b.ReadInt32();
                a.KeepRoomID = e;
            } else if (c == 3) {
                if (a == null)
                    ProtoReader.NoteObject(a = new protocolMap.CMD_MAPSERVER_CHECK_KEEP_VALID_ARG(), b);
                int f = b.ReadInt32();
                a.KeepMachineIndex = f;
            } else if (c == 4) {
                if (a == null)
                    ProtoReader.NoteObject(a = new protocolMap.CMD_MAPSERVER_CHECK_KEEP_VALID_ARG(), b);
                uint g = b.ReadUInt32();
                a.AccID = g;
            } else if (c == 5) {
                if (a == null)
                    ProtoReader.NoteObject(a = new protocolMap.CMD_MAPSERVER_CHECK_KEEP_VALID_ARG(), b);
                string h = b.ReadString();
                if (h != null)
                    a.Name = h;
            } else if (c == 6) {
                if (a == null)
                    ProtoReader.NoteObject(a = new protocolMap.CMD_MAPSERVER_CHECK_KEEP_VALID_ARG(), b);
                // Hint makes the reader decode this field as zigzag to match Write. Without it, a
                // value written as -1 (zigzag 1) would be read back as 1.
                b.Hint(WireType.SignedVariant);
                long i = b.ReadInt64();
                a.KeepDateTime = i;
            } else {
                if (a == null)
                    ProtoReader.NoteObject(a = new protocolMap.CMD_MAPSERVER_CHECK_KEEP_VALID_ARG(), b);
                // Unknown fields are kept here the same way as in every other Read overload.
                b.AppendExtensionData(a);
            }
        }
        if (a == null)
            ProtoReader.NoteObject(a = new protocolMap.CMD_MAPSERVER_CHECK_KEEP_VALID_ARG(), b);
        return a;
    }
    /// <summary>
    /// Starts at field number 2, so no field 1 is emitted. Only the room, the machine index and the
    /// account id go on the wire, and all three are written unconditionally.
    /// </summary>
    private static void Write(protocolMap.CMD_MAPSERVER_CLEAR_KEEP_ARG a, ProtoWriter b) {
        if (object.ReferenceEquals(a.GetType(), typeof(protocolMap.CMD_MAPSERVER_CLEAR_KEEP_ARG)))
            ;
        else
            TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.CMD_MAPSERVER_CLEAR_KEEP_ARG), a.GetType());
        int c = a.KeepRoomID;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(c, b);
        int d = a.KeepMachineIndex;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(d, b);
        uint e = a.AccID;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteUInt32(e, b);
        // As in the other writers, extension data is appended after the known fields.
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
}
