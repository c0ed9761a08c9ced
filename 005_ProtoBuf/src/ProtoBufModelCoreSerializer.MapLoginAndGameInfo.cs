/*
 * Converts several protocolCoreMap message classes and enums to and from the protobuf wire format
 * through protobuf-net's ProtoWriter and ProtoReader, with one static Write and one static Read
 * overload per type. Each message Write rejects subclasses, then writes the populated fields in
 * ascending tag order as a header plus a value, and finally re-emits any unknown fields kept on
 * the object. Each message Read loops over field headers until the reader reports none are left.
 * It creates the target lazily, registers it with NoteObject, and sends unrecognised tags to the
 * object's extension data. Enums travel as the varints 1..n, and any other value raises an enum
 * exception in either direction. The game-info message nests GameInfo sub-messages, which are
 * framed with StartSubItem/EndSubItem and handed to the GameInfo overloads.
 */
using System.Collections.Generic;

public sealed partial class ProtoBufModelCoreSerializer : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Serialises a login request. obj must be non-null, because GetType is called on it first.
    /// Most fields are skipped when they hold their default (null or empty string, false, zero), so
    /// an object with none of these set writes at most AccessToken, ClientOptions entries and
    /// extension data.
    /// </summary>
    private static void Write(global::protocolCoreMap.CMD_LOGIN_ARGS obj, global::ProtoBuf.ProtoWriter writer)
    {
        // The runtime type must match exactly. A derived class could carry members this method
        // does not know, so ThrowUnexpectedSubtype stops it rather than dropping them.
        if (((object)obj).GetType() != typeof(global::protocolCoreMap.CMD_LOGIN_ARGS)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::protocolCoreMap.CMD_LOGIN_ARGS), ((object)obj).GetType());
        } else {
            
        }
        // Unlike the other strings, AccessToken is checked only for null. An empty token is still
        // written as field 1 with zero length, and its tag byte is (1 << 3) | 2 = 10.
        string val = obj.AccessToken;
        if (val == null) {
        } else {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(val, writer);
        }
        // UserName and the later strings are skipped when null or empty. Reading this output
        // therefore leaves those properties at whatever value the target already holds.
        string val2 = obj.UserName;
        if (val2 == null) {
        } else if (!(val2 == "")) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(val2, writer);
        } else {
        }
        // InitLogin is written only when true. When field 3 is absent, the reader assigns nothing
        // and the property keeps its current value.
        bool val3 = obj.InitLogin;
        if (!val3) {
        } else {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteBoolean(val3, writer);
        }
        string val4 = obj.ServerVer;
        if (val4 == null) {
        } else if (!(val4 == "")) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(val4, writer);
        } else {
        }
        string val5 = obj.ClientVer;
        if (val5 == null) {
        } else if (!(val5 == "")) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(val5, writer);
        } else {
        }
        string val6 = obj.BundleIdentifier;
        if (val6 == null) {
        } else if (!(val6 == "")) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(val6, writer);
        } else {
        }
        // Device is an unsigned varint, and zero is omitted in the same way as the empty strings.
        uint val7 = obj.Device;
        if (val7 != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val7, writer);
        } else {
        }
        string val8 = obj.DeviceId;
        if (val8 == null) {
        } else if (!(val8 == "")) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(val8, writer);
        } else {
        }
        string val9 = obj.AdvId;
        if (val9 == null) {
        } else if (!(val9 == "")) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(val9, writer);
        } else {
        }
        // ExtLoginID uses tag 20 and ClientOptions uses 21, so 10 to 19 are unused. These numbers
        // must stay in step with the cases in Read below, not with the order the properties are
        // declared in.
        string val10 = obj.ExtLoginID;
        if (val10 == null) {
        } else if (!(val10 == "")) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(val10, writer);
        } else {
        }
        // Each element is written unpacked with its own header. For [3, 5] the output is the
        // tag-21 varint header, whose value (21 << 3) | 0 = 168 encodes as A8 01, then 3, then the
        // same header, then 5. A null or empty list writes nothing.
        List<int> list = obj.ClientOptions;
        if (list == null) {
        } else {
            List<int> list2 = list;
            for (int i = 0; i < list2.Count; i++) {
                int val11 = list2[i];
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(21, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(val11, writer);
            }
        }
        // Unknown fields captured when the object was read are appended last, so a message that is
        // read and written again keeps fields this class has no property for.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a login request, merging into obj when one is passed and creating one otherwise.
    /// ReadFieldHeader returns 0 at the end of the message or of the current sub-item, which ends
    /// the loop. Each recognised tag is handled, and continue moves on to the next header.
    /// </summary>
    private static global::protocolCoreMap.CMD_LOGIN_ARGS Read(global::protocolCoreMap.CMD_LOGIN_ARGS obj, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            string val;
            if (num != 1) {
            } else {
                // The create-and-note block repeats in every branch because any field may be the
                // first one read. The instance is registered with the reader through NoteObject as
                // soon as it exists, before its fields are filled.
                if (obj == null) {
                    global::protocolCoreMap.CMD_LOGIN_ARGS created;
                    obj = (created = new global::protocolCoreMap.CMD_LOGIN_ARGS());
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                }
                // If ReadString yields null the property is left untouched, so a value already on
                // a passed-in obj survives.
                val = reader.ReadString();
                if (val != null) {
                    obj.AccessToken = val;
                }
                continue;
            }
            if (num != 2) {
            } else {
                if (obj == null) {
                    global::protocolCoreMap.CMD_LOGIN_ARGS created;
                    obj = (created = new global::protocolCoreMap.CMD_LOGIN_ARGS());
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                }
                val = reader.ReadString();
                if (val != null) {
                    obj.UserName = val;
                }
                continue;
            }
            if (num != 3) {
            } else {
                if (obj == null) {
                    global::protocolCoreMap.CMD_LOGIN_ARGS created;
                    obj = (created = new global::protocolCoreMap.CMD_LOGIN_ARGS());
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                }
                // Booleans and numbers are assigned without a check. If the tag repeats, the later
                // occurrence overwrites the earlier one.
                bool flag = reader.ReadBoolean();
                obj.InitLogin = flag;
                continue;
            }
            if (num != 4) {
            } else {
                if (obj == null) {
                    global::protocolCoreMap.CMD_LOGIN_ARGS created;
                    obj = (created = new global::protocolCoreMap.CMD_LOGIN_ARGS());
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                }
                val = reader.ReadString();
                if (val != null) {
                    obj.ServerVer = val;
                }
                continue;
            }
            if (num != 5) {
            } else {
                if (obj == null) {
                    global::protocolCoreMap.CMD_LOGIN_ARGS created;
                    obj = (created = new global::protocolCoreMap.CMD_LOGIN_ARGS());
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                }
                val = reader.ReadString();
                if (val != null) {
                    obj.ClientVer = val;
                }
                continue;
            }
            if (num != 6) {
            } else {
                if (obj == null) {
                    global::protocolCoreMap.CMD_LOGIN_ARGS created;
                    obj = (created = new global::protocolCoreMap.CMD_LOGIN_ARGS());
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                }
                val = reader.ReadString();
                if (val != null) {
                    obj.BundleIdentifier = val;
                }
                continue;
            }
            if (num != 7) {
            } else {
                if (obj == null) {
                    global::protocolCoreMap.CMD_LOGIN_ARGS created;
                    obj = (created = new global::protocolCoreMap.CMD_LOGIN_ARGS());
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                }
                uint num2 = reader.ReadUInt32();
                obj.Device = num2;
                continue;
            }
            if (num != 8) {
            } else {
                if (obj == null) {
                    global::protocolCoreMap.CMD_LOGIN_ARGS created;
                    obj = (created = new global::protocolCoreMap.CMD_LOGIN_ARGS());
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                }
                val = reader.ReadString();
                if (val != null) {
                    obj.DeviceId = val;
                }
                continue;
            }
            if (num != 9) {
            } else {
                if (obj == null) {
                    global::protocolCoreMap.CMD_LOGIN_ARGS created;
                    obj = (created = new global::protocolCoreMap.CMD_LOGIN_ARGS());
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                }
                val = reader.ReadString();
                if (val != null) {
                    obj.AdvId = val;
                }
                continue;
            }
            if (num != 20) {
            } else {
                if (obj == null) {
                    global::protocolCoreMap.CMD_LOGIN_ARGS created;
                    obj = (created = new global::protocolCoreMap.CMD_LOGIN_ARGS());
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                }
                val = reader.ReadString();
                if (val != null) {
                    obj.ExtLoginID = val;
                }
                continue;
            }
            if (num != 21) {
            } else {
                if (obj == null) {
                    global::protocolCoreMap.CMD_LOGIN_ARGS created;
                    obj = (created = new global::protocolCoreMap.CMD_LOGIN_ARGS());
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                }
                // When obj already has a ClientOptions list, the values read here are appended to
                // it rather than replacing it.
                List<int> val8 = obj.ClientOptions;
                if (val8 == null) {
                    val8 = new List<int>();
                }
                // Both encodings of a repeated int are accepted. Unpacked data, as Write produces
                // it, arrives as one header per value. After each value, TryReadFieldHeader
                // consumes the next header only if it is again tag 21, so a run like 21:3, 21:5 is
                // read in one pass. Packed data arrives as a single length-delimited field holding
                // varints back to back.
                if (reader.WireType != global::ProtoBuf.WireType.String) {
                    int expectedField = reader.FieldNumber;
                    do {
                        List<int> list = val8;
                        int val9 = reader.ReadInt32();
                        list.Add(val9);
                    } while (reader.TryReadFieldHeader(expectedField));
                } else {
                    // For the packed form, StartSubItem limits reading to the declared length.
                    // HasSubValue reports false once those bytes are used, and EndSubItem returns
                    // to the outer message. A packed payload 03 05 adds 3 and then 5.
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    while (true) {
                        if (!global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader)) {
                            break;
                        }
                        List<int> list2 = val8;
                        int val10 = reader.ReadInt32();
                        list2.Add(val10);
                    }
                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                }
                continue;
            }
            // Any tag not matched above, including 10 to 19, is stored as extension data on obj so
            // that Write can append it again.
            if (obj == null) {
                global::protocolCoreMap.CMD_LOGIN_ARGS created;
                obj = (created = new global::protocolCoreMap.CMD_LOGIN_ARGS());
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            }
            reader.AppendExtensionData(obj);
        }
        // An empty message still yields a new, noted instance. This method therefore returns
        // either the passed obj or a fresh one, never null.
        if (obj == null) {
            global::protocolCoreMap.CMD_LOGIN_ARGS created;
            obj = (created = new global::protocolCoreMap.CMD_LOGIN_ARGS());
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
        }
        return obj;
    }

    /// <summary>
    /// Serialises an invite-code request. Code is the only field, written as field 1 whenever it is
    /// non-null, including when it is empty.
    /// </summary>
    private static void Write(global::protocolCoreMap.CMD_USE_INVITE_CODE_ARG obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (((object)obj).GetType() != typeof(global::protocolCoreMap.CMD_USE_INVITE_CODE_ARG)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::protocolCoreMap.CMD_USE_INVITE_CODE_ARG), ((object)obj).GetType());
        } else {
            
        }
        string val = obj.Code;
        if (val == null) {
        } else {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(val, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Mirrors the writer: tag 1 fills Code, any other tag goes to extension data, and the object
    /// is created on demand as in the login reader.
    /// </summary>
    private static global::protocolCoreMap.CMD_USE_INVITE_CODE_ARG Read(global::protocolCoreMap.CMD_USE_INVITE_CODE_ARG obj, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            if (num != 1) {
            } else {
                if (obj == null) {
                    global::protocolCoreMap.CMD_USE_INVITE_CODE_ARG created;
                    obj = (created = new global::protocolCoreMap.CMD_USE_INVITE_CODE_ARG());
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                }
                string val = reader.ReadString();
                if (val != null) {
                    obj.Code = val;
                }
                continue;
            }
            if (obj == null) {
                global::protocolCoreMap.CMD_USE_INVITE_CODE_ARG created;
                obj = (created = new global::protocolCoreMap.CMD_USE_INVITE_CODE_ARG());
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null) {
            global::protocolCoreMap.CMD_USE_INVITE_CODE_ARG created;
            obj = (created = new global::protocolCoreMap.CMD_USE_INVITE_CODE_ARG());
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
        }
        return obj;
    }

    /// <summary>
    /// Writes the field-1 header, then compares the value against each member in turn and writes
    /// its fixed number: PURCHASE 1, CONFIRM 2, PURCHASE_AND_CONFIRM 3. A value matching none of
    /// them, such as an arbitrary int cast to the enum, goes to ThrowEnumException.
    /// </summary>
    private static void Write(global::protocolCoreMap.IAPAction val, global::ProtoBuf.ProtoWriter writer)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        if (val != global::protocolCoreMap.IAPAction.PURCHASE) {
        } else {
            global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
            return;
        }
        if (val != global::protocolCoreMap.IAPAction.CONFIRM) {
        } else {
            global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
            return;
        }
        if (val != global::protocolCoreMap.IAPAction.PURCHASE_AND_CONFIRM) {
        } else {
            global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
            return;
        }
        global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, val);
    }

    /// <summary>
    /// Maps the varint back to a member. Only 1, 2 and 3 are accepted, and 0 or 4, for example,
    /// fall through the default case to ThrowEnumException. The incoming val is overwritten, not
    /// merged.
    /// </summary>
    private static global::protocolCoreMap.IAPAction Read(global::protocolCoreMap.IAPAction val, global::ProtoBuf.ProtoReader reader)
    {
        int num = reader.ReadInt32();
        switch (num) {
            default:
                break;
            case 1:
                val = global::protocolCoreMap.IAPAction.PURCHASE;
                return val;
            case 2:
                val = global::protocolCoreMap.IAPAction.CONFIRM;
                return val;
            case 3:
                val = global::protocolCoreMap.IAPAction.PURCHASE_AND_CONFIRM;
                return val;
        }
        reader.ThrowEnumException(typeof(global::protocolCoreMap.IAPAction), num);
        return val;
    }

    /// <summary>
    /// Follows the same pattern for the store type, with ANDROID as 1 and IOS as 2. Anything else
    /// throws.
    /// </summary>
    private static void Write(global::protocolCoreMap.IAPType val, global::ProtoBuf.ProtoWriter writer)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        if (val != global::protocolCoreMap.IAPType.ANDROID) {
        } else {
            global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
            return;
        }
        if (val != global::protocolCoreMap.IAPType.IOS) {
        } else {
            global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
            return;
        }
        global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, val);
    }

    /// <summary>
    /// Accepts only 1 and 2. A 3 on the wire reaches ThrowEnumException, with the number passed
    /// along for the message.
    /// </summary>
    private static global::protocolCoreMap.IAPType Read(global::protocolCoreMap.IAPType val, global::ProtoBuf.ProtoReader reader)
    {
        int num = reader.ReadInt32();
        switch (num) {
            default:
                break;
            case 1:
                val = global::protocolCoreMap.IAPType.ANDROID;
                return val;
            case 2:
                val = global::protocolCoreMap.IAPType.IOS;
                return val;
        }
        reader.ThrowEnumException(typeof(global::protocolCoreMap.IAPType), num);
        return val;
    }

    /// <summary>
    /// Protocol identifiers are numbered 1 to 11 in the order shown, from PRT_LOGIN to
    /// PRT_GAME_INFO. A new member needs a matching branch here and a case in Read, or it is
    /// rejected as an unknown enum value.
    /// </summary>
    private static void Write(global::protocolCoreMap.Prt val, global::ProtoBuf.ProtoWriter writer)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        if (val != global::protocolCoreMap.Prt.PRT_LOGIN) {
        } else {
            global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
            return;
        }
        if (val != global::protocolCoreMap.Prt.PRT_GET_INVITE_CODE) {
        } else {
            global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
            return;
        }
        if (val != global::protocolCoreMap.Prt.PRT_USE_INVITE_CODE) {
        } else {
            global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
            return;
        }
        if (val != global::protocolCoreMap.Prt.PRT_ENTER_GAME) {
        } else {
            global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
            return;
        }
        if (val != global::protocolCoreMap.Prt.PRT_IAP) {
        } else {
            global::ProtoBuf.ProtoWriter.WriteInt32(5, writer);
            return;
        }
        if (val != global::protocolCoreMap.Prt.PRT_DISCONNECT) {
        } else {
            global::ProtoBuf.ProtoWriter.WriteInt32(6, writer);
            return;
        }
        if (val != global::protocolCoreMap.Prt.PRT_MSG_BOX) {
        } else {
            global::ProtoBuf.ProtoWriter.WriteInt32(7, writer);
            return;
        }
        if (val != global::protocolCoreMap.Prt.PRT_GM_ANNO) {
        } else {
            global::ProtoBuf.ProtoWriter.WriteInt32(8, writer);
            return;
        }
        if (val != global::protocolCoreMap.Prt.PRT_CHANGE_SERVER) {
        } else {
            global::ProtoBuf.ProtoWriter.WriteInt32(9, writer);
            return;
        }
        if (val != global::protocolCoreMap.Prt.PRT_IAP_CONFIRM) {
        } else {
            global::ProtoBuf.ProtoWriter.WriteInt32(10, writer);
            return;
        }
        if (val != global::protocolCoreMap.Prt.PRT_GAME_INFO) {
        } else {
            global::ProtoBuf.ProtoWriter.WriteInt32(11, writer);
            return;
        }
        global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, val);
    }

    /// <summary>
    /// Inverse of the Prt writer. Numbers outside 1 to 11 throw, so writer and reader must agree on
    /// the numbering.
    /// </summary>
    private static global::protocolCoreMap.Prt Read(global::protocolCoreMap.Prt val, global::ProtoBuf.ProtoReader reader)
    {
        int num = reader.ReadInt32();
        switch (num) {
            default:
                break;
            case 1:
                val = global::protocolCoreMap.Prt.PRT_LOGIN;
                return val;
            case 2:
                val = global::protocolCoreMap.Prt.PRT_GET_INVITE_CODE;
                return val;
            case 3:
                val = global::protocolCoreMap.Prt.PRT_USE_INVITE_CODE;
                return val;
            case 4:
                val = global::protocolCoreMap.Prt.PRT_ENTER_GAME;
                return val;
            case 5:
                val = global::protocolCoreMap.Prt.PRT_IAP;
                return val;
            case 6:
                val = global::protocolCoreMap.Prt.PRT_DISCONNECT;
                return val;
            case 7:
                val = global::protocolCoreMap.Prt.PRT_MSG_BOX;
                return val;
            case 8:
                val = global::protocolCoreMap.Prt.PRT_GM_ANNO;
                return val;
            case 9:
                val = global::protocolCoreMap.Prt.PRT_CHANGE_SERVER;
                return val;
            case 10:
                val = global::protocolCoreMap.Prt.PRT_IAP_CONFIRM;
                return val;
            case 11:
                val = global::protocolCoreMap.Prt.PRT_GAME_INFO;
                return val;
        }
        reader.ThrowEnumException(typeof(global::protocolCoreMap.Prt), num);
        return val;
    }

    /// <summary>
    /// Serialises a server switch. ip is written as field 1 when non-null, and port is always
    /// written as field 2, so a zero port still appears on the wire.
    /// </summary>
    private static void Write(global::protocolCoreMap.PRT_CHANGE_SERVER_ARG obj, global::ProtoBuf.ProtoWriter writer)
    {
		if (((object)obj).GetType() != typeof(global::protocolCoreMap.PRT_CHANGE_SERVER_ARG))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::protocolCoreMap.PRT_CHANGE_SERVER_ARG), ((object)obj).GetType());
		}
		string val = obj.ip;
		if (val != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(val, writer);
		}
		int val2 = obj.port;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(val2, writer);
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Tag 1 sets ip unless ReadString yields null, and tag 2 sets port. A missing field keeps
    /// whatever obj or the new instance already holds.
    /// </summary>
    private static global::protocolCoreMap.PRT_CHANGE_SERVER_ARG Read(global::protocolCoreMap.PRT_CHANGE_SERVER_ARG obj, global::ProtoBuf.ProtoReader reader)
    {
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (obj == null)
				{
					global::protocolCoreMap.PRT_CHANGE_SERVER_ARG created;
					obj = (created = new global::protocolCoreMap.PRT_CHANGE_SERVER_ARG());
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
				}
				string val = reader.ReadString();
				if (val != null)
				{
					obj.ip = val;
				}
				continue;
			}
			if (num == 2)
			{
				if (obj == null)
				{
					global::protocolCoreMap.PRT_CHANGE_SERVER_ARG created;
					obj = (created = new global::protocolCoreMap.PRT_CHANGE_SERVER_ARG());
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
				}
				int port = reader.ReadInt32();
				obj.port = port;
				continue;
			}
			if (obj == null)
			{
				global::protocolCoreMap.PRT_CHANGE_SERVER_ARG created;
				obj = (created = new global::protocolCoreMap.PRT_CHANGE_SERVER_ARG());
				global::ProtoBuf.ProtoReader.NoteObject(created, reader);
			}
			reader.AppendExtensionData(obj);
		}
		if (obj == null)
		{
			global::protocolCoreMap.PRT_CHANGE_SERVER_ARG created;
			obj = (created = new global::protocolCoreMap.PRT_CHANGE_SERVER_ARG());
			global::ProtoBuf.ProtoReader.NoteObject(created, reader);
		}
		return obj;
    }

    /// <summary>
    /// Ack is written as field 1 without any check, so even 0 produces the two bytes 08 00: header
    /// (1 &lt;&lt; 3) | 0 = 8, then the value.
    /// </summary>
    private static void Write(global::protocolCoreMap.PRT_DISCONNECT_ARG obj, global::ProtoBuf.ProtoWriter writer)
    {
		if (((object)obj).GetType() != typeof(global::protocolCoreMap.PRT_DISCONNECT_ARG))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::protocolCoreMap.PRT_DISCONNECT_ARG), ((object)obj).GetType());
		}
		int val = obj.Ack;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// The test is inverted compared with the readers above. Every tag other than 1 goes to
    /// extension data and continues, while tag 1 falls through to read Ack. If Ack appears more
    /// than once, the last value stays.
    /// </summary>
    private static global::protocolCoreMap.PRT_DISCONNECT_ARG Read(global::protocolCoreMap.PRT_DISCONNECT_ARG obj, global::ProtoBuf.ProtoReader reader)
    {
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (obj == null)
				{
					global::protocolCoreMap.PRT_DISCONNECT_ARG created;
					obj = (created = new global::protocolCoreMap.PRT_DISCONNECT_ARG());
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
				}
				reader.AppendExtensionData(obj);
				continue;
			}
			if (obj == null)
			{
				global::protocolCoreMap.PRT_DISCONNECT_ARG created;
				obj = (created = new global::protocolCoreMap.PRT_DISCONNECT_ARG());
				global::ProtoBuf.ProtoReader.NoteObject(created, reader);
			}
			int ack = reader.ReadInt32();
			obj.Ack = ack;
		}
		if (obj == null)
		{
			global::protocolCoreMap.PRT_DISCONNECT_ARG created;
			obj = (created = new global::protocolCoreMap.PRT_DISCONNECT_ARG());
			global::ProtoBuf.ProtoReader.NoteObject(created, reader);
		}
		return obj;
    }

    /// <summary>
    /// Uses the same layout as the disconnect message: one int Ack as field 1, always written.
    /// </summary>
    private static void Write(global::protocolCoreMap.PRT_ENTER_GAME_ARG obj, global::ProtoBuf.ProtoWriter writer)
    {
		if (((object)obj).GetType() != typeof(global::protocolCoreMap.PRT_ENTER_GAME_ARG))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::protocolCoreMap.PRT_ENTER_GAME_ARG), ((object)obj).GetType());
		}
		int val = obj.Ack;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Same logic as the disconnect reader, applied to PRT_ENTER_GAME_ARG.
    /// </summary>
    private static global::protocolCoreMap.PRT_ENTER_GAME_ARG Read(global::protocolCoreMap.PRT_ENTER_GAME_ARG obj, global::ProtoBuf.ProtoReader reader)
    {
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (obj == null)
				{
					global::protocolCoreMap.PRT_ENTER_GAME_ARG created;
					obj = (created = new global::protocolCoreMap.PRT_ENTER_GAME_ARG());
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
				}
				reader.AppendExtensionData(obj);
				continue;
			}
			if (obj == null)
			{
				global::protocolCoreMap.PRT_ENTER_GAME_ARG created;
				obj = (created = new global::protocolCoreMap.PRT_ENTER_GAME_ARG());
				global::ProtoBuf.ProtoReader.NoteObject(created, reader);
			}
			int ack = reader.ReadInt32();
			obj.Ack = ack;
		}
		if (obj == null)
		{
			global::protocolCoreMap.PRT_ENTER_GAME_ARG created;
			obj = (created = new global::protocolCoreMap.PRT_ENTER_GAME_ARG());
			global::ProtoBuf.ProtoReader.NoteObject(created, reader);
		}
		return obj;
    }

    /// <summary>
    /// Serialises game info in three steps. Version goes out as field 1 only when non-zero, then
    /// each GameInfo as its own length-delimited field 2, then the extension data.
    /// </summary>
    private static void Write(global::protocolCoreMap.PRT_GAME_INFO_ARG obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (((object)obj).GetType() != typeof(global::protocolCoreMap.PRT_GAME_INFO_ARG)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::protocolCoreMap.PRT_GAME_INFO_ARG), ((object)obj).GetType());
        } else {
            
        }
        int val = obj.Version;
        if (val != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        } else {
        }
        List<global::protocolCoreMap.PRT_GAME_INFO_ARG.GameInfo> list = obj.Games;
        if (list == null) {
        } else {
            List<global::protocolCoreMap.PRT_GAME_INFO_ARG.GameInfo> list2 = list;
            for (int i = 0; i < list2.Count; i++) {
                global::protocolCoreMap.PRT_GAME_INFO_ARG.GameInfo gameInfo = list2[i];
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                // StartSubItem and EndSubItem bracket the call to the GameInfo overload, so each
                // item is emitted with its own length prefix and framed independently.
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(gameInfo, writer);
                Write(gameInfo, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Tag 1 sets Version, tag 2 starts a run of GameInfo items, and any other tag becomes
    /// extension data.
    /// </summary>
    private static global::protocolCoreMap.PRT_GAME_INFO_ARG Read(global::protocolCoreMap.PRT_GAME_INFO_ARG obj, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            if (num != 1) {
                if (num != 2) {
                    if (obj == null) {
                        global::protocolCoreMap.PRT_GAME_INFO_ARG created;
                        obj = (created = new global::protocolCoreMap.PRT_GAME_INFO_ARG());
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    }
                    reader.AppendExtensionData(obj);
                    continue;
                }
                if (obj == null) {
                    global::protocolCoreMap.PRT_GAME_INFO_ARG created;
                    obj = (created = new global::protocolCoreMap.PRT_GAME_INFO_ARG());
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                }
                // When obj already has a Games list, new items are added to it.
                List<global::protocolCoreMap.PRT_GAME_INFO_ARG.GameInfo> val = obj.Games;
                if (val == null) {
                    val = new List<global::protocolCoreMap.PRT_GAME_INFO_ARG.GameInfo>();
                } else {
                    
                }
                // expectedField holds 2, so TryReadFieldHeader keeps the loop going only while the
                // next header is again tag 2. Three consecutive game entries are thus read in one
                // pass, and a different tag drops back to the outer while.
                int expectedField = reader.FieldNumber;
                do {
                    List<global::protocolCoreMap.PRT_GAME_INFO_ARG.GameInfo> list = val;
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    // Each entry is read into a fresh instance because null is passed.
                    // StartSubItem/EndSubItem bound the read, so the nested reader's loop stops at
                    // the end of the item's bytes.
                    global::protocolCoreMap.PRT_GAME_INFO_ARG.GameInfo item = Read((global::protocolCoreMap.PRT_GAME_INFO_ARG.GameInfo)null, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    list.Add(item);
                } while (reader.TryReadFieldHeader(expectedField));
            } else {
                if (obj == null) {
                    global::protocolCoreMap.PRT_GAME_INFO_ARG created;
                    obj = (created = new global::protocolCoreMap.PRT_GAME_INFO_ARG());
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                }
                // Write omits a zero Version, so when reading that output, Version keeps the value
                // the target already had.
                int version = reader.ReadInt32();
                obj.Version = version;
            }
        }
        if (obj == null) {
            global::protocolCoreMap.PRT_GAME_INFO_ARG created;
            obj = (created = new global::protocolCoreMap.PRT_GAME_INFO_ARG());
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
        }
        return obj;
    }

    /// <summary>
    /// Flags has one mapped member, Flags_Offline, which is written as 1. Every other value throws.
    /// </summary>
    private static void Write(global::protocolCoreMap.PRT_GAME_INFO_ARG.Flags val, global::ProtoBuf.ProtoWriter writer)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        if (val != global::protocolCoreMap.PRT_GAME_INFO_ARG.Flags.Flags_Offline) {
        } else {
            global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
            return;
        }
        global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, val);
    }

    /// <summary>
    /// Only 1 is accepted. 0, for instance, reaches ThrowEnumException.
    /// </summary>
    private static global::protocolCoreMap.PRT_GAME_INFO_ARG.Flags Read(global::protocolCoreMap.PRT_GAME_INFO_ARG.Flags val, global::ProtoBuf.ProtoReader reader)
    {
        int num = reader.ReadInt32();
        switch (num) {
            default:
                break;
            case 1:
                val = global::protocolCoreMap.PRT_GAME_INFO_ARG.Flags.Flags_Offline;
                return val;
        }
        reader.ThrowEnumException(typeof(global::protocolCoreMap.PRT_GAME_INFO_ARG.Flags), num);
        return val;
    }
}
