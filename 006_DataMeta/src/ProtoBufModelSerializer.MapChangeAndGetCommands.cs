/*
 * Converts each of these command argument messages to protobuf wire bytes and back, with one Write
 * and one Read overload per message type, chosen by the static type of the argument. Write refuses
 * any instance whose runtime type is not exactly the message class. It then emits the known fields
 * in field-number order and finally copies back any unknown fields kept from an earlier read. Read
 * loops over field headers until the reader reports the end of the message, creates the instance
 * when it first needs it, and routes field numbers it does not know into extension data.
 * ReadEnumValue is the shared step that turns a wire integer into an enum member and rejects
 * numbers the enum does not define.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

// Write/Read for the keys that the Serialize and Deserialize switches name and no other piece
// holds. Enums go out by their own values; messages follow the field numbers of their classes.
public sealed partial class ProtoBufModelSerializer : TypeModel
{

    /// <summary>
    /// The value passed in may be null or an existing instance to merge into. Fields present on the
    /// wire overwrite its members, and absent fields keep what it already held.
    /// </summary>
    private static protocolMap.CMD_CHANGE_FREE_MACHINE_ARG Read(protocolMap.CMD_CHANGE_FREE_MACHINE_ARG value, ProtoReader reader)
    {
        int field;
        // ReadFieldHeader returns 0 at the end of the message, which ends the loop. A field number
        // seen twice is assigned twice, so the last occurrence wins.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            // The instance is built on the first field and handed to the reader through NoteObject
            // as soon as it exists, before any member is set.
            if (value == null)
            {
                value = new protocolMap.CMD_CHANGE_FREE_MACHINE_ARG();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field)
            {
                case 1:
                    value.Index = reader.ReadInt32();
                    break;
                default:
                    // Unknown field numbers are stored on the object rather than dropped, so a
                    // later Write of the same object sends them out again through
                    // AppendExtensionData.
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        // A message with no fields at all reaches this point with value still null. This block
        // still returns a new, registered instance, so callers never get null back.
        if (value == null)
        {
            value = new protocolMap.CMD_CHANGE_FREE_MACHINE_ARG();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static void Write(protocolMap.CMD_CHANGE_GAME_ARG value, ProtoWriter writer)
    {
        // Only an object of exactly this class is written. A subclass instance throws through
        // ThrowUnexpectedSubtype instead of being cut down to the base fields.
        if (value.GetType() != typeof(protocolMap.CMD_CHANGE_GAME_ARG)) ThrowUnexpectedSubtype(typeof(protocolMap.CMD_CHANGE_GAME_ARG), value.GetType());
        int gameTypeValue = value.GameType;
        // Field 1 is written even when GameType is 0, so the wire always carries it. As a varint,
        // 0 costs one byte and any negative value costs ten, because protobuf sign-extends int32
        // to 64 bits.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(gameTypeValue, writer);
        // Extension data goes last, after the known fields, so unknown fields from an earlier Read
        // reach the wire again with this object.
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static protocolMap.CMD_CHANGE_GAME_ARG Read(protocolMap.CMD_CHANGE_GAME_ARG value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new protocolMap.CMD_CHANGE_GAME_ARG();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field)
            {
                case 1:
                    // Any int32 is accepted for GameType; no range check happens on this side.
                    value.GameType = reader.ReadInt32();
                    break;
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            value = new protocolMap.CMD_CHANGE_GAME_ARG();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static void Write(protocolMap.CMD_CHANGE_MACHINE_ARG value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(protocolMap.CMD_CHANGE_MACHINE_ARG)) ThrowUnexpectedSubtype(typeof(protocolMap.CMD_CHANGE_MACHINE_ARG), value.GetType());
        int machineIndexValue = value.MachineIndex;
        // MachineIndex is always written as field 1, zero included, following the same pattern as
        // the other single-int messages here.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(machineIndexValue, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static protocolMap.CMD_CHANGE_MACHINE_ARG Read(protocolMap.CMD_CHANGE_MACHINE_ARG value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new protocolMap.CMD_CHANGE_MACHINE_ARG();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field)
            {
                case 1:
                    // A missing field 1 leaves MachineIndex as it was on the incoming instance, or
                    // as the constructor set it on a new one.
                    value.MachineIndex = reader.ReadInt32();
                    break;
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            value = new protocolMap.CMD_CHANGE_MACHINE_ARG();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static void Write(protocolMap.CMD_CHANGE_NAME_ARG value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(protocolMap.CMD_CHANGE_NAME_ARG)) ThrowUnexpectedSubtype(typeof(protocolMap.CMD_CHANGE_NAME_ARG), value.GetType());
        string nameValue = value.Name;
        // A null Name leaves field 1 out entirely. An empty string is still written, as a header
        // followed by length 0.
        if (nameValue != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(nameValue, writer);
        }
        bool forceValue = value.Force;
        // Force is written only when true. False leaves field 2 out, and Read then keeps whatever
        // Force the instance already had.
        if (forceValue != default(bool))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(forceValue, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static protocolMap.CMD_CHANGE_NAME_ARG Read(protocolMap.CMD_CHANGE_NAME_ARG value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new protocolMap.CMD_CHANGE_NAME_ARG();
                ProtoReader.NoteObject(value, reader);
            }
            // Fields may arrive in any order; the switch picks the member by field number, not by
            // position.
            switch (field)
            {
                case 1:
                    // If field 1 never arrives, Name keeps the value the instance held before,
                    // which is not necessarily null.
                    value.Name = reader.ReadString();
                    break;
                case 2:
                    value.Force = reader.ReadBoolean();
                    break;
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            value = new protocolMap.CMD_CHANGE_NAME_ARG();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static void Write(protocolMap.CMD_CHANGE_ROOM_ARG value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(protocolMap.CMD_CHANGE_ROOM_ARG)) ThrowUnexpectedSubtype(typeof(protocolMap.CMD_CHANGE_ROOM_ARG), value.GetType());
        int roomIDValue = value.RoomID;
        // RoomID goes out as field 1 on every write, whatever its value.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(roomIDValue, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static protocolMap.CMD_CHANGE_ROOM_ARG Read(protocolMap.CMD_CHANGE_ROOM_ARG value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new protocolMap.CMD_CHANGE_ROOM_ARG();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field)
            {
                case 1:
                    value.RoomID = reader.ReadInt32();
                    break;
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            value = new protocolMap.CMD_CHANGE_ROOM_ARG();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static void Write(protocolMap.CMD_CHECK_ALIVE_ARG value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(protocolMap.CMD_CHECK_ALIVE_ARG)) ThrowUnexpectedSubtype(typeof(protocolMap.CMD_CHECK_ALIVE_ARG), value.GetType());
        // This message carries a single int under the member name unused, and it is written every
        // time like the other int fields.
        int unusedValue = value.unused;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(unusedValue, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static protocolMap.CMD_CHECK_ALIVE_ARG Read(protocolMap.CMD_CHECK_ALIVE_ARG value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new protocolMap.CMD_CHECK_ALIVE_ARG();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field)
            {
                case 1:
                    value.unused = reader.ReadInt32();
                    break;
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            value = new protocolMap.CMD_CHECK_ALIVE_ARG();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static void Write(protocolMap.CMD_GET_BONUS_ARG value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(protocolMap.CMD_GET_BONUS_ARG)) ThrowUnexpectedSubtype(typeof(protocolMap.CMD_GET_BONUS_ARG), value.GetType());
        protocolMap.BonusType typeValue = value.Type;
        // The header for field 1 goes out before the check below. An undefined BonusType then
        // throws through ThrowEnumException instead of writing a number that ReadEnumValue would
        // refuse.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        if (!System.Enum.IsDefined(typeof(protocolMap.BonusType), typeValue)) ProtoWriter.ThrowEnumException(writer, typeValue);
        ProtoWriter.WriteInt32((int)typeValue, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static protocolMap.CMD_GET_BONUS_ARG Read(protocolMap.CMD_GET_BONUS_ARG value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new protocolMap.CMD_GET_BONUS_ARG();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field)
            {
                case 1:
                    // ReadEnumValue throws on a number BonusType does not define, so a bad value
                    // stops the whole read instead of landing in Type.
                    value.Type = ReadEnumValue<protocolMap.BonusType>(reader);
                    break;
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            value = new protocolMap.CMD_GET_BONUS_ARG();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static void Write(protocolMap.CMD_GET_DAILY_BONUS_ARG value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(protocolMap.CMD_GET_DAILY_BONUS_ARG)) ThrowUnexpectedSubtype(typeof(protocolMap.CMD_GET_DAILY_BONUS_ARG), value.GetType());
        int indexValue = value.Index;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(indexValue, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static protocolMap.CMD_GET_DAILY_BONUS_ARG Read(protocolMap.CMD_GET_DAILY_BONUS_ARG value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new protocolMap.CMD_GET_DAILY_BONUS_ARG();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field)
            {
                case 1:
                    value.Index = reader.ReadInt32();
                    break;
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            value = new protocolMap.CMD_GET_DAILY_BONUS_ARG();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static void Write(protocolMap.CMD_GET_LEADERBOARD_ARG value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(protocolMap.CMD_GET_LEADERBOARD_ARG)) ThrowUnexpectedSubtype(typeof(protocolMap.CMD_GET_LEADERBOARD_ARG), value.GetType());
        protocolMap.LeaderBoardType typeValue = value.Type;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        // The same defined-member check applies to LeaderBoardType. A value built by casting an
        // unlisted int throws here.
        if (!System.Enum.IsDefined(typeof(protocolMap.LeaderBoardType), typeValue)) ProtoWriter.ThrowEnumException(writer, typeValue);
        ProtoWriter.WriteInt32((int)typeValue, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static protocolMap.CMD_GET_LEADERBOARD_ARG Read(protocolMap.CMD_GET_LEADERBOARD_ARG value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new protocolMap.CMD_GET_LEADERBOARD_ARG();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field)
            {
                case 1:
                    // Field 1 is read through the shared enum check, so only LeaderBoardType
                    // members reach Type.
                    value.Type = ReadEnumValue<protocolMap.LeaderBoardType>(reader);
                    break;
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            value = new protocolMap.CMD_GET_LEADERBOARD_ARG();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static void Write(protocolMap.CMD_GET_LEADERBOARD_BONUS_ARG value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(protocolMap.CMD_GET_LEADERBOARD_BONUS_ARG)) ThrowUnexpectedSubtype(typeof(protocolMap.CMD_GET_LEADERBOARD_BONUS_ARG), value.GetType());
        int dummyValue = value.Dummy;
        // Dummy is always written as field 1, even when it is 0.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(dummyValue, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static protocolMap.CMD_GET_LEADERBOARD_BONUS_ARG Read(protocolMap.CMD_GET_LEADERBOARD_BONUS_ARG value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new protocolMap.CMD_GET_LEADERBOARD_BONUS_ARG();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field)
            {
                case 1:
                    value.Dummy = reader.ReadInt32();
                    break;
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            value = new protocolMap.CMD_GET_LEADERBOARD_BONUS_ARG();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static void Write(protocolMap.CMD_GET_OPEN_HISTORY_ARG value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(protocolMap.CMD_GET_OPEN_HISTORY_ARG)) ThrowUnexpectedSubtype(typeof(protocolMap.CMD_GET_OPEN_HISTORY_ARG), value.GetType());
        int typeValue = value.Type;
        // Both fields are always written, Type as field 1 and then LastID as field 2. Type is a
        // plain int here, with no enum check.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(typeValue, writer);
        int lastIDValue = value.LastID;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(lastIDValue, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static protocolMap.CMD_GET_OPEN_HISTORY_ARG Read(protocolMap.CMD_GET_OPEN_HISTORY_ARG value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new protocolMap.CMD_GET_OPEN_HISTORY_ARG();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field)
            {
                case 1:
                    value.Type = reader.ReadInt32();
                    break;
                // Read accepts field 2 before field 1 as well, and either field may be absent; an
                // absent one keeps the prior value.
                case 2:
                    value.LastID = reader.ReadInt32();
                    break;
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            value = new protocolMap.CMD_GET_OPEN_HISTORY_ARG();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static void Write(protocolMap.CMD_GM_FAST_SPIN_ARG value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(protocolMap.CMD_GM_FAST_SPIN_ARG)) ThrowUnexpectedSubtype(typeof(protocolMap.CMD_GM_FAST_SPIN_ARG), value.GetType());
        int numValue = value.num;
        // num is written every time as field 1 with no range check, so negative values go out as
        // ten-byte varints.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(numValue, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static protocolMap.CMD_GM_FAST_SPIN_ARG Read(protocolMap.CMD_GM_FAST_SPIN_ARG value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new protocolMap.CMD_GM_FAST_SPIN_ARG();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field)
            {
                case 1:
                    value.num = reader.ReadInt32();
                    break;
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            value = new protocolMap.CMD_GM_FAST_SPIN_ARG();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static void Write(protocolMap.CMD_GM_REQ_GET_ODDS_PATTERN_ARG value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(protocolMap.CMD_GM_REQ_GET_ODDS_PATTERN_ARG)) ThrowUnexpectedSubtype(typeof(protocolMap.CMD_GM_REQ_GET_ODDS_PATTERN_ARG), value.GetType());
        // Odds is written as field 1 in every case.
        int oddsValue = value.Odds;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(oddsValue, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static protocolMap.CMD_GM_REQ_GET_ODDS_PATTERN_ARG Read(protocolMap.CMD_GM_REQ_GET_ODDS_PATTERN_ARG value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new protocolMap.CMD_GM_REQ_GET_ODDS_PATTERN_ARG();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field)
            {
                case 1:
                    // Odds takes whatever int32 the wire holds.
                    value.Odds = reader.ReadInt32();
                    break;
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            value = new protocolMap.CMD_GM_REQ_GET_ODDS_PATTERN_ARG();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// Reads the wire value as an int32 and accepts it only if T defines a member with that number.
    /// For example, a wire value of 7 for an enum with no member numbered 7 throws through
    /// ThrowEnumException.
    /// </summary>
    private static T ReadEnumValue<T>(ProtoReader reader)
    {
        int wireValue = reader.ReadInt32();
        if (!System.Enum.IsDefined(typeof(T), wireValue)) reader.ThrowEnumException(typeof(T), wireValue);
        // T must be an enum whose underlying type is int. Enum.IsDefined above throws for any
        // other T, and unboxing the boxed int straight to T is only valid in that case.
        return (T)(object)wireValue;
    }
}
