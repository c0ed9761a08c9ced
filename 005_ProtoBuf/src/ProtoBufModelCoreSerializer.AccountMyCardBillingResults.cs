/*
 * Holds the protobuf-net serializers for four message types that the enclosing TypeModel uses,
 * each as a Write that emits fields in ascending field-number order and, for three of the types, a
 * matching Read that rebuilds an instance from a field-header loop. Each Read creates its object
 * lazily, registers it with ProtoReader.NoteObject and never returns null. Field numbers and wire
 * types must match between a type's Write and Read, because the stream carries only numbers and no
 * names. The three billing-result types share most fields but not the same numbering, so each must
 * be decoded with its own Read.
 */
using System;
using ProtoBuf.Meta;
using ProtoBuf;
using protocolCoreAccount;
using System.Runtime.CompilerServices;

public sealed partial class ProtoBufModelCoreSerializer : TypeModel
{
	/// <summary>
	/// Serializes an ACC2MAP billing result as fields 1 to 9, followed by any unknown fields kept
	/// from an earlier read. The three numeric IDs and the action are always written, and the four
	/// strings are written only when non-null.
	/// </summary>
	private static void Write(PRT_API_MYCARD_BILLING_RESULT_ACC2MAP_ARG value, ProtoWriter writer)
	{
		// The check is for the exact type, so a subclass instance is rejected here rather than
		// having its extra members silently dropped from the stream.
		if (value.GetType() != typeof(PRT_API_MYCARD_BILLING_RESULT_ACC2MAP_ARG))
		{
			ThrowUnexpectedSubtype(typeof(PRT_API_MYCARD_BILLING_RESULT_ACC2MAP_ARG), value.GetType());
		}
		// Numeric fields are written even when zero, so a reader always receives an explicit
		// value. For example, field 1 as a varint has the tag byte 0x08, and an APIAgentID of 300
		// follows it as the two bytes 0xAC 0x02.
		uint aPIAgentID = value.APIAgentID;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(aPIAgentID, writer);
		uint aCCAgentID = value.ACCAgentID;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(aCCAgentID, writer);
		uint accID = value.AccID;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(accID, writer);
		// A null string writes nothing, so the reader leaves its property unchanged. An empty
		// string is still sent, as the tag 0x22 followed by a zero length.
		string tradeSeq = value.TradeSeq;
		if (tradeSeq != null)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
			ProtoWriter.WriteString(tradeSeq, writer);
		}
		string productID = value.ProductID;
		if (productID != null)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
			ProtoWriter.WriteString(productID, writer);
		}
		string data = value.Data;
		if (data != null)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
			ProtoWriter.WriteString(data, writer);
		}
		EMyCardBillingResultAction action = value.Action;
		ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
		// The enum is written as a fixed wire number rather than as its underlying value:
		// BillingInit becomes 1, BillingEnd 2 and IngameResult 3. A Read must reverse exactly this
		// table.
		switch (action)
		{
		case EMyCardBillingResultAction.BillingInit:
			ProtoWriter.WriteInt32(1, writer);
			break;
		case EMyCardBillingResultAction.BillingEnd:
			ProtoWriter.WriteInt32(2, writer);
			break;
		case EMyCardBillingResultAction.IngameResult:
			ProtoWriter.WriteInt32(3, writer);
			break;
		default:
			// An action outside the three mapped members is passed to ThrowEnumException, so no
			// value is written after the field-7 header.
			ProtoWriter.ThrowEnumException(writer, action);
			break;
		}
		string signature = value.Signature;
		if (signature != null)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
			ProtoWriter.WriteString(signature, writer);
		}
		string extStrID = value.ExtStrID1;
		if (extStrID != null)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
			ProtoWriter.WriteString(extStrID, writer);
		}
		// Unknown fields that a Read kept on this instance are re-emitted after the known fields,
		// so a read-then-write round trip keeps data this model does not know.
		ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Fills the passed instance, or a new one when value is null, from fields until
	/// ReadFieldHeader returns 0. When a field number appears more than once, the last occurrence
	/// wins for every known field.
	/// </summary>
	private static PRT_API_MYCARD_BILLING_RESULT_ACC2MAP_ARG Read(PRT_API_MYCARD_BILLING_RESULT_ACC2MAP_ARG value, ProtoReader reader)
	{
		// Declared outside the loop, but each field-7 case sets it from the wire value before
		// assigning it, so the default is never what gets stored for a mapped number.
		EMyCardBillingResultAction action = default(EMyCardBillingResultAction);
		int fieldNumber;
		// ReadFieldHeader returns 0 at the end of the message, which ends the loop. Fields may
		// arrive in any order, because each case is handled on its own.
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
			{
				// The object is created only when the first field arrives and is registered
				// through NoteObject before any field is set, so the reader can track it as the
				// current object.
				if (value == null)
				{
					PRT_API_MYCARD_BILLING_RESULT_ACC2MAP_ARG created = new PRT_API_MYCARD_BILLING_RESULT_ACC2MAP_ARG();
					ProtoReader.NoteObject(created, reader);
					value = created;
				}
				uint aPIAgentID = reader.ReadUInt32();
				value.APIAgentID = aPIAgentID;
				// continue goes straight to the next header and skips the extension-data path
				// below, which is reached only by unknown field numbers.
				continue;
			}
			case 2:
			{
				if (value == null)
				{
					PRT_API_MYCARD_BILLING_RESULT_ACC2MAP_ARG created = new PRT_API_MYCARD_BILLING_RESULT_ACC2MAP_ARG();
					ProtoReader.NoteObject(created, reader);
					value = created;
				}
				uint aCCAgentID = reader.ReadUInt32();
				value.ACCAgentID = aCCAgentID;
				continue;
			}
			case 3:
			{
				if (value == null)
				{
					PRT_API_MYCARD_BILLING_RESULT_ACC2MAP_ARG created = new PRT_API_MYCARD_BILLING_RESULT_ACC2MAP_ARG();
					ProtoReader.NoteObject(created, reader);
					value = created;
				}
				uint accID = reader.ReadUInt32();
				value.AccID = accID;
				continue;
			}
			case 4:
			{
				if (value == null)
				{
					PRT_API_MYCARD_BILLING_RESULT_ACC2MAP_ARG created = new PRT_API_MYCARD_BILLING_RESULT_ACC2MAP_ARG();
					ProtoReader.NoteObject(created, reader);
					value = created;
				}
				string tradeSeq = reader.ReadString();
				// When ReadString yields null, the existing property value is kept, which matters
				// when Read fills a caller-supplied instance.
				if (tradeSeq != null)
				{
					value.TradeSeq = tradeSeq;
				}
				continue;
			}
			case 5:
			{
				if (value == null)
				{
					PRT_API_MYCARD_BILLING_RESULT_ACC2MAP_ARG created = new PRT_API_MYCARD_BILLING_RESULT_ACC2MAP_ARG();
					ProtoReader.NoteObject(created, reader);
					value = created;
				}
				string productID = reader.ReadString();
				if (productID != null)
				{
					value.ProductID = productID;
				}
				continue;
			}
			case 6:
			{
				if (value == null)
				{
					PRT_API_MYCARD_BILLING_RESULT_ACC2MAP_ARG created = new PRT_API_MYCARD_BILLING_RESULT_ACC2MAP_ARG();
					ProtoReader.NoteObject(created, reader);
					value = created;
				}
				string data = reader.ReadString();
				if (data != null)
				{
					value.Data = data;
				}
				continue;
			}
			case 7:
			{
				if (value == null)
				{
					PRT_API_MYCARD_BILLING_RESULT_ACC2MAP_ARG created = new PRT_API_MYCARD_BILLING_RESULT_ACC2MAP_ARG();
					ProtoReader.NoteObject(created, reader);
					value = created;
				}
				// Reverses the Write table: 1 maps to BillingInit, 2 to BillingEnd and 3 to
				// IngameResult. Any other number, for example 4, goes to ThrowEnumException.
				int actionValue = reader.ReadInt32();
				switch (actionValue)
				{
				case 1:
					action = EMyCardBillingResultAction.BillingInit;
					break;
				case 2:
					action = EMyCardBillingResultAction.BillingEnd;
					break;
				case 3:
					action = EMyCardBillingResultAction.IngameResult;
					break;
				default:
					reader.ThrowEnumException(typeof(EMyCardBillingResultAction), actionValue);
					break;
				}
				value.Action = action;
				continue;
			}
			case 8:
			{
				if (value == null)
				{
					PRT_API_MYCARD_BILLING_RESULT_ACC2MAP_ARG created = new PRT_API_MYCARD_BILLING_RESULT_ACC2MAP_ARG();
					ProtoReader.NoteObject(created, reader);
					value = created;
				}
				string signature = reader.ReadString();
				if (signature != null)
				{
					value.Signature = signature;
				}
				continue;
			}
			case 9:
			{
				if (value == null)
				{
					PRT_API_MYCARD_BILLING_RESULT_ACC2MAP_ARG created = new PRT_API_MYCARD_BILLING_RESULT_ACC2MAP_ARG();
					ProtoReader.NoteObject(created, reader);
					value = created;
				}
				string extStrID = reader.ReadString();
				if (extStrID != null)
				{
					value.ExtStrID1 = extStrID;
				}
				continue;
			}
			}
			// Only field numbers with no case reach this point. They are stored on the object
			// through AppendExtensionData, which the matching Write replays.
			if (value == null)
			{
				PRT_API_MYCARD_BILLING_RESULT_ACC2MAP_ARG created = new PRT_API_MYCARD_BILLING_RESULT_ACC2MAP_ARG();
				ProtoReader.NoteObject(created, reader);
				value = created;
			}
			reader.AppendExtensionData(value);
		}
		// A message with no fields at all still produces a fresh, registered instance, so callers
		// never receive null.
		if (value == null)
		{
			PRT_API_MYCARD_BILLING_RESULT_ACC2MAP_ARG created = new PRT_API_MYCARD_BILLING_RESULT_ACC2MAP_ARG();
			ProtoReader.NoteObject(created, reader);
			value = created;
		}
		return value;
	}

	/// <summary>
	/// Serializes an API2ACC billing result. This type has no ACCAgentID, so AccID moves to field 2
	/// and every later field sits one number lower than in ACC2MAP and MAP2ACC.
	/// </summary>
	private static void Write(PRT_API_MYCARD_BILLING_RESULT_API2ACC_ARG value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(PRT_API_MYCARD_BILLING_RESULT_API2ACC_ARG))
		{
			ThrowUnexpectedSubtype(typeof(PRT_API_MYCARD_BILLING_RESULT_API2ACC_ARG), value.GetType());
		}
		uint aPIAgentID = value.APIAgentID;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(aPIAgentID, writer);
		// AccID is field 2 here but field 3 in the other two billing types. Bytes written by this
		// method therefore decode wrongly if they are read as ACC2MAP.
		uint accID = value.AccID;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(accID, writer);
		string tradeSeq = value.TradeSeq;
		if (tradeSeq != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			ProtoWriter.WriteString(tradeSeq, writer);
		}
		string productID = value.ProductID;
		if (productID != null)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
			ProtoWriter.WriteString(productID, writer);
		}
		string data = value.Data;
		if (data != null)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
			ProtoWriter.WriteString(data, writer);
		}
		EMyCardBillingResultAction action = value.Action;
		// The action is field 6 in this type, and it uses the same 1/2/3 enum mapping as the other
		// billing results.
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
		switch (action)
		{
		case EMyCardBillingResultAction.BillingInit:
			ProtoWriter.WriteInt32(1, writer);
			break;
		case EMyCardBillingResultAction.BillingEnd:
			ProtoWriter.WriteInt32(2, writer);
			break;
		case EMyCardBillingResultAction.IngameResult:
			ProtoWriter.WriteInt32(3, writer);
			break;
		default:
			ProtoWriter.ThrowEnumException(writer, action);
			break;
		}
		string signature = value.Signature;
		if (signature != null)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
			ProtoWriter.WriteString(signature, writer);
		}
		// ExtStrID1 is field 8 here, which is the last known field of this type, and the extension
		// data follows it.
		string extStrID = value.ExtStrID1;
		if (extStrID != null)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
			ProtoWriter.WriteString(extStrID, writer);
		}
		ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Mirrors this type's Write numbering: 1 is APIAgentID, 2 AccID, 3 to 5 are the strings, 6 is
	/// the action, and 7 and 8 are Signature and ExtStrID1. A number such as 9 is kept as extension
	/// data.
	/// </summary>
	private static PRT_API_MYCARD_BILLING_RESULT_API2ACC_ARG Read(PRT_API_MYCARD_BILLING_RESULT_API2ACC_ARG value, ProtoReader reader)
	{
		EMyCardBillingResultAction action = default(EMyCardBillingResultAction);
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
			{
				if (value == null)
				{
					PRT_API_MYCARD_BILLING_RESULT_API2ACC_ARG created = new PRT_API_MYCARD_BILLING_RESULT_API2ACC_ARG();
					ProtoReader.NoteObject(created, reader);
					value = created;
				}
				uint aPIAgentID = reader.ReadUInt32();
				value.APIAgentID = aPIAgentID;
				continue;
			}
			case 2:
			{
				if (value == null)
				{
					PRT_API_MYCARD_BILLING_RESULT_API2ACC_ARG created = new PRT_API_MYCARD_BILLING_RESULT_API2ACC_ARG();
					ProtoReader.NoteObject(created, reader);
					value = created;
				}
				uint accID = reader.ReadUInt32();
				value.AccID = accID;
				continue;
			}
			case 3:
			{
				if (value == null)
				{
					PRT_API_MYCARD_BILLING_RESULT_API2ACC_ARG created = new PRT_API_MYCARD_BILLING_RESULT_API2ACC_ARG();
					ProtoReader.NoteObject(created, reader);
					value = created;
				}
				string tradeSeq = reader.ReadString();
				if (tradeSeq != null)
				{
					value.TradeSeq = tradeSeq;
				}
				continue;
			}
			case 4:
			{
				if (value == null)
				{
					PRT_API_MYCARD_BILLING_RESULT_API2ACC_ARG created = new PRT_API_MYCARD_BILLING_RESULT_API2ACC_ARG();
					ProtoReader.NoteObject(created, reader);
					value = created;
				}
				string productID = reader.ReadString();
				if (productID != null)
				{
					value.ProductID = productID;
				}
				continue;
			}
			case 5:
			{
				if (value == null)
				{
					PRT_API_MYCARD_BILLING_RESULT_API2ACC_ARG created = new PRT_API_MYCARD_BILLING_RESULT_API2ACC_ARG();
					ProtoReader.NoteObject(created, reader);
					value = created;
				}
				string data = reader.ReadString();
				if (data != null)
				{
					value.Data = data;
				}
				continue;
			}
			case 6:
			{
				if (value == null)
				{
					PRT_API_MYCARD_BILLING_RESULT_API2ACC_ARG created = new PRT_API_MYCARD_BILLING_RESULT_API2ACC_ARG();
					ProtoReader.NoteObject(created, reader);
					value = created;
				}
				// The action arrives as field 6 here, and the number-to-member table is unchanged.
				int actionValue = reader.ReadInt32();
				switch (actionValue)
				{
				case 1:
					action = EMyCardBillingResultAction.BillingInit;
					break;
				case 2:
					action = EMyCardBillingResultAction.BillingEnd;
					break;
				case 3:
					action = EMyCardBillingResultAction.IngameResult;
					break;
				default:
					reader.ThrowEnumException(typeof(EMyCardBillingResultAction), actionValue);
					break;
				}
				value.Action = action;
				continue;
			}
			case 7:
			{
				if (value == null)
				{
					PRT_API_MYCARD_BILLING_RESULT_API2ACC_ARG created = new PRT_API_MYCARD_BILLING_RESULT_API2ACC_ARG();
					ProtoReader.NoteObject(created, reader);
					value = created;
				}
				string signature = reader.ReadString();
				if (signature != null)
				{
					value.Signature = signature;
				}
				continue;
			}
			case 8:
			{
				if (value == null)
				{
					PRT_API_MYCARD_BILLING_RESULT_API2ACC_ARG created = new PRT_API_MYCARD_BILLING_RESULT_API2ACC_ARG();
					ProtoReader.NoteObject(created, reader);
					value = created;
				}
				string extStrID = reader.ReadString();
				if (extStrID != null)
				{
					value.ExtStrID1 = extStrID;
				}
				continue;
			}
			}
			// This is the unknown-field path. It is reached only for numbers outside 1 to 8.
			if (value == null)
			{
				PRT_API_MYCARD_BILLING_RESULT_API2ACC_ARG created = new PRT_API_MYCARD_BILLING_RESULT_API2ACC_ARG();
				ProtoReader.NoteObject(created, reader);
				value = created;
			}
			reader.AppendExtensionData(value);
		}
		// This guarantees a non-null result even for an empty message.
		if (value == null)
		{
			PRT_API_MYCARD_BILLING_RESULT_API2ACC_ARG created = new PRT_API_MYCARD_BILLING_RESULT_API2ACC_ARG();
			ProtoReader.NoteObject(created, reader);
			value = created;
		}
		return value;
	}

	/// <summary>
	/// Serializes a MAP2ACC billing result, which uses the ACC2MAP layout for fields 1 to 9 and
	/// then adds three numeric fields, 10 to 12.
	/// </summary>
	private static void Write(PRT_API_MYCARD_BILLING_RESULT_MAP2ACC_ARG value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(PRT_API_MYCARD_BILLING_RESULT_MAP2ACC_ARG))
		{
			ThrowUnexpectedSubtype(typeof(PRT_API_MYCARD_BILLING_RESULT_MAP2ACC_ARG), value.GetType());
		}
		uint aPIAgentID = value.APIAgentID;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(aPIAgentID, writer);
		uint aCCAgentID = value.ACCAgentID;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(aCCAgentID, writer);
		uint accID = value.AccID;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(accID, writer);
		string tradeSeq = value.TradeSeq;
		if (tradeSeq != null)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
			ProtoWriter.WriteString(tradeSeq, writer);
		}
		string productID = value.ProductID;
		if (productID != null)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
			ProtoWriter.WriteString(productID, writer);
		}
		string data = value.Data;
		if (data != null)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
			ProtoWriter.WriteString(data, writer);
		}
		EMyCardBillingResultAction action = value.Action;
		ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
		switch (action)
		{
		case EMyCardBillingResultAction.BillingInit:
			ProtoWriter.WriteInt32(1, writer);
			break;
		case EMyCardBillingResultAction.BillingEnd:
			ProtoWriter.WriteInt32(2, writer);
			break;
		case EMyCardBillingResultAction.IngameResult:
			ProtoWriter.WriteInt32(3, writer);
			break;
		default:
			ProtoWriter.ThrowEnumException(writer, action);
			break;
		}
		string signature = value.Signature;
		if (signature != null)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
			ProtoWriter.WriteString(signature, writer);
		}
		string extStrID = value.ExtStrID1;
		if (extStrID != null)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
			ProtoWriter.WriteString(extStrID, writer);
		}
		// The price is a double sent as Fixed64, tag byte (10<<3)|1 = 0x51, followed by exactly 8
		// bytes whatever the value. It is always written, including 0.0.
		double price = value.Price;
		ProtoWriter.WriteFieldHeader(10, WireType.Fixed64, writer);
		ProtoWriter.WriteDouble(price, writer);
		// AddMoneyBase is a varint with no zigzag encoding, so a negative value such as -1 takes
		// ten bytes on the wire, while a small positive value takes one.
		long addMoneyBase = value.AddMoneyBase;
		ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
		ProtoWriter.WriteInt64(addMoneyBase, writer);
		// AddMoneyPer is a float sent as Fixed32, tag byte (12<<3)|5 = 0x65, followed by 4 bytes.
		float addMoneyPer = value.AddMoneyPer;
		ProtoWriter.WriteFieldHeader(12, WireType.Fixed32, writer);
		ProtoWriter.WriteSingle(addMoneyPer, writer);
		ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Decodes the MAP2ACC layout: fields 1 to 9 as in ACC2MAP, plus Price, AddMoneyBase and
	/// AddMoneyPer at 10 to 12. Any other number becomes extension data.
	/// </summary>
	private static PRT_API_MYCARD_BILLING_RESULT_MAP2ACC_ARG Read(PRT_API_MYCARD_BILLING_RESULT_MAP2ACC_ARG value, ProtoReader reader)
	{
		EMyCardBillingResultAction action = default(EMyCardBillingResultAction);
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
			{
				if (value == null)
				{
					PRT_API_MYCARD_BILLING_RESULT_MAP2ACC_ARG created = new PRT_API_MYCARD_BILLING_RESULT_MAP2ACC_ARG();
					ProtoReader.NoteObject(created, reader);
					value = created;
				}
				uint aPIAgentID = reader.ReadUInt32();
				value.APIAgentID = aPIAgentID;
				continue;
			}
			case 2:
			{
				if (value == null)
				{
					PRT_API_MYCARD_BILLING_RESULT_MAP2ACC_ARG created = new PRT_API_MYCARD_BILLING_RESULT_MAP2ACC_ARG();
					ProtoReader.NoteObject(created, reader);
					value = created;
				}
				uint aCCAgentID = reader.ReadUInt32();
				value.ACCAgentID = aCCAgentID;
				continue;
			}
			case 3:
			{
				if (value == null)
				{
					PRT_API_MYCARD_BILLING_RESULT_MAP2ACC_ARG created = new PRT_API_MYCARD_BILLING_RESULT_MAP2ACC_ARG();
					ProtoReader.NoteObject(created, reader);
					value = created;
				}
				uint accID = reader.ReadUInt32();
				value.AccID = accID;
				continue;
			}
			case 4:
			{
				if (value == null)
				{
					PRT_API_MYCARD_BILLING_RESULT_MAP2ACC_ARG created = new PRT_API_MYCARD_BILLING_RESULT_MAP2ACC_ARG();
					ProtoReader.NoteObject(created, reader);
					value = created;
				}
				string tradeSeq = reader.ReadString();
				if (tradeSeq != null)
				{
					value.TradeSeq = tradeSeq;
				}
				continue;
			}
			case 5:
			{
				if (value == null)
				{
					PRT_API_MYCARD_BILLING_RESULT_MAP2ACC_ARG created = new PRT_API_MYCARD_BILLING_RESULT_MAP2ACC_ARG();
					ProtoReader.NoteObject(created, reader);
					value = created;
				}
				string productID = reader.ReadString();
				if (productID != null)
				{
					value.ProductID = productID;
				}
				continue;
			}
			case 6:
			{
				if (value == null)
				{
					PRT_API_MYCARD_BILLING_RESULT_MAP2ACC_ARG created = new PRT_API_MYCARD_BILLING_RESULT_MAP2ACC_ARG();
					ProtoReader.NoteObject(created, reader);
					value = created;
				}
				string data = reader.ReadString();
				if (data != null)
				{
					value.Data = data;
				}
				continue;
			}
			case 7:
			{
				if (value == null)
				{
					PRT_API_MYCARD_BILLING_RESULT_MAP2ACC_ARG created = new PRT_API_MYCARD_BILLING_RESULT_MAP2ACC_ARG();
					ProtoReader.NoteObject(created, reader);
					value = created;
				}
				// Same mapping as the other billing results: 1, 2 and 3 map to the three actions,
				// and anything else goes to ThrowEnumException.
				int actionValue = reader.ReadInt32();
				switch (actionValue)
				{
				case 1:
					action = EMyCardBillingResultAction.BillingInit;
					break;
				case 2:
					action = EMyCardBillingResultAction.BillingEnd;
					break;
				case 3:
					action = EMyCardBillingResultAction.IngameResult;
					break;
				default:
					reader.ThrowEnumException(typeof(EMyCardBillingResultAction), actionValue);
					break;
				}
				value.Action = action;
				continue;
			}
			case 8:
			{
				if (value == null)
				{
					PRT_API_MYCARD_BILLING_RESULT_MAP2ACC_ARG created = new PRT_API_MYCARD_BILLING_RESULT_MAP2ACC_ARG();
					ProtoReader.NoteObject(created, reader);
					value = created;
				}
				string signature = reader.ReadString();
				if (signature != null)
				{
					value.Signature = signature;
				}
				continue;
			}
			case 9:
			{
				if (value == null)
				{
					PRT_API_MYCARD_BILLING_RESULT_MAP2ACC_ARG created = new PRT_API_MYCARD_BILLING_RESULT_MAP2ACC_ARG();
					ProtoReader.NoteObject(created, reader);
					value = created;
				}
				string extStrID = reader.ReadString();
				if (extStrID != null)
				{
					value.ExtStrID1 = extStrID;
				}
				continue;
			}
			case 10:
			{
				if (value == null)
				{
					PRT_API_MYCARD_BILLING_RESULT_MAP2ACC_ARG created = new PRT_API_MYCARD_BILLING_RESULT_MAP2ACC_ARG();
					ProtoReader.NoteObject(created, reader);
					value = created;
				}
				// Field 10 is read back as a double, matching the Fixed64 encoding used by Write.
				double price = reader.ReadDouble();
				value.Price = price;
				continue;
			}
			case 11:
			{
				if (value == null)
				{
					PRT_API_MYCARD_BILLING_RESULT_MAP2ACC_ARG created = new PRT_API_MYCARD_BILLING_RESULT_MAP2ACC_ARG();
					ProtoReader.NoteObject(created, reader);
					value = created;
				}
				// The value is read as a plain signed 64-bit varint, matching WriteInt64, so a
				// negative value sent as ten bytes decodes back to the same number.
				long addMoneyBase = reader.ReadInt64();
				value.AddMoneyBase = addMoneyBase;
				continue;
			}
			case 12:
			{
				if (value == null)
				{
					PRT_API_MYCARD_BILLING_RESULT_MAP2ACC_ARG created = new PRT_API_MYCARD_BILLING_RESULT_MAP2ACC_ARG();
					ProtoReader.NoteObject(created, reader);
					value = created;
				}
				// Field 12 is read as a single-precision float, matching the Fixed32 encoding used
				// by Write.
				float addMoneyPer = reader.ReadSingle();
				value.AddMoneyPer = addMoneyPer;
				continue;
			}
			}
			if (value == null)
			{
				PRT_API_MYCARD_BILLING_RESULT_MAP2ACC_ARG created = new PRT_API_MYCARD_BILLING_RESULT_MAP2ACC_ARG();
				ProtoReader.NoteObject(created, reader);
				value = created;
			}
			reader.AppendExtensionData(value);
		}
		// If the message had no fields, an empty registered instance is returned instead of null.
		if (value == null)
		{
			PRT_API_MYCARD_BILLING_RESULT_MAP2ACC_ARG created = new PRT_API_MYCARD_BILLING_RESULT_MAP2ACC_ARG();
			ProtoReader.NoteObject(created, reader);
			value = created;
		}
		return value;
	}

	/// <summary>
	/// Serializes a trade query with one numeric field and three optional strings, then any kept
	/// unknown fields. The same exact-type check used by the billing types applies.
	/// </summary>
	private static void Write(PRT_API_MYCARD_TRADE_QUERY_API2ACC_ARG value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(PRT_API_MYCARD_TRADE_QUERY_API2ACC_ARG))
		{
			ThrowUnexpectedSubtype(typeof(PRT_API_MYCARD_TRADE_QUERY_API2ACC_ARG), value.GetType());
		}
		// APIAgentID is always written as field 1, even when zero.
		uint aPIAgentID = value.APIAgentID;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(aPIAgentID, writer);
		// StartDate and EndDate are sent as raw strings with no parsing or format check here, so
		// their format is whatever the caller puts in them.
		string startDate = value.StartDate;
		if (startDate != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(startDate, writer);
		}
		string endDate = value.EndDate;
		if (endDate != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			ProtoWriter.WriteString(endDate, writer);
		}
		// MyCardID is field 4 and is omitted when null, so a reader of this message keeps its own
		// value for that field.
		string myCardID = value.MyCardID;
		if (myCardID != null)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
			ProtoWriter.WriteString(myCardID, writer);
		}
		// Any extension data kept on the instance is written after the known fields, as in the
		// billing writers.
		ProtoWriter.AppendExtensionData(value, writer);
	}
}
