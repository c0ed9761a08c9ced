/*
 * Converts the log and map command messages and their enums to and from the protobuf wire format,
 * with one Write and one Read overload per type in the partial serializer model. Each message
 * Write first rejects subclasses, then emits fields in ascending field-number order, skips some
 * default values, and finally appends any unknown fields kept on the object. Each message Read
 * loops over field headers until the reader returns zero. It creates the target object only when
 * the caller passed null, and registers that object with the reader. The enum overloads translate
 * between enum members and fixed wire integers, and throw on anything unmapped.
 */
using System;

public sealed partial class ProtoBufModelCoreSerializer : global::ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Requires a non-null CMD_STATLOG_ARG of exactly this type, because a null argument fails at
	/// GetType before anything is written. Fields 1 to 5 are always written, so a zero LogTime or
	/// Num1 still costs a header and a one-byte varint. Event is left out when it is null or empty.
	/// </summary>
	private static void Write(global::protocolCoreLog.CMD_STATLOG_ARG a, global::ProtoBuf.ProtoWriter b)
	{
		Type type = a.GetType();
		// Serializing a derived type through this overload would drop its extra members, so any
		// runtime type other than the exact class is rejected through ThrowUnexpectedSubtype.
		if (type != typeof(global::protocolCoreLog.CMD_STATLOG_ARG))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::protocolCoreLog.CMD_STATLOG_ARG), type);
		}
		{
			long logTime = a.LogTime;
			// The header packs the field number and wire type as (field << 3) | type, so field 1
			// with varint becomes the single byte 0x08, followed by LogTime as a varint.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt64(logTime, b);
		}
		{
			uint type2 = a.Type1;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteUInt32(type2, b);
		}
		{
			uint type3 = a.Type2;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteUInt32(type3, b);
		}
		{
			// Num1 and Num2 are signed 64-bit values written as plain varints without zigzag, so a
			// negative number takes ten bytes.
			long num = a.Num1;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt64(num, b);
		}
		{
			long num2 = a.Num2;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt64(num2, b);
		}
		// Event is the only optional field here: both null and the empty string produce no bytes,
		// so a reader sees an absent field 6 in either case.
		string @event = a.Event;
		if (@event == null)
		{
		}
		else if (!(@event == ""))
		{
			// Field 6 as length-delimited gives the header (6 << 3) | 2 = 50, followed by the
			// UTF-8 byte length and then the bytes.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, b);
			global::ProtoBuf.ProtoWriter.WriteString(@event, b);
		}
		else
		{
		}
		// Re-emits fields that an earlier Read stored because it did not recognize their numbers,
		// so a message can pass through this model without losing data from newer senders.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// When a is null, the message object is created on the first field seen, or after the loop if
	/// the payload had no fields, so the return value is never null. A non-null a is filled in
	/// place, and fields absent from the stream keep whatever values a already holds.
	/// </summary>
	private static global::protocolCoreLog.CMD_STATLOG_ARG Read(global::protocolCoreLog.CMD_STATLOG_ARG a, global::ProtoBuf.ProtoReader b)
	{
		// ReadFieldHeader returns zero at the end of the message, which ends the loop. Each pass
		// consumes exactly one field.
		for (int num = b.ReadFieldHeader(); num > 0; num = b.ReadFieldHeader())
		{
			switch (num)
			{
			case 1:
				if (a == null)
				{
					// NoteObject registers the new instance with the reader right after creation
					// and before any field is read into it, so the reader's object tracking sees
					// it.
					global::protocolCoreLog.CMD_STATLOG_ARG o = (a = new global::protocolCoreLog.CMD_STATLOG_ARG());
					global::ProtoBuf.ProtoReader.NoteObject(o, b);
				}
				a.LogTime = b.ReadInt64();
				break;
			case 2:
				if (a == null)
				{
					global::protocolCoreLog.CMD_STATLOG_ARG o = (a = new global::protocolCoreLog.CMD_STATLOG_ARG());
					global::ProtoBuf.ProtoReader.NoteObject(o, b);
				}
				a.Type1 = b.ReadUInt32();
				break;
			case 3:
				if (a == null)
				{
					global::protocolCoreLog.CMD_STATLOG_ARG o = (a = new global::protocolCoreLog.CMD_STATLOG_ARG());
					global::ProtoBuf.ProtoReader.NoteObject(o, b);
				}
				a.Type2 = b.ReadUInt32();
				break;
			case 4:
				if (a == null)
				{
					global::protocolCoreLog.CMD_STATLOG_ARG o = (a = new global::protocolCoreLog.CMD_STATLOG_ARG());
					global::ProtoBuf.ProtoReader.NoteObject(o, b);
				}
				a.Num1 = b.ReadInt64();
				break;
			case 5:
				if (a == null)
				{
					global::protocolCoreLog.CMD_STATLOG_ARG o = (a = new global::protocolCoreLog.CMD_STATLOG_ARG());
					global::ProtoBuf.ProtoReader.NoteObject(o, b);
				}
				a.Num2 = b.ReadInt64();
				break;
			case 6:
			{
				if (a == null)
				{
					global::protocolCoreLog.CMD_STATLOG_ARG o = (a = new global::protocolCoreLog.CMD_STATLOG_ARG());
					global::ProtoBuf.ProtoReader.NoteObject(o, b);
				}
				// A null string from the reader leaves the previous Event untouched rather than
				// clearing it.
				string @string = b.ReadString();
				if (@string != null)
				{
					a.Event = @string;
				}
				break;
			}
			// Unknown field numbers are not dropped: their raw contents are stored on the object
			// so that Write can append them again later.
			default:
				if (a == null)
				{
					global::protocolCoreLog.CMD_STATLOG_ARG o = (a = new global::protocolCoreLog.CMD_STATLOG_ARG());
					global::ProtoBuf.ProtoReader.NoteObject(o, b);
				}
				b.AppendExtensionData(a);
				break;
			}
		}
		// Covers an empty payload: with no fields read, a fresh default instance is still created
		// and noted.
		if (a == null)
		{
			global::protocolCoreLog.CMD_STATLOG_ARG o = (a = new global::protocolCoreLog.CMD_STATLOG_ARG());
			global::ProtoBuf.ProtoReader.NoteObject(o, b);
		}
		return a;
	}

	/// <summary>
	/// Same shape as the stat log writer, with five fields. ServerName is skipped only when null,
	/// so an empty ServerName is still sent as field 3 with length zero, while Event is skipped
	/// when null or empty.
	/// </summary>
	private static void Write(global::protocolCoreLog.CMD_SYSLOG_ARG a, global::ProtoBuf.ProtoWriter b)
	{
		Type type = a.GetType();
		if (type != typeof(global::protocolCoreLog.CMD_SYSLOG_ARG))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::protocolCoreLog.CMD_SYSLOG_ARG), type);
		}
		{
			long logTime = a.LogTime;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt64(logTime, b);
		}
		{
			uint type2 = a.Type;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteUInt32(type2, b);
		}
		// Unlike Event below, the empty string is not treated as a default here, so "" yields the
		// header byte 0x1A and a zero length byte.
		string serverName = a.ServerName;
		if (serverName == null)
		{
		}
		else
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, b);
			global::ProtoBuf.ProtoWriter.WriteString(serverName, b);
		}
		{
			uint serverSubId = a.ServerSubId;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteUInt32(serverSubId, b);
		}
		string @event = a.Event;
		if (@event == null)
		{
		}
		else if (!(@event == ""))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, b);
			global::ProtoBuf.ProtoWriter.WriteString(@event, b);
		}
		else
		{
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// Uses the writer's field numbers: 1 LogTime, 2 Type, 3 ServerName, 4 ServerSubId, 5 Event.
	/// Fields may arrive in any order, and a repeated field number overwrites the earlier value.
	/// </summary>
	private static global::protocolCoreLog.CMD_SYSLOG_ARG Read(global::protocolCoreLog.CMD_SYSLOG_ARG a, global::ProtoBuf.ProtoReader b)
	{
		for (int num = b.ReadFieldHeader(); num > 0; num = b.ReadFieldHeader())
		{
			switch (num)
			{
			case 1:
				if (a == null)
				{
					global::protocolCoreLog.CMD_SYSLOG_ARG o = (a = new global::protocolCoreLog.CMD_SYSLOG_ARG());
					global::ProtoBuf.ProtoReader.NoteObject(o, b);
				}
				a.LogTime = b.ReadInt64();
				break;
			case 2:
				if (a == null)
				{
					global::protocolCoreLog.CMD_SYSLOG_ARG o = (a = new global::protocolCoreLog.CMD_SYSLOG_ARG());
					global::ProtoBuf.ProtoReader.NoteObject(o, b);
				}
				a.Type = b.ReadUInt32();
				break;
			case 3:
			{
				if (a == null)
				{
					global::protocolCoreLog.CMD_SYSLOG_ARG o = (a = new global::protocolCoreLog.CMD_SYSLOG_ARG());
					global::ProtoBuf.ProtoReader.NoteObject(o, b);
				}
				string @string = b.ReadString();
				if (@string != null)
				{
					a.ServerName = @string;
				}
				break;
			}
			case 4:
				if (a == null)
				{
					global::protocolCoreLog.CMD_SYSLOG_ARG o = (a = new global::protocolCoreLog.CMD_SYSLOG_ARG());
					global::ProtoBuf.ProtoReader.NoteObject(o, b);
				}
				a.ServerSubId = b.ReadUInt32();
				break;
			case 5:
			{
				if (a == null)
				{
					global::protocolCoreLog.CMD_SYSLOG_ARG o = (a = new global::protocolCoreLog.CMD_SYSLOG_ARG());
					global::ProtoBuf.ProtoReader.NoteObject(o, b);
				}
				string string2 = b.ReadString();
				if (string2 != null)
				{
					a.Event = string2;
				}
				break;
			}
			default:
				if (a == null)
				{
					global::protocolCoreLog.CMD_SYSLOG_ARG o = (a = new global::protocolCoreLog.CMD_SYSLOG_ARG());
					global::ProtoBuf.ProtoReader.NoteObject(o, b);
				}
				b.AppendExtensionData(a);
				break;
			}
		}
		if (a == null)
		{
			global::protocolCoreLog.CMD_SYSLOG_ARG o = (a = new global::protocolCoreLog.CMD_SYSLOG_ARG());
			global::ProtoBuf.ProtoReader.NoteObject(o, b);
		}
		return a;
	}

	/// <summary>
	/// Writes the enum as field 1 holding a varint. PRT_DUMMY is the only member mapped, as wire
	/// value 1.
	/// </summary>
	private static void Write(global::protocolCoreLog.Prt a, global::ProtoBuf.ProtoWriter b)
	{
		// The header is written before the value is checked, so an unmapped value throws after the
		// header bytes are already in the writer.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
		switch (a)
		{
		case global::protocolCoreLog.Prt.PRT_DUMMY:
			global::ProtoBuf.ProtoWriter.WriteInt32(1, b);
			break;
		default:
			global::ProtoBuf.ProtoWriter.ThrowEnumException(b, a);
			break;
		}
	}

	/// <summary>
	/// The passed-in value a is ignored, and the result comes only from the integer read. Reading 1
	/// yields PRT_DUMMY, and anything else, including 0, throws.
	/// </summary>
	private static global::protocolCoreLog.Prt Read(global::protocolCoreLog.Prt a, global::ProtoBuf.ProtoReader b)
	{
		// result starts at the enum default only to satisfy definite assignment. The default
		// branch throws, so this value is not returned for an unknown number.
		global::protocolCoreLog.Prt result = default(global::protocolCoreLog.Prt);
		int num = b.ReadInt32();
		switch (num)
		{
		case 1:
			result = global::protocolCoreLog.Prt.PRT_DUMMY;
			break;
		default:
			b.ThrowEnumException(typeof(global::protocolCoreLog.Prt), num);
			break;
		}
		return result;
	}

	/// <summary>
	/// Major goes on the wire as 1 and Minor as 0. The wire values come from this switch, not from
	/// the enum members' own numeric values.
	/// </summary>
	private static void Write(global::protocolCoreLog.Version a, global::ProtoBuf.ProtoWriter b)
	{
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
		switch (a)
		{
		case global::protocolCoreLog.Version.Major:
			global::ProtoBuf.ProtoWriter.WriteInt32(1, b);
			break;
		case global::protocolCoreLog.Version.Minor:
			global::ProtoBuf.ProtoWriter.WriteInt32(0, b);
			break;
		default:
			global::ProtoBuf.ProtoWriter.ThrowEnumException(b, a);
			break;
		}
	}

	/// <summary>
	/// Reverses the writer: 0 gives Minor, 1 gives Major, and any other integer throws through
	/// ThrowEnumException.
	/// </summary>
	private static global::protocolCoreLog.Version Read(global::protocolCoreLog.Version a, global::ProtoBuf.ProtoReader b)
	{
		global::protocolCoreLog.Version result = default(global::protocolCoreLog.Version);
		int num = b.ReadInt32();
		switch (num)
		{
		case 1:
			result = global::protocolCoreLog.Version.Major;
			break;
		case 0:
			result = global::protocolCoreLog.Version.Minor;
			break;
		default:
			b.ThrowEnumException(typeof(global::protocolCoreLog.Version), num);
			break;
		}
		return result;
	}

	/// <summary>
	/// Maps the seven command members to wire values 1 through 7, for example CMD_IAP to 4 and
	/// CMD_DBG_CLIENT_LOG to 7. Read uses the same table in reverse.
	/// </summary>
	private static void Write(global::protocolCoreMap.Cmd a, global::ProtoBuf.ProtoWriter b)
	{
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
		switch (a)
		{
		case global::protocolCoreMap.Cmd.CMD_LOGIN:
			global::ProtoBuf.ProtoWriter.WriteInt32(1, b);
			break;
		case global::protocolCoreMap.Cmd.CMD_GET_INVITE_CODE:
			global::ProtoBuf.ProtoWriter.WriteInt32(2, b);
			break;
		case global::protocolCoreMap.Cmd.CMD_USE_INVITE_CODE:
			global::ProtoBuf.ProtoWriter.WriteInt32(3, b);
			break;
		case global::protocolCoreMap.Cmd.CMD_IAP:
			global::ProtoBuf.ProtoWriter.WriteInt32(4, b);
			break;
		case global::protocolCoreMap.Cmd.CMD_CLIENT_LOG:
			global::ProtoBuf.ProtoWriter.WriteInt32(5, b);
			break;
		case global::protocolCoreMap.Cmd.CMD_GET_GAME_INFO:
			global::ProtoBuf.ProtoWriter.WriteInt32(6, b);
			break;
		case global::protocolCoreMap.Cmd.CMD_DBG_CLIENT_LOG:
			global::ProtoBuf.ProtoWriter.WriteInt32(7, b);
			break;
		default:
			global::ProtoBuf.ProtoWriter.ThrowEnumException(b, a);
			break;
		}
	}

	/// <summary>
	/// A wire value of 0 or 8 has no member and throws, so adding a command needs a case both here
	/// and in the writer above.
	/// </summary>
	private static global::protocolCoreMap.Cmd Read(global::protocolCoreMap.Cmd a, global::ProtoBuf.ProtoReader b)
	{
		global::protocolCoreMap.Cmd result = default(global::protocolCoreMap.Cmd);
		int num = b.ReadInt32();
		switch (num)
		{
		case 1:
			result = global::protocolCoreMap.Cmd.CMD_LOGIN;
			break;
		case 2:
			result = global::protocolCoreMap.Cmd.CMD_GET_INVITE_CODE;
			break;
		case 3:
			result = global::protocolCoreMap.Cmd.CMD_USE_INVITE_CODE;
			break;
		case 4:
			result = global::protocolCoreMap.Cmd.CMD_IAP;
			break;
		case 5:
			result = global::protocolCoreMap.Cmd.CMD_CLIENT_LOG;
			break;
		case 6:
			result = global::protocolCoreMap.Cmd.CMD_GET_GAME_INFO;
			break;
		case 7:
			result = global::protocolCoreMap.Cmd.CMD_DBG_CLIENT_LOG;
			break;
		default:
			b.ThrowEnumException(typeof(global::protocolCoreMap.Cmd), num);
			break;
		}
		return result;
	}

	/// <summary>
	/// message is written whenever it is non-null, including the empty string. A null message
	/// writes only the kept unknown fields.
	/// </summary>
	private static void Write(global::protocolCoreMap.CMD_CLIENT_LOG_ARG a, global::ProtoBuf.ProtoWriter b)
	{
		Type type = a.GetType();
		if (type != typeof(global::protocolCoreMap.CMD_CLIENT_LOG_ARG))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::protocolCoreMap.CMD_CLIENT_LOG_ARG), type);
		}
		string message = a.message;
		if (message == null)
		{
		}
		else
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, b);
			global::ProtoBuf.ProtoWriter.WriteString(message, b);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// Has a single known field: reading field 1 sets message when the reader returns a string, and
	/// every other number is kept as extension data.
	/// </summary>
	private static global::protocolCoreMap.CMD_CLIENT_LOG_ARG Read(global::protocolCoreMap.CMD_CLIENT_LOG_ARG a, global::ProtoBuf.ProtoReader b)
	{
		for (int num = b.ReadFieldHeader(); num > 0; num = b.ReadFieldHeader())
		{
			switch (num)
			{
			case 1:
			{
				if (a == null)
				{
					global::protocolCoreMap.CMD_CLIENT_LOG_ARG o2 = (a = new global::protocolCoreMap.CMD_CLIENT_LOG_ARG());
					global::ProtoBuf.ProtoReader.NoteObject(o2, b);
				}
				string @string = b.ReadString();
				if (@string != null)
				{
					a.message = @string;
				}
				break;
			}
			default:
				if (a == null)
				{
					global::protocolCoreMap.CMD_CLIENT_LOG_ARG o2 = (a = new global::protocolCoreMap.CMD_CLIENT_LOG_ARG());
					global::ProtoBuf.ProtoReader.NoteObject(o2, b);
				}
				b.AppendExtensionData(a);
				break;
			}
		}
		if (a == null)
		{
			global::protocolCoreMap.CMD_CLIENT_LOG_ARG o2 = (a = new global::protocolCoreMap.CMD_CLIENT_LOG_ARG());
			global::ProtoBuf.ProtoReader.NoteObject(o2, b);
		}
		return a;
	}

	/// <summary>
	/// Writes two independent optional strings, message as field 1 and message2 as field 2, each
	/// omitted only when null.
	/// </summary>
	private static void Write(global::protocolCoreMap.CMD_DBG_CLIENT_LOG_ARG a, global::ProtoBuf.ProtoWriter b)
	{
		Type type = a.GetType();
		if (type != typeof(global::protocolCoreMap.CMD_DBG_CLIENT_LOG_ARG))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::protocolCoreMap.CMD_DBG_CLIENT_LOG_ARG), type);
		}
		string message = a.message;
		if (message == null)
		{
		}
		else
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, b);
			global::ProtoBuf.ProtoWriter.WriteString(message, b);
		}
		string message2 = a.message2;
		if (message2 == null)
		{
		}
		else
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, b);
			global::ProtoBuf.ProtoWriter.WriteString(message2, b);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// The two string fields are read independently, so if only field 2 is present, message keeps
	/// its prior or constructed value.
	/// </summary>
	private static global::protocolCoreMap.CMD_DBG_CLIENT_LOG_ARG Read(global::protocolCoreMap.CMD_DBG_CLIENT_LOG_ARG a, global::ProtoBuf.ProtoReader b)
	{
		for (int num = b.ReadFieldHeader(); num > 0; num = b.ReadFieldHeader())
		{
			switch (num)
			{
			case 1:
			{
				if (a == null)
				{
					global::protocolCoreMap.CMD_DBG_CLIENT_LOG_ARG o3 = (a = new global::protocolCoreMap.CMD_DBG_CLIENT_LOG_ARG());
					global::ProtoBuf.ProtoReader.NoteObject(o3, b);
				}
				string @string = b.ReadString();
				if (@string != null)
				{
					a.message = @string;
				}
				break;
			}
			case 2:
			{
				if (a == null)
				{
					global::protocolCoreMap.CMD_DBG_CLIENT_LOG_ARG o3 = (a = new global::protocolCoreMap.CMD_DBG_CLIENT_LOG_ARG());
					global::ProtoBuf.ProtoReader.NoteObject(o3, b);
				}
				string string2 = b.ReadString();
				if (string2 != null)
				{
					a.message2 = string2;
				}
				break;
			}
			default:
				if (a == null)
				{
					global::protocolCoreMap.CMD_DBG_CLIENT_LOG_ARG o3 = (a = new global::protocolCoreMap.CMD_DBG_CLIENT_LOG_ARG());
					global::ProtoBuf.ProtoReader.NoteObject(o3, b);
				}
				b.AppendExtensionData(a);
				break;
			}
		}
		if (a == null)
		{
			global::protocolCoreMap.CMD_DBG_CLIENT_LOG_ARG o3 = (a = new global::protocolCoreMap.CMD_DBG_CLIENT_LOG_ARG());
			global::ProtoBuf.ProtoReader.NoteObject(o3, b);
		}
		return a;
	}

	/// <summary>
	/// Version is an int written only when non-zero, so a Version of 0 produces a message holding
	/// only kept unknown fields. A negative Version is written as a ten-byte varint.
	/// </summary>
	private static void Write(global::protocolCoreMap.CMD_GET_GAME_INFO_ARG a, global::ProtoBuf.ProtoWriter b)
	{
		Type type = a.GetType();
		if (type != typeof(global::protocolCoreMap.CMD_GET_GAME_INFO_ARG))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::protocolCoreMap.CMD_GET_GAME_INFO_ARG), type);
		}
		int version = a.Version;
		if (version != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt32(version, b);
		}
		else
		{
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// A missing field 1 leaves Version as already set on a, which for a new object is whatever its
	/// constructor gives. A sender that wrote 0 and one that wrote nothing look the same here.
	/// </summary>
	private static global::protocolCoreMap.CMD_GET_GAME_INFO_ARG Read(global::protocolCoreMap.CMD_GET_GAME_INFO_ARG a, global::ProtoBuf.ProtoReader b)
	{
		for (int num = b.ReadFieldHeader(); num > 0; num = b.ReadFieldHeader())
		{
			switch (num)
			{
			case 1:
				if (a == null)
				{
					global::protocolCoreMap.CMD_GET_GAME_INFO_ARG o2 = (a = new global::protocolCoreMap.CMD_GET_GAME_INFO_ARG());
					global::ProtoBuf.ProtoReader.NoteObject(o2, b);
				}
				a.Version = b.ReadInt32();
				break;
			default:
				if (a == null)
				{
					global::protocolCoreMap.CMD_GET_GAME_INFO_ARG o2 = (a = new global::protocolCoreMap.CMD_GET_GAME_INFO_ARG());
					global::ProtoBuf.ProtoReader.NoteObject(o2, b);
				}
				b.AppendExtensionData(a);
				break;
			}
		}
		if (a == null)
		{
			global::protocolCoreMap.CMD_GET_GAME_INFO_ARG o2 = (a = new global::protocolCoreMap.CMD_GET_GAME_INFO_ARG());
			global::ProtoBuf.ProtoReader.NoteObject(o2, b);
		}
		return a;
	}

	/// <summary>
	/// Type is written as field 1 even when it is zero, unlike Version in the game info writer.
	/// </summary>
	private static void Write(global::protocolCoreMap.CMD_GET_INVITE_CODE_ARG a, global::ProtoBuf.ProtoWriter b)
	{
		Type type = a.GetType();
		if (type != typeof(global::protocolCoreMap.CMD_GET_INVITE_CODE_ARG))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::protocolCoreMap.CMD_GET_INVITE_CODE_ARG), type);
		}
		{
			uint type2 = a.Type;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteUInt32(type2, b);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// Reads Type as an unsigned varint, and other field numbers go into extension data.
	/// </summary>
	private static global::protocolCoreMap.CMD_GET_INVITE_CODE_ARG Read(global::protocolCoreMap.CMD_GET_INVITE_CODE_ARG a, global::ProtoBuf.ProtoReader b)
	{
		for (int num = b.ReadFieldHeader(); num > 0; num = b.ReadFieldHeader())
		{
			switch (num)
			{
			case 1:
				if (a == null)
				{
					global::protocolCoreMap.CMD_GET_INVITE_CODE_ARG o2 = (a = new global::protocolCoreMap.CMD_GET_INVITE_CODE_ARG());
					global::ProtoBuf.ProtoReader.NoteObject(o2, b);
				}
				a.Type = b.ReadUInt32();
				break;
			default:
				if (a == null)
				{
					global::protocolCoreMap.CMD_GET_INVITE_CODE_ARG o2 = (a = new global::protocolCoreMap.CMD_GET_INVITE_CODE_ARG());
					global::ProtoBuf.ProtoReader.NoteObject(o2, b);
				}
				b.AppendExtensionData(a);
				break;
			}
		}
		if (a == null)
		{
			global::protocolCoreMap.CMD_GET_INVITE_CODE_ARG o2 = (a = new global::protocolCoreMap.CMD_GET_INVITE_CODE_ARG());
			global::ProtoBuf.ProtoReader.NoteObject(o2, b);
		}
		return a;
	}

	/// <summary>
	/// Action is always written as field 1, the four strings only when non-empty, and Type only
	/// when it differs from ANDROID.
	/// </summary>
	private static void Write(global::protocolCoreMap.CMD_IAP_ARG a, global::ProtoBuf.ProtoWriter b)
	{
		Type type = a.GetType();
		if (type != typeof(global::protocolCoreMap.CMD_IAP_ARG))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::protocolCoreMap.CMD_IAP_ARG), type);
		}
		{
			// PURCHASE, CONFIRM and PURCHASE_AND_CONFIRM map to 1, 2 and 3. For CONFIRM the bytes
			// are 0x08 then 0x02.
			global::protocolCoreMap.IAPAction action = a.Action;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
			switch (action)
			{
			case global::protocolCoreMap.IAPAction.PURCHASE:
				global::ProtoBuf.ProtoWriter.WriteInt32(1, b);
				break;
			case global::protocolCoreMap.IAPAction.CONFIRM:
				global::ProtoBuf.ProtoWriter.WriteInt32(2, b);
				break;
			case global::protocolCoreMap.IAPAction.PURCHASE_AND_CONFIRM:
				global::ProtoBuf.ProtoWriter.WriteInt32(3, b);
				break;
			default:
				global::ProtoBuf.ProtoWriter.ThrowEnumException(b, action);
				break;
			}
		}
		// OrderId, ProductId, Data and Signature share one rule: null and "" are both omitted, so
		// the reader cannot tell them apart.
		string orderId = a.OrderId;
		if (orderId == null)
		{
		}
		else if (!(orderId == ""))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, b);
			global::ProtoBuf.ProtoWriter.WriteString(orderId, b);
		}
		else
		{
		}
		string productId = a.ProductId;
		if (productId == null)
		{
		}
		else if (!(productId == ""))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, b);
			global::ProtoBuf.ProtoWriter.WriteString(productId, b);
		}
		else
		{
		}
		string data = a.Data;
		if (data == null)
		{
		}
		else if (!(data == ""))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, b);
			global::ProtoBuf.ProtoWriter.WriteString(data, b);
		}
		else
		{
		}
		string signature = a.Signature;
		if (signature == null)
		{
		}
		else if (!(signature == ""))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, b);
			global::ProtoBuf.ProtoWriter.WriteString(signature, b);
		}
		else
		{
		}
		{
			// ANDROID is the value left out, so only other members reach the header. IOS is
			// written as field 6 with value 2 after the header byte 0x30, and a member outside the
			// switch throws.
			global::protocolCoreMap.IAPType type2 = a.Type;
			if (type2 != global::protocolCoreMap.IAPType.ANDROID)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, b);
				switch (type2)
				{
				case global::protocolCoreMap.IAPType.ANDROID:
					global::ProtoBuf.ProtoWriter.WriteInt32(1, b);
					break;
				case global::protocolCoreMap.IAPType.IOS:
					global::ProtoBuf.ProtoWriter.WriteInt32(2, b);
					break;
				default:
					global::ProtoBuf.ProtoWriter.ThrowEnumException(b, type2);
					break;
				}
			}
			else
			{
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// Fields 1 and 6 carry enum integers decoded inline with the same tables as the writer. An
	/// unknown integer there throws instead of being kept as extension data.
	/// </summary>
	private static global::protocolCoreMap.CMD_IAP_ARG Read(global::protocolCoreMap.CMD_IAP_ARG a, global::ProtoBuf.ProtoReader b)
	{
		for (int num = b.ReadFieldHeader(); num > 0; num = b.ReadFieldHeader())
		{
			switch (num)
			{
			case 1:
			{
				if (a == null)
				{
					global::protocolCoreMap.CMD_IAP_ARG o3 = (a = new global::protocolCoreMap.CMD_IAP_ARG());
					global::ProtoBuf.ProtoReader.NoteObject(o3, b);
				}
				// Reading 3 here sets Action to PURCHASE_AND_CONFIRM, and reading 0 throws.
				int num2 = b.ReadInt32();
				global::protocolCoreMap.IAPAction action = default(global::protocolCoreMap.IAPAction);
				switch (num2)
				{
				case 1:
					action = global::protocolCoreMap.IAPAction.PURCHASE;
					break;
				case 2:
					action = global::protocolCoreMap.IAPAction.CONFIRM;
					break;
				case 3:
					action = global::protocolCoreMap.IAPAction.PURCHASE_AND_CONFIRM;
					break;
				default:
					b.ThrowEnumException(typeof(global::protocolCoreMap.IAPAction), num2);
					break;
				}
				a.Action = action;
				break;
			}
			case 2:
			{
				if (a == null)
				{
					global::protocolCoreMap.CMD_IAP_ARG o3 = (a = new global::protocolCoreMap.CMD_IAP_ARG());
					global::ProtoBuf.ProtoReader.NoteObject(o3, b);
				}
				string @string = b.ReadString();
				if (@string != null)
				{
					a.OrderId = @string;
				}
				break;
			}
			case 3:
			{
				if (a == null)
				{
					global::protocolCoreMap.CMD_IAP_ARG o3 = (a = new global::protocolCoreMap.CMD_IAP_ARG());
					global::ProtoBuf.ProtoReader.NoteObject(o3, b);
				}
				string string2 = b.ReadString();
				if (string2 != null)
				{
					a.ProductId = string2;
				}
				break;
			}
			case 4:
			{
				if (a == null)
				{
					global::protocolCoreMap.CMD_IAP_ARG o3 = (a = new global::protocolCoreMap.CMD_IAP_ARG());
					global::ProtoBuf.ProtoReader.NoteObject(o3, b);
				}
				string string3 = b.ReadString();
				if (string3 != null)
				{
					a.Data = string3;
				}
				break;
			}
			case 5:
			{
				if (a == null)
				{
					global::protocolCoreMap.CMD_IAP_ARG o3 = (a = new global::protocolCoreMap.CMD_IAP_ARG());
					global::ProtoBuf.ProtoReader.NoteObject(o3, b);
				}
				string string4 = b.ReadString();
				if (string4 != null)
				{
					a.Signature = string4;
				}
				break;
			}
			case 6:
			{
				if (a == null)
				{
					global::protocolCoreMap.CMD_IAP_ARG o3 = (a = new global::protocolCoreMap.CMD_IAP_ARG());
					global::ProtoBuf.ProtoReader.NoteObject(o3, b);
				}
				// When field 6 is absent, as it is after the writer handles ANDROID, Type is not
				// assigned here and keeps the value already on a.
				int num3 = b.ReadInt32();
				global::protocolCoreMap.IAPType type = default(global::protocolCoreMap.IAPType);
				switch (num3)
				{
				case 1:
					type = global::protocolCoreMap.IAPType.ANDROID;
					break;
				case 2:
					type = global::protocolCoreMap.IAPType.IOS;
					break;
				default:
					b.ThrowEnumException(typeof(global::protocolCoreMap.IAPType), num3);
					break;
				}
				a.Type = type;
				break;
			}
			default:
				if (a == null)
				{
					global::protocolCoreMap.CMD_IAP_ARG o3 = (a = new global::protocolCoreMap.CMD_IAP_ARG());
					global::ProtoBuf.ProtoReader.NoteObject(o3, b);
				}
				b.AppendExtensionData(a);
				break;
			}
		}
		// Makes an empty IAP payload still return a new, noted instance rather than null.
		if (a == null)
		{
			global::protocolCoreMap.CMD_IAP_ARG o3 = (a = new global::protocolCoreMap.CMD_IAP_ARG());
			global::ProtoBuf.ProtoReader.NoteObject(o3, b);
		}
		return a;
	}
}
