/*
 * Converts a set of command-argument messages and the leaderboard item to and from protobuf wire
 * format, along with two enums. Each message has a Write/Read pair that uses the same field
 * numbers, so data written by one side can be read back by the other. Write methods emit known
 * fields in ascending field order, then re-emit any unknown fields held on the object. Read
 * methods loop over field headers in any order. They create the target object only when no
 * instance was passed in, and store fields they do not recognise as extension data. The enum pair
 * maps enum members to varint numbers and throws on values that are not listed.
 */
using System;
using System.Collections.Generic;

public sealed partial class ProtoBufModelSerializer : global::ProtoBuf.Meta.TypeModel
{
    #region Write top/root object
    /// <summary>
    /// Writes the login argument: field 1 holds RobotAuthCode as a length-delimited string, and
    /// then any extension data follows.
    /// </summary>
    private static void Write(global::protocolMap.CMD_ROBOT_CMD_LOGIN_ARG obj, global::ProtoBuf.ProtoWriter dest)
    {
        // Only the exact type is accepted, so a subclass instance throws here rather than being
        // written with its extra members silently dropped; every Write method in this file begins
        // with this same guard.
        if(obj.GetType() != typeof(global::protocolMap.CMD_ROBOT_CMD_LOGIN_ARG))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::protocolMap.CMD_ROBOT_CMD_LOGIN_ARG), obj.GetType());
        global::System.String val = obj.RobotAuthCode;
        // A null auth code writes nothing, so the field is absent on the wire. An empty string is
        // still written, because only null is tested. For "ab" the bytes are 0x0A 0x02 0x61 0x62:
        // header (1<<3)|2, then the length, then the characters.
        if (val != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(val, dest);
        }
        // Re-emits the unknown fields that the matching Read stored through AppendExtensionData,
        // so a message that passes through this code keeps fields it does not model; they go after
        // the known fields.
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
    }
    /// <summary>
    /// OpenIndex is written with no default check, so even 0 produces bytes: OpenIndex 5 becomes
    /// 0x08 0x05. A negative value is written as a ten-byte varint, following the standard protobuf
    /// int32 encoding.
    /// </summary>
    private static void Write(global::protocolMap.CMD_SLOT2_BONUS_ACTION_ARG obj, global::ProtoBuf.ProtoWriter dest)
    {
        if(obj.GetType() != typeof(global::protocolMap.CMD_SLOT2_BONUS_ACTION_ARG))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::protocolMap.CMD_SLOT2_BONUS_ACTION_ARG), obj.GetType());
        global::System.Int32 val = obj.OpenIndex;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
    }
    private static void Write(global::protocolMap.CMD_SLOT3_BONUS_ACTION_ARG obj, global::ProtoBuf.ProtoWriter dest)
    {
        if(obj.GetType() != typeof(global::protocolMap.CMD_SLOT3_BONUS_ACTION_ARG))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::protocolMap.CMD_SLOT3_BONUS_ACTION_ARG), obj.GetType());
        // Dummy is always written, even when false (0x08 0x00), so the encoded message is never
        // empty.
        global::System.Boolean val = obj.Dummy;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteBoolean(val, dest);
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
    }
    /// <summary>
    /// Step goes in field 1 and ActionIndex in field 2. Both are always written, so the smallest
    /// output is 0x08 0x00 0x10 0x00.
    /// </summary>
    private static void Write(global::protocolMap.CMD_SLOT4_BONUS_ACTION_ARG obj, global::ProtoBuf.ProtoWriter dest)
    {
        if(obj.GetType() != typeof(global::protocolMap.CMD_SLOT4_BONUS_ACTION_ARG))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::protocolMap.CMD_SLOT4_BONUS_ACTION_ARG), obj.GetType());
        global::System.Int32 val = obj.Step;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        global::System.Int32 val2 = obj.ActionIndex;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(val2, dest);
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
    }
    /// <summary>
    /// Writes SelLR unconditionally as varint field 1, followed by extension data.
    /// </summary>
    private static void Write(global::protocolMap.CMD_SM_BBS_ARG obj, global::ProtoBuf.ProtoWriter dest)
    {
        if(obj.GetType() != typeof(global::protocolMap.CMD_SM_BBS_ARG))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::protocolMap.CMD_SM_BBS_ARG), obj.GetType());
        global::System.Int32 val = obj.SelLR;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
    }
    /// <summary>
    /// Writes Bet unconditionally as varint field 1. The two spin methods below use the same layout
    /// for their own Bet.
    /// </summary>
    private static void Write(global::protocolMap.CMD_SM_CHANGE_BET_ARG obj, global::ProtoBuf.ProtoWriter dest)
    {
        if(obj.GetType() != typeof(global::protocolMap.CMD_SM_CHANGE_BET_ARG))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::protocolMap.CMD_SM_CHANGE_BET_ARG), obj.GetType());
        global::System.Int32 val = obj.Bet;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
    }
    /// <summary>
    /// Writes three unconditional varint fields in order: BetIndex as 1, MachineID as 2 and Range
    /// as 3. The matching Read accepts them in any order.
    /// </summary>
    private static void Write(global::protocolMap.CMD_SM_REQ_MACHINE_INFO_ARG obj, global::ProtoBuf.ProtoWriter dest)
    {
        if(obj.GetType() != typeof(global::protocolMap.CMD_SM_REQ_MACHINE_INFO_ARG))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::protocolMap.CMD_SM_REQ_MACHINE_INFO_ARG), obj.GetType());
        global::System.Int32 val = obj.BetIndex;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        global::System.Int32 val2 = obj.MachineID;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(val2, dest);
        global::System.Int32 val3 = obj.Range;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(val3, dest);
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
    }
    /// <summary>
    /// Same single-field layout as the bet-change writer: Bet in varint field 1, then extensions.
    /// </summary>
    private static void Write(global::protocolMap.CMD_SPIN_SLOT_ARG obj, global::ProtoBuf.ProtoWriter dest)
    {
        if(obj.GetType() != typeof(global::protocolMap.CMD_SPIN_SLOT_ARG))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::protocolMap.CMD_SPIN_SLOT_ARG), obj.GetType());
        global::System.Int32 val = obj.Bet;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
    }
    /// <summary>
    /// Bet in varint field 1, then extensions, identical in shape to the spin-slot writer.
    /// </summary>
    private static void Write(global::protocolMap.CMD_SPIN1_ARG obj, global::ProtoBuf.ProtoWriter dest)
    {
        if(obj.GetType() != typeof(global::protocolMap.CMD_SPIN1_ARG))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::protocolMap.CMD_SPIN1_ARG), obj.GetType());
        global::System.Int32 val = obj.Bet;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
    }
    /// <summary>
    /// Writes Bet as field 1, then BetNums as repeated field 2 in unpacked form, then extensions.
    /// </summary>
    private static void Write(global::protocolMap.CMD_SPIN2_ARG obj, global::ProtoBuf.ProtoWriter dest)
    {
        if(obj.GetType() != typeof(global::protocolMap.CMD_SPIN2_ARG))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::protocolMap.CMD_SPIN2_ARG), obj.GetType());
        global::System.Int32 val = obj.Bet;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        global::System.Collections.Generic.List<global::System.Int32> val2 = obj.BetNums;
        // A null list and an empty list both produce no field 2 bytes, so the reader cannot tell
        // them apart.
        if (val2 != null)
        {
            // Each element gets its own header rather than one packed block. BetNums [1, 2]
            // becomes 0x10 0x01 0x10 0x02, and element order is kept.
            foreach (global::System.Int32 val3 in val2)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val3, dest);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
    }
    #endregion
    #region Write enums and leaderboard item
    /// <summary>
    /// Writes the enum as varint field 1, using the enum member's own numeric value.
    /// </summary>
    private static void Write(global::protocolMap.IAPType val, global::ProtoBuf.ProtoWriter dest)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        switch(val)
        {
            case global::protocolMap.IAPType.NORMAL: global::ProtoBuf.ProtoWriter.WriteInt32((int)global::protocolMap.IAPType.NORMAL, dest); break;
            case global::protocolMap.IAPType.SALES: global::ProtoBuf.ProtoWriter.WriteInt32((int)global::protocolMap.IAPType.SALES, dest); break;
            case global::protocolMap.IAPType.MYCARD: global::ProtoBuf.ProtoWriter.WriteInt32((int)global::protocolMap.IAPType.MYCARD, dest); break;
            // A value that is not one of the three listed members does not get written; the call
            // goes to ThrowEnumException instead.
            default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, val); break;
        }
    }
    /// <summary>
    /// Writes the leaderboard item, omitting every field that holds its zero or empty value. This
    /// differs from the command writers above, so an all-default item encodes to no bytes apart
    /// from any extension data.
    /// </summary>
    private static void Write(global::protocolMap.LeaderBoardItem obj, global::ProtoBuf.ProtoWriter dest)
    {
        if(obj.GetType() != typeof(global::protocolMap.LeaderBoardItem))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::protocolMap.LeaderBoardItem), obj.GetType());
        global::System.UInt32 val = obj.Level;
        // Level 0 is skipped. The reader then leaves Level at whatever the new object holds,
        // instead of reading a 0 from the wire.
        if (val != ((global::System.UInt32)0))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
        }
        global::System.String val2 = obj.Name;
        // Both null and "" are skipped here, unlike the login writer, which still writes an empty
        // string.
        if (((global::System.String.IsNullOrEmpty(val2)) == false))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(val2, dest);
        }
        global::System.UInt64 val3 = obj.Score;
        // Score uses varint field 3: 300 becomes 0x18 0xAC 0x02, where 0x18 is (3<<3)|0 and 300
        // splits into 7-bit groups 0x2C (with the continuation bit set) and 0x02.
        if (val3 != ((global::System.UInt64)0))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt64(val3, dest);
        }
        global::System.UInt64 val4 = obj.Bonus;
        // Bonus follows the same zero-skip rule in field 4, header 0x20.
        if (val4 != ((global::System.UInt64)0))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt64(val4, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
    }
    /// <summary>
    /// Writes the board type as varint field 1; only the six listed members are accepted, and any
    /// other value goes to ThrowEnumException.
    /// </summary>
    private static void Write(global::protocolMap.LeaderBoardType val, global::ProtoBuf.ProtoWriter dest)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        switch(val)
        {
            case global::protocolMap.LeaderBoardType.ALL: global::ProtoBuf.ProtoWriter.WriteInt32((int)global::protocolMap.LeaderBoardType.ALL, dest); break;
            case global::protocolMap.LeaderBoardType.CURRENT: global::ProtoBuf.ProtoWriter.WriteInt32((int)global::protocolMap.LeaderBoardType.CURRENT, dest); break;
            case global::protocolMap.LeaderBoardType.LAST: global::ProtoBuf.ProtoWriter.WriteInt32((int)global::protocolMap.LeaderBoardType.LAST, dest); break;
            case global::protocolMap.LeaderBoardType.OVERALL: global::ProtoBuf.ProtoWriter.WriteInt32((int)global::protocolMap.LeaderBoardType.OVERALL, dest); break;
            case global::protocolMap.LeaderBoardType.NEW_ALL: global::ProtoBuf.ProtoWriter.WriteInt32((int)global::protocolMap.LeaderBoardType.NEW_ALL, dest); break;
            case global::protocolMap.LeaderBoardType.GAME_CURRENT: global::ProtoBuf.ProtoWriter.WriteInt32((int)global::protocolMap.LeaderBoardType.GAME_CURRENT, dest); break;
            default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, val); break;
        }
    }
    #endregion
    #region Read top level object
    /// <summary>
    /// Reads the login argument. If obj is non-null, decoded fields are merged into it; otherwise a
    /// new instance is built. Every message reader in this file follows the same structure.
    /// </summary>
    private static global::protocolMap.CMD_ROBOT_CMD_LOGIN_ARG Read(global::protocolMap.CMD_ROBOT_CMD_LOGIN_ARG obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns the next field number and returns 0 or less when the current
        // message ends, which stops the loop.
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                case 1:
                    // The object is created only when the first field arrives, so a
                    // caller-supplied instance is filled in place rather than replaced.
                    if (obj == null)
                    {
                        global::protocolMap.CMD_ROBOT_CMD_LOGIN_ARG newObj = new global::protocolMap.CMD_ROBOT_CMD_LOGIN_ARG();
                        // Registers the new instance with the reader before its fields are filled.
                        // Each creation site in these methods repeats this call straight after
                        // construction.
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
                        obj = newObj;
                    }
                    global::System.String val = source.ReadString();
                    // If the read string is null, any RobotAuthCode already on a passed-in object
                    // is left unchanged.
                    if (val != null)
                        obj.RobotAuthCode = val;
                    break;
                // Any field number other than 1 is not discarded; AppendExtensionData stores it on
                // the object so the writer can emit it again later.
                default:
                    if (obj == null)
                    {
                        global::protocolMap.CMD_ROBOT_CMD_LOGIN_ARG newObj = new global::protocolMap.CMD_ROBOT_CMD_LOGIN_ARG();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
                        obj = newObj;
                    }
                    source.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
                    break;
            }
        }
        // An empty message has no fields, so the loop never runs; this still returns a new default
        // object rather than null.
        if (obj == null)
        {
            global::protocolMap.CMD_ROBOT_CMD_LOGIN_ARG newObj = new global::protocolMap.CMD_ROBOT_CMD_LOGIN_ARG();
            global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
            obj = newObj;
        }
        return obj;
    }
    /// <summary>
    /// Reads OpenIndex from field 1. A later occurrence of field 1 overwrites an earlier one,
    /// because each is simply assigned.
    /// </summary>
    private static global::protocolMap.CMD_SLOT2_BONUS_ACTION_ARG Read(global::protocolMap.CMD_SLOT2_BONUS_ACTION_ARG obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                case 1:
                    if (obj == null)
                    {
                        global::protocolMap.CMD_SLOT2_BONUS_ACTION_ARG newObj = new global::protocolMap.CMD_SLOT2_BONUS_ACTION_ARG();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
                        obj = newObj;
                    }
                    // ReadInt32 decodes the varint; a ten-byte negative value from the writer
                    // comes back as the same negative int.
                    global::System.Int32 val = source.ReadInt32();
                    obj.OpenIndex = val;
                    break;
                default:
                    if (obj == null)
                    {
                        global::protocolMap.CMD_SLOT2_BONUS_ACTION_ARG newObj = new global::protocolMap.CMD_SLOT2_BONUS_ACTION_ARG();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
                        obj = newObj;
                    }
                    source.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
                    break;
            }
        }
        if (obj == null)
        {
            global::protocolMap.CMD_SLOT2_BONUS_ACTION_ARG newObj = new global::protocolMap.CMD_SLOT2_BONUS_ACTION_ARG();
            global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
            obj = newObj;
        }
        return obj;
    }
    /// <summary>
    /// Reads the Dummy flag from field 1. Since the writer always emits it, input from that writer
    /// always sets the flag.
    /// </summary>
    private static global::protocolMap.CMD_SLOT3_BONUS_ACTION_ARG Read(global::protocolMap.CMD_SLOT3_BONUS_ACTION_ARG obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                case 1:
                    if (obj == null)
                    {
                        global::protocolMap.CMD_SLOT3_BONUS_ACTION_ARG newObj = new global::protocolMap.CMD_SLOT3_BONUS_ACTION_ARG();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
                        obj = newObj;
                    }
                    global::System.Boolean val = source.ReadBoolean();
                    obj.Dummy = val;
                    break;
                default:
                    if (obj == null)
                    {
                        global::protocolMap.CMD_SLOT3_BONUS_ACTION_ARG newObj = new global::protocolMap.CMD_SLOT3_BONUS_ACTION_ARG();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
                        obj = newObj;
                    }
                    source.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
                    break;
            }
        }
        if (obj == null)
        {
            global::protocolMap.CMD_SLOT3_BONUS_ACTION_ARG newObj = new global::protocolMap.CMD_SLOT3_BONUS_ACTION_ARG();
            global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
            obj = newObj;
        }
        return obj;
    }
    /// <summary>
    /// Reads Step (field 1) and ActionIndex (field 2) in whatever order they arrive. A field that
    /// is missing leaves the property at its previous or default value.
    /// </summary>
    private static global::protocolMap.CMD_SLOT4_BONUS_ACTION_ARG Read(global::protocolMap.CMD_SLOT4_BONUS_ACTION_ARG obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                case 1:
                    if (obj == null)
                    {
                        global::protocolMap.CMD_SLOT4_BONUS_ACTION_ARG newObj = new global::protocolMap.CMD_SLOT4_BONUS_ACTION_ARG();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
                        obj = newObj;
                    }
                    global::System.Int32 val = source.ReadInt32();
                    obj.Step = val;
                    break;
                case 2:
                    if (obj == null)
                    {
                        global::protocolMap.CMD_SLOT4_BONUS_ACTION_ARG newObj = new global::protocolMap.CMD_SLOT4_BONUS_ACTION_ARG();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
                        obj = newObj;
                    }
                    // This reuses the val local from the case 1 section, since all switch sections
                    // share one scope.
                    val = source.ReadInt32();
                    obj.ActionIndex = val;
                    break;
                default:
                    if (obj == null)
                    {
                        global::protocolMap.CMD_SLOT4_BONUS_ACTION_ARG newObj = new global::protocolMap.CMD_SLOT4_BONUS_ACTION_ARG();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
                        obj = newObj;
                    }
                    source.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
                    break;
            }
        }
        if (obj == null)
        {
            global::protocolMap.CMD_SLOT4_BONUS_ACTION_ARG newObj = new global::protocolMap.CMD_SLOT4_BONUS_ACTION_ARG();
            global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
            obj = newObj;
        }
        return obj;
    }
    /// <summary>
    /// Reads SelLR from varint field 1 and sends anything else to extension data.
    /// </summary>
    private static global::protocolMap.CMD_SM_BBS_ARG Read(global::protocolMap.CMD_SM_BBS_ARG obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                case 1:
                    if (obj == null)
                    {
                        global::protocolMap.CMD_SM_BBS_ARG newObj = new global::protocolMap.CMD_SM_BBS_ARG();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
                        obj = newObj;
                    }
                    global::System.Int32 val = source.ReadInt32();
                    obj.SelLR = val;
                    break;
                default:
                    if (obj == null)
                    {
                        global::protocolMap.CMD_SM_BBS_ARG newObj = new global::protocolMap.CMD_SM_BBS_ARG();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
                        obj = newObj;
                    }
                    source.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
                    break;
            }
        }
        if (obj == null)
        {
            global::protocolMap.CMD_SM_BBS_ARG newObj = new global::protocolMap.CMD_SM_BBS_ARG();
            global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
            obj = newObj;
        }
        return obj;
    }
    /// <summary>
    /// Reads Bet from field 1, using the same structure as the other single-int readers here.
    /// </summary>
    private static global::protocolMap.CMD_SM_CHANGE_BET_ARG Read(global::protocolMap.CMD_SM_CHANGE_BET_ARG obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                case 1:
                    if (obj == null)
                    {
                        global::protocolMap.CMD_SM_CHANGE_BET_ARG newObj = new global::protocolMap.CMD_SM_CHANGE_BET_ARG();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
                        obj = newObj;
                    }
                    global::System.Int32 val = source.ReadInt32();
                    obj.Bet = val;
                    break;
                default:
                    if (obj == null)
                    {
                        global::protocolMap.CMD_SM_CHANGE_BET_ARG newObj = new global::protocolMap.CMD_SM_CHANGE_BET_ARG();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
                        obj = newObj;
                    }
                    source.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
                    break;
            }
        }
        if (obj == null)
        {
            global::protocolMap.CMD_SM_CHANGE_BET_ARG newObj = new global::protocolMap.CMD_SM_CHANGE_BET_ARG();
            global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
            obj = newObj;
        }
        return obj;
    }
    /// <summary>
    /// Reads BetIndex, MachineID and Range from fields 1 to 3. The sections are keyed by field
    /// number, so input order does not matter.
    /// </summary>
    private static global::protocolMap.CMD_SM_REQ_MACHINE_INFO_ARG Read(global::protocolMap.CMD_SM_REQ_MACHINE_INFO_ARG obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                case 1:
                    if (obj == null)
                    {
                        global::protocolMap.CMD_SM_REQ_MACHINE_INFO_ARG newObj = new global::protocolMap.CMD_SM_REQ_MACHINE_INFO_ARG();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
                        obj = newObj;
                    }
                    global::System.Int32 val = source.ReadInt32();
                    obj.BetIndex = val;
                    break;
                case 2:
                    if (obj == null)
                    {
                        global::protocolMap.CMD_SM_REQ_MACHINE_INFO_ARG newObj = new global::protocolMap.CMD_SM_REQ_MACHINE_INFO_ARG();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
                        obj = newObj;
                    }
                    val = source.ReadInt32();
                    obj.MachineID = val;
                    break;
                case 3:
                    if (obj == null)
                    {
                        global::protocolMap.CMD_SM_REQ_MACHINE_INFO_ARG newObj = new global::protocolMap.CMD_SM_REQ_MACHINE_INFO_ARG();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
                        obj = newObj;
                    }
                    val = source.ReadInt32();
                    obj.Range = val;
                    break;
                default:
                    if (obj == null)
                    {
                        global::protocolMap.CMD_SM_REQ_MACHINE_INFO_ARG newObj = new global::protocolMap.CMD_SM_REQ_MACHINE_INFO_ARG();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
                        obj = newObj;
                    }
                    source.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
                    break;
            }
        }
        if (obj == null)
        {
            global::protocolMap.CMD_SM_REQ_MACHINE_INFO_ARG newObj = new global::protocolMap.CMD_SM_REQ_MACHINE_INFO_ARG();
            global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
            obj = newObj;
        }
        return obj;
    }
    /// <summary>
    /// Reads Bet from field 1; unknown fields go to extension data.
    /// </summary>
    private static global::protocolMap.CMD_SPIN_SLOT_ARG Read(global::protocolMap.CMD_SPIN_SLOT_ARG obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                case 1:
                    if (obj == null)
                    {
                        global::protocolMap.CMD_SPIN_SLOT_ARG newObj = new global::protocolMap.CMD_SPIN_SLOT_ARG();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
                        obj = newObj;
                    }
                    global::System.Int32 val = source.ReadInt32();
                    obj.Bet = val;
                    break;
                default:
                    if (obj == null)
                    {
                        global::protocolMap.CMD_SPIN_SLOT_ARG newObj = new global::protocolMap.CMD_SPIN_SLOT_ARG();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
                        obj = newObj;
                    }
                    source.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
                    break;
            }
        }
        if (obj == null)
        {
            global::protocolMap.CMD_SPIN_SLOT_ARG newObj = new global::protocolMap.CMD_SPIN_SLOT_ARG();
            global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
            obj = newObj;
        }
        return obj;
    }
    /// <summary>
    /// Reads Bet from field 1, in the same shape as the spin-slot reader.
    /// </summary>
    private static global::protocolMap.CMD_SPIN1_ARG Read(global::protocolMap.CMD_SPIN1_ARG obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                case 1:
                    if (obj == null)
                    {
                        global::protocolMap.CMD_SPIN1_ARG newObj = new global::protocolMap.CMD_SPIN1_ARG();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
                        obj = newObj;
                    }
                    global::System.Int32 val = source.ReadInt32();
                    obj.Bet = val;
                    break;
                default:
                    if (obj == null)
                    {
                        global::protocolMap.CMD_SPIN1_ARG newObj = new global::protocolMap.CMD_SPIN1_ARG();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
                        obj = newObj;
                    }
                    source.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
                    break;
            }
        }
        if (obj == null)
        {
            global::protocolMap.CMD_SPIN1_ARG newObj = new global::protocolMap.CMD_SPIN1_ARG();
            global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
            obj = newObj;
        }
        return obj;
    }
    /// <summary>
    /// Reads Bet from field 1 and BetNums from field 2. Field 2 is accepted in both the unpacked
    /// and the packed repeated form.
    /// </summary>
    private static global::protocolMap.CMD_SPIN2_ARG Read(global::protocolMap.CMD_SPIN2_ARG obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                case 1:
                    if (obj == null)
                    {
                        global::protocolMap.CMD_SPIN2_ARG newObj = new global::protocolMap.CMD_SPIN2_ARG();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
                        obj = newObj;
                    }
                    global::System.Int32 val = source.ReadInt32();
                    obj.Bet = val;
                    break;
                case 2:
                    if (obj == null)
                    {
                        global::protocolMap.CMD_SPIN2_ARG newObj = new global::protocolMap.CMD_SPIN2_ARG();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
                        obj = newObj;
                    }
                    // Values are appended, not replaced, so several separate field 2 runs in one
                    // message build up into one sequence.
                    global::System.Collections.Generic.List<global::System.Int32> val2 = obj.BetNums;
                    if (val2 == null)
                        val2 = new global::System.Collections.Generic.List<global::System.Int32>();
                    // A String wire type means the packed form: one length-prefixed block of
                    // varints. Any other wire type is handled as one unpacked element per header,
                    // which is what the writer produces.
                    if (((global::ProtoBuf.WireType)(source.WireType)) != global::ProtoBuf.WireType.String)
                    {
                        // The variable named len holds the current field number, not a length.
                        // TryReadFieldHeader(len) consumes the next header only if it repeats that
                        // same field, so a run of field 2 entries is read in one pass.
                        int len = source.FieldNumber;
                        do
                        {
                            // The do-while reads the element for the header already consumed
                            // before checking for more. For 0x10 0x01 0x10 0x02 it adds 1, then
                            // sees a second field 2 header and adds 2.
                            val2.Add(source.ReadInt32());
                        } while (source.TryReadFieldHeader(len));
                    }
                    else
                    {
                        // For packed input such as 0x12 0x02 0x01 0x02, StartSubItem reads the
                        // length 2. HasSubValue then returns true until those two bytes are used
                        // up, giving 1 and 2, and EndSubItem checks that the block ended exactly
                        // at its stated length.
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                            val2.Add(source.ReadInt32());
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    }
                    break;
                default:
                    if (obj == null)
                    {
                        global::protocolMap.CMD_SPIN2_ARG newObj = new global::protocolMap.CMD_SPIN2_ARG();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
                        obj = newObj;
                    }
                    source.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
                    break;
            }
        }
        if (obj == null)
        {
            global::protocolMap.CMD_SPIN2_ARG newObj = new global::protocolMap.CMD_SPIN2_ARG();
            global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
            obj = newObj;
        }
        return obj;
    }
    #endregion
    #region Read enums and leaderboard item
    /// <summary>
    /// Reads an IAPType varint and maps 1, 2 and 3 to NORMAL, SALES and MYCARD. The val parameter
    /// is not consulted.
    /// </summary>
    private static global::protocolMap.IAPType Read(global::protocolMap.IAPType val, global::ProtoBuf.ProtoReader source)
    {
        global::protocolMap.IAPType result = default(global::protocolMap.IAPType);
        int num = source.ReadInt32();
        switch(num)
        {
            case 1: result = global::protocolMap.IAPType.NORMAL; break;
            case 2: result = global::protocolMap.IAPType.SALES; break;
            case 3: result = global::protocolMap.IAPType.MYCARD; break;
            // Any other number, including 0, goes to ThrowEnumException instead of producing an
            // enum value.
            default: source.ThrowEnumException(typeof(global::protocolMap.IAPType), num); break;
        }
        return result;
    }
    /// <summary>
    /// Reads a leaderboard item. Because the writer omits zero and empty fields, any field that is
    /// missing here leaves the property at the new object's value, or at the value on a passed-in
    /// instance.
    /// </summary>
    private static global::protocolMap.LeaderBoardItem Read(global::protocolMap.LeaderBoardItem obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                case 1:
                    if (obj == null)
                    {
                        global::protocolMap.LeaderBoardItem newObj = new global::protocolMap.LeaderBoardItem();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
                        obj = newObj;
                    }
                    // Level is read as an unsigned 32-bit varint, which matches the WriteUInt32
                    // used by the writer.
                    global::System.UInt32 val = source.ReadUInt32();
                    obj.Level = val;
                    break;
                case 2:
                    if (obj == null)
                    {
                        global::protocolMap.LeaderBoardItem newObj = new global::protocolMap.LeaderBoardItem();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
                        obj = newObj;
                    }
                    // If the decoded string is null, any Name already on the object is left
                    // untouched.
                    global::System.String val2 = source.ReadString();
                    if (val2 != null)
                        obj.Name = val2;
                    break;
                case 3:
                    if (obj == null)
                    {
                        global::protocolMap.LeaderBoardItem newObj = new global::protocolMap.LeaderBoardItem();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
                        obj = newObj;
                    }
                    // Score and Bonus both decode as unsigned 64-bit varints; fields 3 and 4 share
                    // the val3 local.
                    global::System.UInt64 val3 = source.ReadUInt64();
                    obj.Score = val3;
                    break;
                case 4:
                    if (obj == null)
                    {
                        global::protocolMap.LeaderBoardItem newObj = new global::protocolMap.LeaderBoardItem();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
                        obj = newObj;
                    }
                    val3 = source.ReadUInt64();
                    obj.Bonus = val3;
                    break;
                default:
                    if (obj == null)
                    {
                        global::protocolMap.LeaderBoardItem newObj = new global::protocolMap.LeaderBoardItem();
                        global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
                        obj = newObj;
                    }
                    source.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
                    break;
            }
        }
        if (obj == null)
        {
            global::protocolMap.LeaderBoardItem newObj = new global::protocolMap.LeaderBoardItem();
            global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
            obj = newObj;
        }
        return obj;
    }
    /// <summary>
    /// Reads a LeaderBoardType varint and maps 1 to 6 onto ALL, CURRENT, LAST, OVERALL, NEW_ALL and
    /// GAME_CURRENT, in that order. The val parameter is not used.
    /// </summary>
    private static global::protocolMap.LeaderBoardType Read(global::protocolMap.LeaderBoardType val, global::ProtoBuf.ProtoReader source)
    {
        global::protocolMap.LeaderBoardType result = default(global::protocolMap.LeaderBoardType);
        int num = source.ReadInt32();
        switch(num)
        {
            case 1: result = global::protocolMap.LeaderBoardType.ALL; break;
            case 2: result = global::protocolMap.LeaderBoardType.CURRENT; break;
            case 3: result = global::protocolMap.LeaderBoardType.LAST; break;
            case 4: result = global::protocolMap.LeaderBoardType.OVERALL; break;
            case 5: result = global::protocolMap.LeaderBoardType.NEW_ALL; break;
            case 6: result = global::protocolMap.LeaderBoardType.GAME_CURRENT; break;
            // 0, negative numbers and anything above 6 go to ThrowEnumException rather than being
            // returned as an enum value.
            default: source.ThrowEnumException(typeof(global::protocolMap.LeaderBoardType), num); break;
        }
        return result;
    }
    #endregion
}
