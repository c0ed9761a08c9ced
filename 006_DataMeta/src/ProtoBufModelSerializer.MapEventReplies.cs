/*
 * Converts the map-protocol message types to and from the protobuf wire format through
 * protobuf-net's ProtoWriter and ProtoReader, as part of a TypeModel subclass. Message types get a
 * Write overload and a Read overload. Write emits the fields in field-number order, then appends
 * any stored extension data. Read loops over field headers, creates the instance lazily and keeps
 * unrecognised fields as extension data. Nested messages and list elements are wrapped in
 * StartSubItem/EndSubItem so they travel length-prefixed, and the overloads call one another for
 * nested types. The Prt enum pair accepts only a fixed set of numbers in both directions.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using protocolMap;

public sealed partial class ProtoBufModelSerializer : ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Writes a Prt value as varint field 1, but only for the listed numbers; any other value,
	/// including one made by casting an arbitrary int, goes to ThrowEnumException instead of being
	/// written.
	/// </summary>
	private static void Write(protocolMap.Prt value, global::ProtoBuf.ProtoWriter writer)
	{
		// The header is written before the value is checked, so a rejected value has already had
		// its field header emitted when the error is raised.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		switch (value)
		{
		case (protocolMap.Prt)1001:
		case (protocolMap.Prt)1002:
		case (protocolMap.Prt)1004:
		case (protocolMap.Prt)1005:
		case (protocolMap.Prt)1006:
		case (protocolMap.Prt)1008:
		case (protocolMap.Prt)1009:
		case (protocolMap.Prt)1010:
		case (protocolMap.Prt)1011:
		case (protocolMap.Prt)1012:
		case (protocolMap.Prt)1013:
		case (protocolMap.Prt)1014:
		case (protocolMap.Prt)1015:
		case (protocolMap.Prt)1016:
		case (protocolMap.Prt)1017:
		case (protocolMap.Prt)1018:
		case (protocolMap.Prt)1019:
		case (protocolMap.Prt)1020:
		case (protocolMap.Prt)1021:
		case (protocolMap.Prt)1022:
		case (protocolMap.Prt)1023:
		case (protocolMap.Prt)1024:
		case (protocolMap.Prt)1025:
		case (protocolMap.Prt)1026:
		case (protocolMap.Prt)1027:
		case (protocolMap.Prt)1028:
		case (protocolMap.Prt)1029:
		case (protocolMap.Prt)1030:
		case (protocolMap.Prt)1031:
		case (protocolMap.Prt)1032:
		case (protocolMap.Prt)1033:
		case (protocolMap.Prt)1034:
		case (protocolMap.Prt)1035:
		case (protocolMap.Prt)1036:
		case (protocolMap.Prt)2001:
		case (protocolMap.Prt)2003:
		case (protocolMap.Prt)2004:
		case (protocolMap.Prt)2005:
		case (protocolMap.Prt)2006:
		case (protocolMap.Prt)3000:
		case (protocolMap.Prt)3001:
		case (protocolMap.Prt)5000:
		case (protocolMap.Prt)5001:
			// The enum travels as its underlying int. For example, (Prt)2003 is written as the
			// varint 2003.
			global::ProtoBuf.ProtoWriter.WriteInt32((int)value, writer);
			break;
		default:
			global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, (object)value);
			break;
		}
	}

	/// <summary>
	/// Reads a varint and accepts it only if it matches the same set of numbers that Write accepts.
	/// The incoming value argument is not consulted, so the result depends only on the wire data.
	/// </summary>
	private static protocolMap.Prt Read(protocolMap.Prt value, global::ProtoBuf.ProtoReader reader)
	{
		protocolMap.Prt result = default(protocolMap.Prt);
		int number = reader.ReadInt32();
		switch (number)
		{
		// Unknown numbers are reported through the reader's ThrowEnumException. The return of
		// result (the default Prt) below is reached only if that call returns normally.
		default:
			reader.ThrowEnumException(typeof(protocolMap.Prt), number);
			break;
		case 1001:
		case 1002:
		case 1004:
		case 1005:
		case 1006:
		case 1008:
		case 1009:
		case 1010:
		case 1011:
		case 1012:
		case 1013:
		case 1014:
		case 1015:
		case 1016:
		case 1017:
		case 1018:
		case 1019:
		case 1020:
		case 1021:
		case 1022:
		case 1023:
		case 1024:
		case 1025:
		case 1026:
		case 1027:
		case 1028:
		case 1029:
		case 1030:
		case 1031:
		case 1032:
		case 1033:
		case 1034:
		case 1035:
		case 1036:
		case 2001:
		case 2003:
		case 2004:
		case 2005:
		case 2006:
		case 3000:
		case 3001:
		case 5000:
		case 5001:
			// For example, the number 5001 read from the wire comes back as (Prt)5001.
			return (protocolMap.Prt)number;
		}
		return result;
	}

	/// <summary>
	/// Serialises PRT_ANNO_MSG_ARG. MsgType (field 1) and MsgID (field 3) are written even when
	/// zero. Msg (field 2) is written only when non-null, so an empty string is still sent. Each
	/// Params entry becomes its own field-4 record.
	/// </summary>
	private static void Write(protocolMap.PRT_ANNO_MSG_ARG message, global::ProtoBuf.ProtoWriter writer)
	{
		// Only the exact declared type may be written. A derived instance is rejected so that its
		// extra members are not silently dropped.
		if (((object)message).GetType() != typeof(protocolMap.PRT_ANNO_MSG_ARG))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.PRT_ANNO_MSG_ARG), ((object)message).GetType());
		}
		int msgType = message.MsgType;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(msgType, writer);
		string msg = message.Msg;
		if (msg != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(msg, writer);
		}
		int msgID = message.MsgID;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(msgID, writer);
		List<string> @params = message.Params;
		if (@params != null)
		{
			// Each string is written as a separate length-delimited field-4 entry rather than as
			// one packed block. A list of "a","b" yields two field-4 records in list order.
			List<string>.Enumerator enumerator = @params.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					string current = enumerator.Current;
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
					global::ProtoBuf.ProtoWriter.WriteString(current, writer);
				}
			}
			finally
			{
				((global::System.IDisposable)enumerator).Dispose();
			}
		}
		// Extension data is appended after the known fields, so unknown fields captured by Read
		// are passed on when the object is written again.
		global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)message, writer);
	}

	/// <summary>
	/// Fills message, or a new instance if message is null, from the reader until ReadFieldHeader
	/// returns 0 or less at the end of the message or sub-item. A message with no fields still
	/// returns a fresh instance, never null.
	/// </summary>
	private static protocolMap.PRT_ANNO_MSG_ARG Read(protocolMap.PRT_ANNO_MSG_ARG message, global::ProtoBuf.ProtoReader reader)
	{
		while (true)
		{
			int field;
			if ((field = reader.ReadFieldHeader()) <= 0)
			{
				break;
			}
			switch (field)
			{
			default:
			{
				// The instance is created on the first field seen. NoteObject registers it with
				// the reader before any member is filled.
				if (message == null)
				{
					protocolMap.PRT_ANNO_MSG_ARG created = new protocolMap.PRT_ANNO_MSG_ARG();
					global::ProtoBuf.ProtoReader.NoteObject((object)created, reader);
					message = created;
				}
				// Field numbers this type does not know are kept on the object as extension data
				// instead of being discarded, so Write can emit them again.
				reader.AppendExtensionData((global::ProtoBuf.IExtensible)message);
				continue;
			}
			case 1:
			{
				if (message == null)
				{
					protocolMap.PRT_ANNO_MSG_ARG created = new protocolMap.PRT_ANNO_MSG_ARG();
					global::ProtoBuf.ProtoReader.NoteObject((object)created, reader);
					message = created;
				}
				int number = reader.ReadInt32();
				message.MsgType = number;
				continue;
			}
			case 2:
			{
				if (message == null)
				{
					protocolMap.PRT_ANNO_MSG_ARG created = new protocolMap.PRT_ANNO_MSG_ARG();
					global::ProtoBuf.ProtoReader.NoteObject((object)created, reader);
					message = created;
				}
				string text = reader.ReadString();
				// A null result leaves any existing Msg untouched.
				if (text != null)
				{
					message.Msg = text;
				}
				continue;
			}
			case 3:
			{
				if (message == null)
				{
					protocolMap.PRT_ANNO_MSG_ARG created = new protocolMap.PRT_ANNO_MSG_ARG();
					global::ProtoBuf.ProtoReader.NoteObject((object)created, reader);
					message = created;
				}
				int number = reader.ReadInt32();
				message.MsgID = number;
				continue;
			}
			// Field 4 leaves the switch and drops into the list code below, while the other cases
			// use continue to go back to reading headers.
			case 4:
				break;
			}
			if (message == null)
			{
				protocolMap.PRT_ANNO_MSG_ARG created = new protocolMap.PRT_ANNO_MSG_ARG();
				global::ProtoBuf.ProtoReader.NoteObject((object)created, reader);
				message = created;
			}
			List<string> list = message.Params;
			if (list == null)
			{
				list = new List<string>();
			}
			int fieldNumber = reader.FieldNumber;
			// Consecutive field-4 entries are read in one pass. With the fields 4 "a", 4 "b", 1 7,
			// two strings are added, and TryReadFieldHeader(4) then fails on field 1, which the
			// next loop turn handles.
			do
			{
				list.Add(reader.ReadString());
			}
			while (reader.TryReadFieldHeader(fieldNumber));
		}
		if (message == null)
		{
			protocolMap.PRT_ANNO_MSG_ARG created = new protocolMap.PRT_ANNO_MSG_ARG();
			global::ProtoBuf.ProtoReader.NoteObject((object)created, reader);
			message = created;
		}
		return message;
	}

	/// <summary>
	/// Serialises PRT_CHANGE_NAME_ARG. Ack (field 1) is always written. InvalidChar (field 2) is
	/// skipped when it is null or empty, so the reader keeps its own default for it.
	/// </summary>
	private static void Write(protocolMap.PRT_CHANGE_NAME_ARG message, global::ProtoBuf.ProtoWriter writer)
	{
		if (((object)message).GetType() != typeof(protocolMap.PRT_CHANGE_NAME_ARG))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.PRT_CHANGE_NAME_ARG), ((object)message).GetType());
		}
		int ack = message.Ack;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(ack, writer);
		string invalidChar = message.InvalidChar;
		if (invalidChar != null && !(invalidChar == ""))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(invalidChar, writer);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)message, writer);
	}

	/// <summary>
	/// Reads Ack and InvalidChar into message or a lazily created instance. Unknown fields become
	/// extension data, and an empty stream still yields a new object.
	/// </summary>
	private static protocolMap.PRT_CHANGE_NAME_ARG Read(protocolMap.PRT_CHANGE_NAME_ARG message, global::ProtoBuf.ProtoReader reader)
	{
		while (true)
		{
			int field;
			if ((field = reader.ReadFieldHeader()) <= 0)
			{
				break;
			}
			switch (field)
			{
			default:
			{
				if (message == null)
				{
					protocolMap.PRT_CHANGE_NAME_ARG created = new protocolMap.PRT_CHANGE_NAME_ARG();
					global::ProtoBuf.ProtoReader.NoteObject((object)created, reader);
					message = created;
				}
				reader.AppendExtensionData((global::ProtoBuf.IExtensible)message);
				continue;
			}
			case 1:
			{
				if (message == null)
				{
					protocolMap.PRT_CHANGE_NAME_ARG created = new protocolMap.PRT_CHANGE_NAME_ARG();
					global::ProtoBuf.ProtoReader.NoteObject((object)created, reader);
					message = created;
				}
				int number = reader.ReadInt32();
				message.Ack = number;
				continue;
			}
			case 2:
			{
				if (message == null)
				{
					protocolMap.PRT_CHANGE_NAME_ARG created = new protocolMap.PRT_CHANGE_NAME_ARG();
					global::ProtoBuf.ProtoReader.NoteObject((object)created, reader);
					message = created;
				}
				// A null string is ignored, so the existing InvalidChar value stays in place.
				string text = reader.ReadString();
				if (text != null)
				{
					message.InvalidChar = text;
				}
				continue;
			}
			}
		}
		if (message == null)
		{
			protocolMap.PRT_CHANGE_NAME_ARG created = new protocolMap.PRT_CHANGE_NAME_ARG();
			global::ProtoBuf.ProtoReader.NoteObject((object)created, reader);
			message = created;
		}
		return message;
	}

	/// <summary>
	/// Serialises PRT_CHECK_ALIVE_RET_ARG, whose only known member, unused, is always written as
	/// varint field 1, even when it is zero.
	/// </summary>
	private static void Write(protocolMap.PRT_CHECK_ALIVE_RET_ARG message, global::ProtoBuf.ProtoWriter writer)
	{
		if (((object)message).GetType() != typeof(protocolMap.PRT_CHECK_ALIVE_RET_ARG))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.PRT_CHECK_ALIVE_RET_ARG), ((object)message).GetType());
		}
		int unused = message.unused;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(unused, writer);
		global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)message, writer);
	}

	/// <summary>
	/// Reads field 1 into unused and keeps every other field as extension data. It returns a new
	/// instance if message is null and no fields are present.
	/// </summary>
	private static protocolMap.PRT_CHECK_ALIVE_RET_ARG Read(protocolMap.PRT_CHECK_ALIVE_RET_ARG message, global::ProtoBuf.ProtoReader reader)
	{
		while (true)
		{
			int field;
			if ((field = reader.ReadFieldHeader()) <= 0)
			{
				break;
			}
			switch (field)
			{
			default:
			{
				if (message == null)
				{
					protocolMap.PRT_CHECK_ALIVE_RET_ARG created = new protocolMap.PRT_CHECK_ALIVE_RET_ARG();
					global::ProtoBuf.ProtoReader.NoteObject((object)created, reader);
					message = created;
				}
				reader.AppendExtensionData((global::ProtoBuf.IExtensible)message);
				continue;
			}
			case 1:
			{
				if (message == null)
				{
					protocolMap.PRT_CHECK_ALIVE_RET_ARG created = new protocolMap.PRT_CHECK_ALIVE_RET_ARG();
					global::ProtoBuf.ProtoReader.NoteObject((object)created, reader);
					message = created;
				}
				int number = reader.ReadInt32();
				message.unused = number;
				continue;
			}
			}
		}
		if (message == null)
		{
			protocolMap.PRT_CHECK_ALIVE_RET_ARG created = new protocolMap.PRT_CHECK_ALIVE_RET_ARG();
			global::ProtoBuf.ProtoReader.NoteObject((object)created, reader);
			message = created;
		}
		return message;
	}

	/// <summary>
	/// Serialises PRT_EVENT_DATA_ARG as a repeated field 1 of CEventDefine sub-messages. A null
	/// list writes nothing, and an empty list also writes nothing.
	/// </summary>
	private static void Write(protocolMap.PRT_EVENT_DATA_ARG message, global::ProtoBuf.ProtoWriter writer)
	{
		if (((object)message).GetType() != typeof(protocolMap.PRT_EVENT_DATA_ARG))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.PRT_EVENT_DATA_ARG), ((object)message).GetType());
		}
		List<protocolMap.PRT_EVENT_DATA_ARG.CEventDefine> eventDatas = message.EventDatas;
		if (eventDatas != null)
		{
			List<protocolMap.PRT_EVENT_DATA_ARG.CEventDefine>.Enumerator enumerator = eventDatas.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					protocolMap.PRT_EVENT_DATA_ARG.CEventDefine current = enumerator.Current;
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
					// StartSubItem and EndSubItem bracket each element so the nested Write output
					// is emitted as one length-delimited field. The token must be passed back to
					// EndSubItem for the same element.
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object)current, writer);
					Write(current, writer);
					global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
				}
			}
			finally
			{
				((global::System.IDisposable)enumerator).Dispose();
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)message, writer);
	}

	/// <summary>
	/// Reads repeated field-1 CEventDefine entries and keeps any other field as extension data.
	/// </summary>
	private static protocolMap.PRT_EVENT_DATA_ARG Read(protocolMap.PRT_EVENT_DATA_ARG message, global::ProtoBuf.ProtoReader reader)
	{
		while (true)
		{
			int field;
			if ((field = reader.ReadFieldHeader()) <= 0)
			{
				break;
			}
			switch (field)
			{
			default:
			{
				if (message == null)
				{
					protocolMap.PRT_EVENT_DATA_ARG created = new protocolMap.PRT_EVENT_DATA_ARG();
					global::ProtoBuf.ProtoReader.NoteObject((object)created, reader);
					message = created;
				}
				reader.AppendExtensionData((global::ProtoBuf.IExtensible)message);
				continue;
			}
			case 1:
			{
				if (message == null)
				{
					protocolMap.PRT_EVENT_DATA_ARG created = new protocolMap.PRT_EVENT_DATA_ARG();
					global::ProtoBuf.ProtoReader.NoteObject((object)created, reader);
					message = created;
				}
				List<protocolMap.PRT_EVENT_DATA_ARG.CEventDefine> list = message.EventDatas;
				if (list == null)
				{
					list = new List<protocolMap.PRT_EVENT_DATA_ARG.CEventDefine>();
				}
				int fieldNumber = reader.FieldNumber;
				do
				{
					List<protocolMap.PRT_EVENT_DATA_ARG.CEventDefine> target = list;
					// Each element is read inside its own sub-item boundary. Passing null makes
					// the nested Read build a new CEventDefine per entry, and EndSubItem returns
					// the reader to the outer message.
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
					protocolMap.PRT_EVENT_DATA_ARG.CEventDefine item = Read((protocolMap.PRT_EVENT_DATA_ARG.CEventDefine)null, reader);
					global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
					target.Add(item);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
				continue;
			}
			}
		}
		if (message == null)
		{
			protocolMap.PRT_EVENT_DATA_ARG created = new protocolMap.PRT_EVENT_DATA_ARG();
			global::ProtoBuf.ProtoReader.NoteObject((object)created, reader);
			message = created;
		}
		return message;
	}

	/// <summary>
	/// Serialises CEventDefine. Open is written only when true and ID only when nonzero, so default
	/// values are omitted and the reader leaves them at their defaults. ClientDef goes out as the
	/// nested field 3.
	/// </summary>
	private static void Write(protocolMap.PRT_EVENT_DATA_ARG.CEventDefine message, global::ProtoBuf.ProtoWriter writer)
	{
		if (((object)message).GetType() != typeof(protocolMap.PRT_EVENT_DATA_ARG.CEventDefine))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.PRT_EVENT_DATA_ARG.CEventDefine), ((object)message).GetType());
		}
		bool open = message.Open;
		if (open)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteBoolean(open, writer);
		}
		int iD = message.ID;
		if (iD != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(iD, writer);
		}
		protocolMap.PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine clientDef = message.ClientDef;
		if (clientDef != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
			// The nested CClientDefine is written through its own overload inside a
			// length-delimited sub-item.
			global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object)clientDef, writer);
			Write(clientDef, writer);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)message, writer);
	}

	/// <summary>
	/// Reads Open (field 1), ID (field 2) and the nested ClientDef (field 3) into message or a
	/// lazily created instance. Unknown fields are kept as extension data.
	/// </summary>
	private static protocolMap.PRT_EVENT_DATA_ARG.CEventDefine Read(protocolMap.PRT_EVENT_DATA_ARG.CEventDefine message, global::ProtoBuf.ProtoReader reader)
	{
		while (true)
		{
			int field;
			if ((field = reader.ReadFieldHeader()) <= 0)
			{
				break;
			}
			switch (field)
			{
			default:
			{
				if (message == null)
				{
					protocolMap.PRT_EVENT_DATA_ARG.CEventDefine created = new protocolMap.PRT_EVENT_DATA_ARG.CEventDefine();
					global::ProtoBuf.ProtoReader.NoteObject((object)created, reader);
					message = created;
				}
				reader.AppendExtensionData((global::ProtoBuf.IExtensible)message);
				continue;
			}
			case 1:
			{
				if (message == null)
				{
					protocolMap.PRT_EVENT_DATA_ARG.CEventDefine created = new protocolMap.PRT_EVENT_DATA_ARG.CEventDefine();
					global::ProtoBuf.ProtoReader.NoteObject((object)created, reader);
					message = created;
				}
				bool flag = reader.ReadBoolean();
				message.Open = flag;
				continue;
			}
			case 2:
			{
				if (message == null)
				{
					protocolMap.PRT_EVENT_DATA_ARG.CEventDefine created = new protocolMap.PRT_EVENT_DATA_ARG.CEventDefine();
					global::ProtoBuf.ProtoReader.NoteObject((object)created, reader);
					message = created;
				}
				int number = reader.ReadInt32();
				message.ID = number;
				continue;
			}
			case 3:
			{
				if (message == null)
				{
					protocolMap.PRT_EVENT_DATA_ARG.CEventDefine created = new protocolMap.PRT_EVENT_DATA_ARG.CEventDefine();
					global::ProtoBuf.ProtoReader.NoteObject((object)created, reader);
					message = created;
				}
				// The current ClientDef is passed to the nested Read, so a repeated field 3 fills
				// the same object instead of replacing it. A new one is created only when
				// ClientDef is null.
				protocolMap.PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine clientDef = message.ClientDef;
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
				protocolMap.PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine readDefine = Read(clientDef, reader);
				global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
				protocolMap.PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine clientDefine = readDefine;
				// ClientDef is overwritten only with a non-null result, so a null from the nested
				// Read keeps the existing value.
				if (clientDefine != null)
				{
					message.ClientDef = clientDefine;
				}
				continue;
			}
			}
		}
		if (message == null)
		{
			protocolMap.PRT_EVENT_DATA_ARG.CEventDefine created = new protocolMap.PRT_EVENT_DATA_ARG.CEventDefine();
			global::ProtoBuf.ProtoReader.NoteObject((object)created, reader);
			message = created;
		}
		return message;
	}

	/// <summary>
	/// Serialises CClientDefine. PicBG (field 1) is skipped when null or empty. Each BtnDefines
	/// entry is written as its own field-2 sub-message through the CBtnDefine overload, and
	/// extension data follows last.
	/// </summary>
	private static void Write(protocolMap.PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine message, global::ProtoBuf.ProtoWriter writer)
	{
		if (((object)message).GetType() != typeof(protocolMap.PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine), ((object)message).GetType());
		}
		string picBG = message.PicBG;
		if (picBG != null && !(picBG == ""))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(picBG, writer);
		}
		List<protocolMap.PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine.CBtnDefine> btnDefines = message.BtnDefines;
		if (btnDefines != null)
		{
			List<protocolMap.PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine.CBtnDefine>.Enumerator enumerator = btnDefines.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					// Buttons are written in list order, each wrapped in its own
					// StartSubItem/EndSubItem pair.
					protocolMap.PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine.CBtnDefine current = enumerator.Current;
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object)current, writer);
					Write(current, writer);
					global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
				}
			}
			finally
			{
				((global::System.IDisposable)enumerator).Dispose();
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)message, writer);
	}
}
