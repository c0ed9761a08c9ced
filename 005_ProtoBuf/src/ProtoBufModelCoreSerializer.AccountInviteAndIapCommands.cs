/*
 * Serializes and deserializes the account, invite-code and in-app-purchase command arguments of
 * protocolCoreAccount through protobuf-net's ProtoWriter and ProtoReader, with one Write/Read
 * overload pair per message type. Each Write rejects subclasses, emits known fields in ascending
 * field-number order, then replays any unknown fields kept from an earlier read. Each Read walks
 * the field headers, creates the message the first time it needs one if none was passed in, and
 * assigns known fields by number. Unknown fields are kept as extension data, so a message that is
 * read and written again keeps fields this code does not handle. The list message hands each
 * element to the element type's own Write/Read overload inside a length-delimited sub-item.
 */
#pragma warning disable 1591, 0612, 3021, 8981
using global::System;
using global::System.Reflection;

public sealed partial class ProtoBufModelCoreSerializer : global::ProtoBuf.Meta.TypeModel {

	#region Write Implementation
	private static void Write(protocolCoreAccount.CMD_API_USE_INVITE_CODE_ARG message, global::ProtoBuf.ProtoWriter writer) {
		// Only the exact type is accepted: a derived instance throws through
		// ThrowUnexpectedSubtype, because the fields written below cover this type's members alone
		// and a subclass's extra data would otherwise be dropped without notice.
		if ((object) message.GetType() != (object) typeof(protocolCoreAccount.CMD_API_USE_INVITE_CODE_ARG)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(protocolCoreAccount.CMD_API_USE_INVITE_CODE_ARG), message.GetType()); }
		{
			// Unsigned fields are written even when zero, unlike the optional IAP fields further
			// down; AgentID 0 still costs two bytes, the tag (1 << 3 | 0 = 8) and a single zero
			// varint byte.
			uint value = message.AgentID;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
		}
		// A null Code leaves field 2 out entirely, while an empty string is still written as a
		// zero-length value, so "" survives a round trip as "".
		if(message.Code != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(message.Code, writer);
		}
		{
			uint value = message.AccountId;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
		}
		if(message.IpAddress != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(message.IpAddress, writer);
		}
		// Appending after the known fields replays, byte for byte, any field numbers that Read
		// stored through reader.AppendExtensionData.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
	}
	/// <summary>
	/// Passing an existing instance merges the stream into it; with null, an instance is created on
	/// the first field seen.
	/// </summary>
	private static protocolCoreAccount.CMD_API_USE_INVITE_CODE_ARG Read(protocolCoreAccount.CMD_API_USE_INVITE_CODE_ARG message, global::ProtoBuf.ProtoReader reader) {
		int num;
		// ReadFieldHeader returns 0 at the end of the message or of the current sub-item, which
		// ends the loop; if a field number repeats, the last value read wins.
		while ((num = reader.ReadFieldHeader()) > 0)
			switch (num) {
				case 1:
					// NoteObject registers the new instance with the reader before any of its
					// fields are set.
					if (message == null) { global::ProtoBuf.ProtoReader.NoteObject(message = new protocolCoreAccount.CMD_API_USE_INVITE_CODE_ARG(), reader); }
					message.AgentID = reader.ReadUInt32();
					break;
				// ReadString's result is assigned only when non-null, so a null result leaves Code
				// as it was.
				case 2:
					if (message == null) { global::ProtoBuf.ProtoReader.NoteObject(message = new protocolCoreAccount.CMD_API_USE_INVITE_CODE_ARG(), reader); }
					{ string value = reader.ReadString(); if (value != null) message.Code = value; }
					break;
				case 3:
					if (message == null) { global::ProtoBuf.ProtoReader.NoteObject(message = new protocolCoreAccount.CMD_API_USE_INVITE_CODE_ARG(), reader); }
					message.AccountId = reader.ReadUInt32();
					break;
				case 4:
					if (message == null) { global::ProtoBuf.ProtoReader.NoteObject(message = new protocolCoreAccount.CMD_API_USE_INVITE_CODE_ARG(), reader); }
					{ string value = reader.ReadString(); if (value != null) message.IpAddress = value; }
					break;
				// Unrecognised field numbers are captured as extension data instead of being
				// skipped, which lets the matching Write emit them again.
				default:
					if (message == null) { global::ProtoBuf.ProtoReader.NoteObject(message = new protocolCoreAccount.CMD_API_USE_INVITE_CODE_ARG(), reader); }
					reader.AppendExtensionData(message);
					break;
			}
		// Input with no fields at all still returns a fresh default instance, never null.
		if (message == null) { global::ProtoBuf.ProtoReader.NoteObject(message = new protocolCoreAccount.CMD_API_USE_INVITE_CODE_ARG(), reader); }
		return message;
	}
	private static void Write(protocolCoreAccount.CMD_CHECK_ADDPOINTS_ARG message, global::ProtoBuf.ProtoWriter writer) {
		if ((object) message.GetType() != (object) typeof(protocolCoreAccount.CMD_CHECK_ADDPOINTS_ARG)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(protocolCoreAccount.CMD_CHECK_ADDPOINTS_ARG), message.GetType()); }
		{
			uint value = message.AccountId;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
	}
	private static protocolCoreAccount.CMD_CHECK_ADDPOINTS_ARG Read(protocolCoreAccount.CMD_CHECK_ADDPOINTS_ARG message, global::ProtoBuf.ProtoReader reader) {
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
			if (num == 1) {
				if (message == null) { global::ProtoBuf.ProtoReader.NoteObject(message = new protocolCoreAccount.CMD_CHECK_ADDPOINTS_ARG(), reader); }
				message.AccountId = reader.ReadUInt32();
			}
			else {
				if (message == null) { global::ProtoBuf.ProtoReader.NoteObject(message = new protocolCoreAccount.CMD_CHECK_ADDPOINTS_ARG(), reader); }
				reader.AppendExtensionData(message);
			}
		if (message == null) { global::ProtoBuf.ProtoReader.NoteObject(message = new protocolCoreAccount.CMD_CHECK_ADDPOINTS_ARG(), reader); }
		return message;
	}
	private static void Write(protocolCoreAccount.CMD_GET_ACCOUNT_ARG message, global::ProtoBuf.ProtoWriter writer) {
		if ((object) message.GetType() != (object) typeof(protocolCoreAccount.CMD_GET_ACCOUNT_ARG)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(protocolCoreAccount.CMD_GET_ACCOUNT_ARG), message.GetType()); }
		{
			uint value = message.AgentID;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
		}
		// As with Code above, only null omits ExtLoginID; an empty string is written.
		if(message.ExtLoginID != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(message.ExtLoginID, writer);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
	}
	private static protocolCoreAccount.CMD_GET_ACCOUNT_ARG Read(protocolCoreAccount.CMD_GET_ACCOUNT_ARG message, global::ProtoBuf.ProtoReader reader) {
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
			switch (num) {
				case 1:
					if (message == null) { global::ProtoBuf.ProtoReader.NoteObject(message = new protocolCoreAccount.CMD_GET_ACCOUNT_ARG(), reader); }
					message.AgentID = reader.ReadUInt32();
					break;
				case 2:
					if (message == null) { global::ProtoBuf.ProtoReader.NoteObject(message = new protocolCoreAccount.CMD_GET_ACCOUNT_ARG(), reader); }
					{ string value = reader.ReadString(); if (value != null) message.ExtLoginID = value; }
					break;
				default:
					if (message == null) { global::ProtoBuf.ProtoReader.NoteObject(message = new protocolCoreAccount.CMD_GET_ACCOUNT_ARG(), reader); }
					reader.AppendExtensionData(message);
					break;
			}
		if (message == null) { global::ProtoBuf.ProtoReader.NoteObject(message = new protocolCoreAccount.CMD_GET_ACCOUNT_ARG(), reader); }
		return message;
	}
	private static void Write(protocolCoreAccount.CMD_GET_INVITE_CODE_ARG message, global::ProtoBuf.ProtoWriter writer) {
		if ((object) message.GetType() != (object) typeof(protocolCoreAccount.CMD_GET_INVITE_CODE_ARG)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(protocolCoreAccount.CMD_GET_INVITE_CODE_ARG), message.GetType()); }
		{
			uint value = message.AgentID;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
		}
		{
			// Type here is a plain uint and is written unconditionally, unlike the enum-typed Type
			// of CMD_IAP_ARG.
			uint value = message.Type;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
		}
		{
			uint value = message.AccountId;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
	}
	private static protocolCoreAccount.CMD_GET_INVITE_CODE_ARG Read(protocolCoreAccount.CMD_GET_INVITE_CODE_ARG message, global::ProtoBuf.ProtoReader reader) {
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
			switch (num) {
				case 1:
					if (message == null) { global::ProtoBuf.ProtoReader.NoteObject(message = new protocolCoreAccount.CMD_GET_INVITE_CODE_ARG(), reader); }
					message.AgentID = reader.ReadUInt32();
					break;
				case 2:
					if (message == null) { global::ProtoBuf.ProtoReader.NoteObject(message = new protocolCoreAccount.CMD_GET_INVITE_CODE_ARG(), reader); }
					message.Type = reader.ReadUInt32();
					break;
				case 3:
					if (message == null) { global::ProtoBuf.ProtoReader.NoteObject(message = new protocolCoreAccount.CMD_GET_INVITE_CODE_ARG(), reader); }
					message.AccountId = reader.ReadUInt32();
					break;
				default:
					if (message == null) { global::ProtoBuf.ProtoReader.NoteObject(message = new protocolCoreAccount.CMD_GET_INVITE_CODE_ARG(), reader); }
					reader.AppendExtensionData(message);
					break;
			}
		if (message == null) { global::ProtoBuf.ProtoReader.NoteObject(message = new protocolCoreAccount.CMD_GET_INVITE_CODE_ARG(), reader); }
		return message;
	}
	private static void Write(protocolCoreAccount.CMD_IAP_ARG message, global::ProtoBuf.ProtoWriter writer) {
		if ((object) message.GetType() != (object) typeof(protocolCoreAccount.CMD_IAP_ARG)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(protocolCoreAccount.CMD_IAP_ARG), message.GetType()); }
		{
			uint value = message.AgentID;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
		}
		{
			// Action is mapped to fixed wire values 1, 2 and 3 by a switch instead of a cast, so
			// the wire form does not depend on the C# numeric values; a CMD_IAP_ARG whose Action
			// is none of these three members cannot be written and throws through
			// ThrowEnumException.
			protocolCoreAccount.IAPAction value = message.Action;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
			switch (value) {
				case protocolCoreAccount.IAPAction.PURCHASE:
					global::ProtoBuf.ProtoWriter.WriteInt32((int) 1, writer);
					break;
				case protocolCoreAccount.IAPAction.CONFIRM:
					global::ProtoBuf.ProtoWriter.WriteInt32((int) 2, writer);
					break;
				case protocolCoreAccount.IAPAction.PURCHASE_AND_CONFIRM:
					global::ProtoBuf.ProtoWriter.WriteInt32((int) 3, writer);
					break;
				default:
					global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, (object) value);
					break;
			}
		}
		// The four strings in fields 3 to 6 are skipped only when null; empty strings are still
		// sent, in contrast to fields 20 and 21.
		if(message.OrderId != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(message.OrderId, writer);
		}
		if(message.ProductId != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(message.ProductId, writer);
		}
		if(message.Data != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(message.Data, writer);
		}
		if(message.Signature != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(message.Signature, writer);
		}
		{
			uint value = message.AccountId;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
		}
		{
			// Type maps ANDROID to 1 and IOS to 2 on the wire; any other value throws in the same
			// way as Action.
			protocolCoreAccount.IAPType value = message.Type;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
			switch (value) {
				case protocolCoreAccount.IAPType.ANDROID:
					global::ProtoBuf.ProtoWriter.WriteInt32((int) 1, writer);
					break;
				case protocolCoreAccount.IAPType.IOS:
					global::ProtoBuf.ProtoWriter.WriteInt32((int) 2, writer);
					break;
				default:
					global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, (object) value);
					break;
			}
		}
		{
			// Price is omitted when it equals 0.0, and -0.0 also compares equal and is omitted,
			// while NaN compares unequal and is written as 8 fixed bytes; a reader that gets no
			// field 9 leaves Price unchanged.
			double value = message.Price;
			if(value != default(double))
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Fixed64, writer);
				global::ProtoBuf.ProtoWriter.WriteDouble(value, writer);
			}
		}
		{
			// AddMoneyBase is written as a varint only when non-zero; a negative value such as -1
			// takes ten bytes, because a varint int64 is sign-extended to 64 bits.
			long value = message.AddMoneyBase;
			if(value != default(long))
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt64(value, writer);
			}
		}
		{
			// AddMoneyPer is written as a 4-byte Fixed32 float and only when it is not 0.0f.
			float value = message.AddMoneyPer;
			if(value != default(float))
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Fixed32, writer);
				global::ProtoBuf.ProtoWriter.WriteSingle(value, writer);
			}
		}
		{
			// The flag is written only when true, so false and absent read the same on a new
			// instance.
			bool value = message.WaitThirdPartReady;
			if(value != default(bool))
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteBoolean(value, writer);
			}
		}
		// Fields 20 and 21 are skipped for both null and "", so an empty value is not sent and the
		// reader leaves the property as it was.
		if(message.extStrID1 != null && message.extStrID1 != "")
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(message.extStrID1, writer);
		}
		if(message.Source != null && message.Source != "")
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(21, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(message.Source, writer);
		}
		// Unknown fields from an earlier read are appended after field 21.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
	}
	private static protocolCoreAccount.CMD_IAP_ARG Read(protocolCoreAccount.CMD_IAP_ARG message, global::ProtoBuf.ProtoReader reader) {
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
			switch (num) {
				case 1:
					if (message == null) { global::ProtoBuf.ProtoReader.NoteObject(message = new protocolCoreAccount.CMD_IAP_ARG(), reader); }
					message.AgentID = reader.ReadUInt32();
					break;
				case 2:
					if (message == null) { global::ProtoBuf.ProtoReader.NoteObject(message = new protocolCoreAccount.CMD_IAP_ARG(), reader); }
					{
						// The wire value is translated back through the same 1/2/3 table used by
						// Write; any other number throws instead of storing an undefined enum
						// value.
						int value = reader.ReadInt32();
						switch (value) {
							case 1: message.Action = protocolCoreAccount.IAPAction.PURCHASE; break;
							case 2: message.Action = protocolCoreAccount.IAPAction.CONFIRM; break;
							case 3: message.Action = protocolCoreAccount.IAPAction.PURCHASE_AND_CONFIRM; break;
							default: reader.ThrowEnumException(typeof(protocolCoreAccount.IAPAction), value); break;
						}
					}
					break;
				case 3:
					if (message == null) { global::ProtoBuf.ProtoReader.NoteObject(message = new protocolCoreAccount.CMD_IAP_ARG(), reader); }
					{ string value = reader.ReadString(); if (value != null) message.OrderId = value; }
					break;
				case 4:
					if (message == null) { global::ProtoBuf.ProtoReader.NoteObject(message = new protocolCoreAccount.CMD_IAP_ARG(), reader); }
					{ string value = reader.ReadString(); if (value != null) message.ProductId = value; }
					break;
				case 5:
					if (message == null) { global::ProtoBuf.ProtoReader.NoteObject(message = new protocolCoreAccount.CMD_IAP_ARG(), reader); }
					{ string value = reader.ReadString(); if (value != null) message.Data = value; }
					break;
				case 6:
					if (message == null) { global::ProtoBuf.ProtoReader.NoteObject(message = new protocolCoreAccount.CMD_IAP_ARG(), reader); }
					{ string value = reader.ReadString(); if (value != null) message.Signature = value; }
					break;
				case 7:
					if (message == null) { global::ProtoBuf.ProtoReader.NoteObject(message = new protocolCoreAccount.CMD_IAP_ARG(), reader); }
					message.AccountId = reader.ReadUInt32();
					break;
				case 8:
					if (message == null) { global::ProtoBuf.ProtoReader.NoteObject(message = new protocolCoreAccount.CMD_IAP_ARG(), reader); }
					{
						// Only 1 and 2 are valid for Type; for example, a 3 from the sender throws
						// through ThrowEnumException.
						int value = reader.ReadInt32();
						switch (value) {
							case 1: message.Type = protocolCoreAccount.IAPType.ANDROID; break;
							case 2: message.Type = protocolCoreAccount.IAPType.IOS; break;
							default: reader.ThrowEnumException(typeof(protocolCoreAccount.IAPType), value); break;
						}
					}
					break;
				case 9:
					if (message == null) { global::ProtoBuf.ProtoReader.NoteObject(message = new protocolCoreAccount.CMD_IAP_ARG(), reader); }
					// ReadDouble consumes the 8-byte Fixed64 payload that Write produced for field
					// 9.
					message.Price = reader.ReadDouble();
					break;
				case 10:
					if (message == null) { global::ProtoBuf.ProtoReader.NoteObject(message = new protocolCoreAccount.CMD_IAP_ARG(), reader); }
					message.AddMoneyBase = reader.ReadInt64();
					break;
				case 11:
					if (message == null) { global::ProtoBuf.ProtoReader.NoteObject(message = new protocolCoreAccount.CMD_IAP_ARG(), reader); }
					// ReadSingle reads the 4-byte Fixed32 payload written for field 11.
					message.AddMoneyPer = reader.ReadSingle();
					break;
				case 15:
					if (message == null) { global::ProtoBuf.ProtoReader.NoteObject(message = new protocolCoreAccount.CMD_IAP_ARG(), reader); }
					message.WaitThirdPartReady = reader.ReadBoolean();
					break;
				// The gaps between field numbers 11, 15, 20 and 21 do no harm: each number is
				// matched individually, and any number without a case here goes to extension data.
				case 20:
					if (message == null) { global::ProtoBuf.ProtoReader.NoteObject(message = new protocolCoreAccount.CMD_IAP_ARG(), reader); }
					{ string value = reader.ReadString(); if (value != null) message.extStrID1 = value; }
					break;
				case 21:
					if (message == null) { global::ProtoBuf.ProtoReader.NoteObject(message = new protocolCoreAccount.CMD_IAP_ARG(), reader); }
					{ string value = reader.ReadString(); if (value != null) message.Source = value; }
					break;
				default:
					if (message == null) { global::ProtoBuf.ProtoReader.NoteObject(message = new protocolCoreAccount.CMD_IAP_ARG(), reader); }
					reader.AppendExtensionData(message);
					break;
			}
		if (message == null) { global::ProtoBuf.ProtoReader.NoteObject(message = new protocolCoreAccount.CMD_IAP_ARG(), reader); }
		return message;
	}
	private static void Write(protocolCoreAccount.CMD_IAP_CHECK_GET_LIST_ARG message, global::ProtoBuf.ProtoWriter writer) {
		if ((object) message.GetType() != (object) typeof(protocolCoreAccount.CMD_IAP_CHECK_GET_LIST_ARG)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(protocolCoreAccount.CMD_IAP_CHECK_GET_LIST_ARG), message.GetType()); }
		{
			// This message spells the property AgentId while the other messages use AgentID; the
			// wire layout is the same, a field-1 varint written even when zero.
			uint value = message.AgentId;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
		}
		{
			uint value = message.AccountId;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
	}
	private static protocolCoreAccount.CMD_IAP_CHECK_GET_LIST_ARG Read(protocolCoreAccount.CMD_IAP_CHECK_GET_LIST_ARG message, global::ProtoBuf.ProtoReader reader) {
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
			switch (num) {
				case 1:
					if (message == null) { global::ProtoBuf.ProtoReader.NoteObject(message = new protocolCoreAccount.CMD_IAP_CHECK_GET_LIST_ARG(), reader); }
					message.AgentId = reader.ReadUInt32();
					break;
				case 2:
					if (message == null) { global::ProtoBuf.ProtoReader.NoteObject(message = new protocolCoreAccount.CMD_IAP_CHECK_GET_LIST_ARG(), reader); }
					message.AccountId = reader.ReadUInt32();
					break;
				default:
					if (message == null) { global::ProtoBuf.ProtoReader.NoteObject(message = new protocolCoreAccount.CMD_IAP_CHECK_GET_LIST_ARG(), reader); }
					reader.AppendExtensionData(message);
					break;
			}
		if (message == null) { global::ProtoBuf.ProtoReader.NoteObject(message = new protocolCoreAccount.CMD_IAP_CHECK_GET_LIST_ARG(), reader); }
		return message;
	}
	private static void Write(protocolCoreAccount.CMD_IAP_UPDATE_GOT_LIST_ARG message, global::ProtoBuf.ProtoWriter writer) {
		if ((object) message.GetType() != (object) typeof(protocolCoreAccount.CMD_IAP_UPDATE_GOT_LIST_ARG)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(protocolCoreAccount.CMD_IAP_UPDATE_GOT_LIST_ARG), message.GetType()); }
		{
			uint value = message.AccountId;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
		}
		// A null MoneyList and an empty list both produce no field 2, so the reader cannot tell
		// them apart.
		if(message.MoneyList != null)
		{
			System.Collections.Generic.List<protocolCoreAccount.CMD_IAP_UPDATE_GOT_LIST_ARG.CIAPMoneyGotList> list = message.MoneyList;
			if (list != null)
			{
				int index = 0;
				// The count is taken once before the loop, so the list must not change while it is
				// being written.
				for (int count = list.Count; index < count; ++index)
				{
					// Each element becomes its own field-2 record with the length-delimited wire
					// type, so three elements produce three field-2 entries rather than one packed
					// block.
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
					// StartSubItem and EndSubItem bracket the element so that protobuf-net can
					// prefix it with its encoded length; the two calls must stay paired around the
					// nested Write.
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(list[index], writer);
					// This resolves to the CIAPMoneyGotList overload, which writes the element's
					// own fields inside the sub-item.
					Write(list[index], writer);
					global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
				}
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
	}
	private static protocolCoreAccount.CMD_IAP_UPDATE_GOT_LIST_ARG Read(protocolCoreAccount.CMD_IAP_UPDATE_GOT_LIST_ARG message, global::ProtoBuf.ProtoReader reader) {
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
			switch (num) {
				case 1:
					if (message == null) { global::ProtoBuf.ProtoReader.NoteObject(message = new protocolCoreAccount.CMD_IAP_UPDATE_GOT_LIST_ARG(), reader); }
					message.AccountId = reader.ReadUInt32();
					break;
				case 2:
					if (message == null) { global::ProtoBuf.ProtoReader.NoteObject(message = new protocolCoreAccount.CMD_IAP_UPDATE_GOT_LIST_ARG(), reader); }
					// Items are appended to the message's existing MoneyList when there is one;
					// otherwise they go to a new list.
					var list = message.MoneyList ?? new System.Collections.Generic.List<protocolCoreAccount.CMD_IAP_UPDATE_GOT_LIST_ARG.CIAPMoneyGotList>();
					// The field number is saved so the loop below can keep taking consecutive
					// entries with the same number.
					int field = reader.FieldNumber;
					// A do-while is needed because the first field-2 header has already been
					// consumed by the outer loop. TryReadFieldHeader consumes the next header only
					// if it matches; for example, with entries 2, 2 and then 1, two items are read
					// here and field 1 is left for the outer switch.
					do {
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						// Passing null makes the element overload create a new CIAPMoneyGotList
						// for each entry instead of merging into an earlier one.
						var item = Read((protocolCoreAccount.CMD_IAP_UPDATE_GOT_LIST_ARG.CIAPMoneyGotList) null, reader);
						// EndSubItem returns the reader to the bounds of the enclosing message
						// once the element's length has been consumed.
						global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
						list.Add(item);
					} while (reader.TryReadFieldHeader(field));
					break;
				default:
					if (message == null) { global::ProtoBuf.ProtoReader.NoteObject(message = new protocolCoreAccount.CMD_IAP_UPDATE_GOT_LIST_ARG(), reader); }
					reader.AppendExtensionData(message);
					break;
			}
		// As in the other Read methods, an empty payload yields a new default instance.
		if (message == null) { global::ProtoBuf.ProtoReader.NoteObject(message = new protocolCoreAccount.CMD_IAP_UPDATE_GOT_LIST_ARG(), reader); }
		return message;
	}
	#endregion

}
#pragma warning restore 1591, 0612, 3021, 8981
