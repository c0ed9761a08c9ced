/*
 * Serialization routines for four message types in the protocolMap namespace, which this TypeModel
 * subclass reads from and writes to the protobuf wire format using protobuf-net's ProtoReader and
 * ProtoWriter. Each Write accepts only the exact type. It emits fields in ascending field-number
 * order, some always and the rest only when non-default, and writes every repeated element under
 * its own header. It then re-emits any unknown fields kept from an earlier read. Each Read loops
 * over field headers, creates and registers the target object on the first field if none was
 * passed in, accepts repeated fields in packed or unpacked form, and keeps unrecognised fields as
 * extension data. No state is shared between the methods apart from the reader or writer passed to
 * each call.
 */
using protocolMap;
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;
using ProtoBuf;
using ProtoBuf.Serializers;

public sealed partial class ProtoBufModelSerializer : TypeModel
{
	/// <summary>
	/// Serializes the object into writer field by field. The object must be non-null, because
	/// GetType is called on it before anything is written.
	/// </summary>
	static void Write(protocolMap.PRT_SLOT2_BONUS_RESULT_ARG extensibleObject, ProtoWriter writer)
	{
		// Only the exact type is accepted; a derived instance is sent to ThrowUnexpectedSubtype,
		// because this routine knows only the fields declared on this type.
		if (extensibleObject.GetType() != typeof(protocolMap.PRT_SLOT2_BONUS_RESULT_ARG))
			ThrowUnexpectedSubtype(typeof(protocolMap.PRT_SLOT2_BONUS_RESULT_ARG), extensibleObject.GetType());
		// OpenIndex is written even when it is 0, unlike Money and the fields after it, so field 1
		// is always present in the output.
		Int32 value = extensibleObject.OpenIndex;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(value, writer);
		// Repeated fields are written unpacked, with one header per element. For example,
		// ResultIds [3, 7] gives key byte 0x10 ((2 << 3) | 0 for Variant), then 0x03, then 0x10
		// and 0x07. A null list and an empty list both write nothing, so the two look the same on
		// the wire.
		List<Int32> valueA = extensibleObject.ResultIds;
		if (valueA != null)
		{
			List<Int32> localList5 = (List<Int32>)valueA;
			foreach (Int32 localInt in localList5)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
				ProtoWriter.WriteInt32(localInt, writer);
			}
		}
		// FruitsCount and Scores use the same per-element encoding under fields 3 and 4, and list
		// order is kept on the wire.
		List<Int32> valueB = extensibleObject.FruitsCount;
		if (valueB != null)
		{
			List<Int32> localList5 = (List<Int32>)valueB;
			foreach (Int32 localInt in localList5)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
				ProtoWriter.WriteInt32(localInt, writer);
			}
		}
		List<Int32> valueC = extensibleObject.Scores;
		if (valueC != null)
		{
			List<Int32> localList5 = (List<Int32>)valueC;
			foreach (Int32 localInt in localList5)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
				ProtoWriter.WriteInt32(localInt, writer);
			}
		}
		// From here on, each scalar is skipped when it holds 0 or false, so a zero Money adds no
		// bytes at all.
		Int64 valueD = extensibleObject.Money;
		if (valueD != 0L)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteInt64(valueD, writer);
		}
		// A true value goes out as the varint 1 after header byte 0x30 ((6 << 3) | 0).
		Boolean valueE = extensibleObject.DoubleScore;
		if (valueE != false)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(valueE, writer);
		}
		Int32 valueF = extensibleObject.BetMoney;
		if (valueF != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
			ProtoWriter.WriteInt32(valueF, writer);
		}
		Int32 valueG = extensibleObject.TotalScore;
		if (valueG != 0)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
			ProtoWriter.WriteInt32(valueG, writer);
		}
		Boolean valueH = extensibleObject.IsResume;
		if (valueH != false)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(valueH, writer);
		}
		// Re-emits, after all known fields, any fields with numbers this code has no case for that
		// Read stored on the object, so they survive a read-then-write round trip.
		ProtoWriter.AppendExtensionData(extensibleObject, writer);
	}
	/// <summary>
	/// Decodes fields until the end of the current message. extensibleObject may be null, and the
	/// instance returned is either the one passed in or one created here.
	/// </summary>
	static protocolMap.PRT_SLOT2_BONUS_RESULT_ARG Read(protocolMap.PRT_SLOT2_BONUS_RESULT_ARG extensibleObject, ProtoReader reader)
	{
		Int32 fieldNumber;
		// ReadFieldHeader returns 0 at the end of the message, which ends the loop. Every case
		// ends with continue, so only field numbers without a case reach the extension-data step
		// below the switch.
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				case 1:
				{
					// Every case repeats this lazy creation, so whichever field arrives first
					// creates the object. NoteObject registers the new instance with the reader
					// before any field is set on it.
					if (extensibleObject == null)
					{
						protocolMap.PRT_SLOT2_BONUS_RESULT_ARG newObject = new protocolMap.PRT_SLOT2_BONUS_RESULT_ARG();
						ProtoReader.NoteObject(newObject, reader);
						extensibleObject = newObject;
					}
					// Scalar fields are assigned directly; if field 1 appears twice, the later
					// value wins.
					Int32 value = reader.ReadInt32();
					extensibleObject.OpenIndex = value;
					continue;
				}
				case 2:
				{
					if (extensibleObject == null)
					{
						protocolMap.PRT_SLOT2_BONUS_RESULT_ARG newObject = new protocolMap.PRT_SLOT2_BONUS_RESULT_ARG();
						ProtoReader.NoteObject(newObject, reader);
						extensibleObject = newObject;
					}
					// When the property already holds a list, decoded elements are added after its
					// current items instead of replacing them.
					List<Int32> value = extensibleObject.ResultIds;
					if (value == null)
						value = new List<Int32>();
					SubItemToken valueA;
					// Two encodings are accepted for a repeated varint field. Any wire type other
					// than String means the unpacked form that the matching Write produces.
					if (reader.WireType != WireType.String)
					{
						// Unpacked form: one value is read, then TryReadFieldHeader consumes the
						// next header only if it carries this same field number. Otherwise the
						// header is left for the outer ReadFieldHeader. For bytes 0x10 03 0x10 07
						// 0x18 …, this yields 3 and 7 and leaves field 3 pending. Overwriting
						// fieldNumber here is harmless because the outer loop reassigns it.
						fieldNumber = reader.FieldNumber;
						do
							value.Add(reader.ReadInt32());
						while (reader.TryReadFieldHeader(fieldNumber));
					}
					else
					{
						// Packed form: a length-delimited field holds back-to-back varints, for
						// example key 0x12, length 2, then 03 07. StartSubItem limits reading to
						// that length, HasSubValue turns false once it is used up, and EndSubItem
						// must get the returned token to restore the outer limit.
						valueA = ProtoReader.StartSubItem(reader);
						while (ProtoReader.HasSubValue(WireType.Variant, reader))
							value.Add(reader.ReadInt32());
						ProtoReader.EndSubItem(valueA, reader);
					}
					continue;
				}
				case 3:
				{
					if (extensibleObject == null)
					{
						protocolMap.PRT_SLOT2_BONUS_RESULT_ARG newObject = new protocolMap.PRT_SLOT2_BONUS_RESULT_ARG();
						ProtoReader.NoteObject(newObject, reader);
						extensibleObject = newObject;
					}
					// Field 3 uses the same two-way decoding as field 2; only the target list
					// differs.
					List<Int32> value = extensibleObject.FruitsCount;
					if (value == null)
						value = new List<Int32>();
					SubItemToken valueA;
					if (reader.WireType != WireType.String)
					{
						fieldNumber = reader.FieldNumber;
						do
							value.Add(reader.ReadInt32());
						while (reader.TryReadFieldHeader(fieldNumber));
					}
					else
					{
						valueA = ProtoReader.StartSubItem(reader);
						while (ProtoReader.HasSubValue(WireType.Variant, reader))
							value.Add(reader.ReadInt32());
						ProtoReader.EndSubItem(valueA, reader);
					}
					continue;
				}
				case 4:
				{
					if (extensibleObject == null)
					{
						protocolMap.PRT_SLOT2_BONUS_RESULT_ARG newObject = new protocolMap.PRT_SLOT2_BONUS_RESULT_ARG();
						ProtoReader.NoteObject(newObject, reader);
						extensibleObject = newObject;
					}
					List<Int32> value = extensibleObject.Scores;
					if (value == null)
						value = new List<Int32>();
					SubItemToken valueA;
					if (reader.WireType != WireType.String)
					{
						fieldNumber = reader.FieldNumber;
						do
							value.Add(reader.ReadInt32());
						while (reader.TryReadFieldHeader(fieldNumber));
					}
					else
					{
						valueA = ProtoReader.StartSubItem(reader);
						while (ProtoReader.HasSubValue(WireType.Variant, reader))
							value.Add(reader.ReadInt32());
						ProtoReader.EndSubItem(valueA, reader);
					}
					continue;
				}
				case 5:
				{
					if (extensibleObject == null)
					{
						protocolMap.PRT_SLOT2_BONUS_RESULT_ARG newObject = new protocolMap.PRT_SLOT2_BONUS_RESULT_ARG();
						ProtoReader.NoteObject(newObject, reader);
						extensibleObject = newObject;
					}
					// Money is read as a 64-bit varint, matching WriteInt64 on the write side. It
					// is field 5 here but field 10 in the SLOT4 message, so numbers are only
					// meaningful per type.
					Int64 value = reader.ReadInt64();
					extensibleObject.Money = value;
					continue;
				}
				case 6:
				{
					if (extensibleObject == null)
					{
						protocolMap.PRT_SLOT2_BONUS_RESULT_ARG newObject = new protocolMap.PRT_SLOT2_BONUS_RESULT_ARG();
						ProtoReader.NoteObject(newObject, reader);
						extensibleObject = newObject;
					}
					Boolean value = reader.ReadBoolean();
					extensibleObject.DoubleScore = value;
					continue;
				}
				case 7:
				{
					if (extensibleObject == null)
					{
						protocolMap.PRT_SLOT2_BONUS_RESULT_ARG newObject = new protocolMap.PRT_SLOT2_BONUS_RESULT_ARG();
						ProtoReader.NoteObject(newObject, reader);
						extensibleObject = newObject;
					}
					Int32 value = reader.ReadInt32();
					extensibleObject.BetMoney = value;
					continue;
				}
				case 8:
				{
					if (extensibleObject == null)
					{
						protocolMap.PRT_SLOT2_BONUS_RESULT_ARG newObject = new protocolMap.PRT_SLOT2_BONUS_RESULT_ARG();
						ProtoReader.NoteObject(newObject, reader);
						extensibleObject = newObject;
					}
					Int32 value = reader.ReadInt32();
					extensibleObject.TotalScore = value;
					continue;
				}
				case 9:
				{
					if (extensibleObject == null)
					{
						protocolMap.PRT_SLOT2_BONUS_RESULT_ARG newObject = new protocolMap.PRT_SLOT2_BONUS_RESULT_ARG();
						ProtoReader.NoteObject(newObject, reader);
						extensibleObject = newObject;
					}
					Boolean value = reader.ReadBoolean();
					extensibleObject.IsResume = value;
					continue;
				}
			}
			// Only field numbers with no case arrive here. The object is still created first, so a
			// message made only of such fields yields a non-null instance holding them.
			if (extensibleObject == null)
			{
				protocolMap.PRT_SLOT2_BONUS_RESULT_ARG newObject = new protocolMap.PRT_SLOT2_BONUS_RESULT_ARG();
				ProtoReader.NoteObject(newObject, reader);
				extensibleObject = newObject;
			}
			// Stores the raw field on the object so that the matching Write can append it again
			// later.
			reader.AppendExtensionData(extensibleObject);
		}
		// Reached when the message had no fields at all and the caller passed null. An empty,
		// registered object is returned, so this method never returns null.
		if (extensibleObject == null)
		{
			protocolMap.PRT_SLOT2_BONUS_RESULT_ARG newObject = new protocolMap.PRT_SLOT2_BONUS_RESULT_ARG();
			ProtoReader.NoteObject(newObject, reader);
			extensibleObject = newObject;
		}
		return extensibleObject;
	}
	/// <summary>
	/// Uses the same scheme as the SLOT2 Write. Pos, Steps and SpinCount (fields 1 to 3) are always
	/// written, and MapScores is written unpacked as field 4.
	/// </summary>
	static void Write(protocolMap.PRT_SLOT3_BONUS_RESULT_ARG extensibleObject, ProtoWriter writer)
	{
		if (extensibleObject.GetType() != typeof(protocolMap.PRT_SLOT3_BONUS_RESULT_ARG))
			ThrowUnexpectedSubtype(typeof(protocolMap.PRT_SLOT3_BONUS_RESULT_ARG), extensibleObject.GetType());
		// Fields 1 to 3 are written even when zero; for example, Pos 0 still costs two bytes, key
		// 0x08 and value 0x00.
		Int32 value = extensibleObject.Pos;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(value, writer);
		Int32 valueA = extensibleObject.Steps;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(valueA, writer);
		Int32 valueB = extensibleObject.SpinCount;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(valueB, writer);
		List<Int32> valueC = extensibleObject.MapScores;
		if (valueC != null)
		{
			List<Int32> localList5 = (List<Int32>)valueC;
			foreach (Int32 localInt in localList5)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
				ProtoWriter.WriteInt32(localInt, writer);
			}
		}
		// Money, BetMoney, TotalScore and IsResume (fields 5 to 8) are skipped when they hold 0 or
		// false.
		Int64 valueD = extensibleObject.Money;
		if (valueD != 0L)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteInt64(valueD, writer);
		}
		Int32 valueE = extensibleObject.BetMoney;
		if (valueE != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
			ProtoWriter.WriteInt32(valueE, writer);
		}
		Int32 valueF = extensibleObject.TotalScore;
		if (valueF != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
			ProtoWriter.WriteInt32(valueF, writer);
		}
		Boolean valueG = extensibleObject.IsResume;
		if (valueG != false)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(valueG, writer);
		}
		// Unknown fields stored by the matching Read are appended after the known ones.
		ProtoWriter.AppendExtensionData(extensibleObject, writer);
	}
	/// <summary>
	/// Mirrors the SLOT3 Write numbering: 1 Pos, 2 Steps, 3 SpinCount, 4 MapScores, 5 Money, 6
	/// BetMoney, 7 TotalScore, 8 IsResume. Any other number goes to extension data.
	/// </summary>
	static protocolMap.PRT_SLOT3_BONUS_RESULT_ARG Read(protocolMap.PRT_SLOT3_BONUS_RESULT_ARG extensibleObject, ProtoReader reader)
	{
		Int32 fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				case 1:
				{
					if (extensibleObject == null)
					{
						protocolMap.PRT_SLOT3_BONUS_RESULT_ARG newObject = new protocolMap.PRT_SLOT3_BONUS_RESULT_ARG();
						ProtoReader.NoteObject(newObject, reader);
						extensibleObject = newObject;
					}
					Int32 value = reader.ReadInt32();
					extensibleObject.Pos = value;
					continue;
				}
				case 2:
				{
					if (extensibleObject == null)
					{
						protocolMap.PRT_SLOT3_BONUS_RESULT_ARG newObject = new protocolMap.PRT_SLOT3_BONUS_RESULT_ARG();
						ProtoReader.NoteObject(newObject, reader);
						extensibleObject = newObject;
					}
					Int32 value = reader.ReadInt32();
					extensibleObject.Steps = value;
					continue;
				}
				case 3:
				{
					if (extensibleObject == null)
					{
						protocolMap.PRT_SLOT3_BONUS_RESULT_ARG newObject = new protocolMap.PRT_SLOT3_BONUS_RESULT_ARG();
						ProtoReader.NoteObject(newObject, reader);
						extensibleObject = newObject;
					}
					Int32 value = reader.ReadInt32();
					extensibleObject.SpinCount = value;
					continue;
				}
				case 4:
				{
					if (extensibleObject == null)
					{
						protocolMap.PRT_SLOT3_BONUS_RESULT_ARG newObject = new protocolMap.PRT_SLOT3_BONUS_RESULT_ARG();
						ProtoReader.NoteObject(newObject, reader);
						extensibleObject = newObject;
					}
					// MapScores accepts both packed and unpacked input, so a sender using either
					// form for field 4 is decoded the same way.
					List<Int32> value = extensibleObject.MapScores;
					if (value == null)
						value = new List<Int32>();
					SubItemToken valueA;
					if (reader.WireType != WireType.String)
					{
						fieldNumber = reader.FieldNumber;
						do
							value.Add(reader.ReadInt32());
						while (reader.TryReadFieldHeader(fieldNumber));
					}
					else
					{
						valueA = ProtoReader.StartSubItem(reader);
						while (ProtoReader.HasSubValue(WireType.Variant, reader))
							value.Add(reader.ReadInt32());
						ProtoReader.EndSubItem(valueA, reader);
					}
					continue;
				}
				case 5:
				{
					if (extensibleObject == null)
					{
						protocolMap.PRT_SLOT3_BONUS_RESULT_ARG newObject = new protocolMap.PRT_SLOT3_BONUS_RESULT_ARG();
						ProtoReader.NoteObject(newObject, reader);
						extensibleObject = newObject;
					}
					Int64 value = reader.ReadInt64();
					extensibleObject.Money = value;
					continue;
				}
				case 6:
				{
					if (extensibleObject == null)
					{
						protocolMap.PRT_SLOT3_BONUS_RESULT_ARG newObject = new protocolMap.PRT_SLOT3_BONUS_RESULT_ARG();
						ProtoReader.NoteObject(newObject, reader);
						extensibleObject = newObject;
					}
					Int32 value = reader.ReadInt32();
					extensibleObject.BetMoney = value;
					continue;
				}
				case 7:
				{
					if (extensibleObject == null)
					{
						protocolMap.PRT_SLOT3_BONUS_RESULT_ARG newObject = new protocolMap.PRT_SLOT3_BONUS_RESULT_ARG();
						ProtoReader.NoteObject(newObject, reader);
						extensibleObject = newObject;
					}
					Int32 value = reader.ReadInt32();
					extensibleObject.TotalScore = value;
					continue;
				}
				case 8:
				{
					if (extensibleObject == null)
					{
						protocolMap.PRT_SLOT3_BONUS_RESULT_ARG newObject = new protocolMap.PRT_SLOT3_BONUS_RESULT_ARG();
						ProtoReader.NoteObject(newObject, reader);
						extensibleObject = newObject;
					}
					Boolean value = reader.ReadBoolean();
					extensibleObject.IsResume = value;
					continue;
				}
			}
			// Field numbers outside 1 to 8 land here and are kept on the object instead of being
			// skipped.
			if (extensibleObject == null)
			{
				protocolMap.PRT_SLOT3_BONUS_RESULT_ARG newObject = new protocolMap.PRT_SLOT3_BONUS_RESULT_ARG();
				ProtoReader.NoteObject(newObject, reader);
				extensibleObject = newObject;
			}
			reader.AppendExtensionData(extensibleObject);
		}
		// An input with no fields and a null argument still produces a fresh, registered instance.
		if (extensibleObject == null)
		{
			protocolMap.PRT_SLOT3_BONUS_RESULT_ARG newObject = new protocolMap.PRT_SLOT3_BONUS_RESULT_ARG();
			ProtoReader.NoteObject(newObject, reader);
			extensibleObject = newObject;
		}
		return extensibleObject;
	}
	/// <summary>
	/// Writes twelve fields. Step, Keys and TotalScore are always written, later scalars only when
	/// non-default, and five repeated lists (two of them Boolean) one element per header.
	/// </summary>
	static void Write(protocolMap.PRT_SLOT4_BONUS_RESULT_ARG extensibleObject, ProtoWriter writer)
	{
		if (extensibleObject.GetType() != typeof(protocolMap.PRT_SLOT4_BONUS_RESULT_ARG))
			ThrowUnexpectedSubtype(typeof(protocolMap.PRT_SLOT4_BONUS_RESULT_ARG), extensibleObject.GetType());
		Int32 value = extensibleObject.Step;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(value, writer);
		// Keys here is a single Int32 written as field 2, not a collection.
		Int32 valueA = extensibleObject.Keys;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(valueA, writer);
		Int32 valueB = extensibleObject.TotalScore;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(valueB, writer);
		// ActionIndex, unlike the three fields before it, is left out when it is 0.
		Int32 valueC = extensibleObject.ActionIndex;
		if (valueC != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteInt32(valueC, writer);
		}
		List<Int32> valueD = extensibleObject.Step1Keys;
		if (valueD != null)
		{
			List<Int32> localList5 = (List<Int32>)valueD;
			foreach (Int32 localInt in localList5)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
				ProtoWriter.WriteInt32(localInt, writer);
			}
		}
		// Boolean lists write every element, false ones included, because only scalars are skipped
		// at their default. For example, [true, false] becomes 0x30 0x01 0x30 0x00, so the list
		// length and positions survive.
		List<Boolean> valueE = extensibleObject.Step2Opened;
		if (valueE != null)
		{
			List<Boolean> localList5 = (List<Boolean>)valueE;
			foreach (Boolean localBool in localList5)
			{
				ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
				ProtoWriter.WriteBoolean(localBool, writer);
			}
		}
		List<Int32> valueF = extensibleObject.Step2Scores;
		if (valueF != null)
		{
			List<Int32> localList5 = (List<Int32>)valueF;
			foreach (Int32 localInt in localList5)
			{
				ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
				ProtoWriter.WriteInt32(localInt, writer);
			}
		}
		List<Boolean> valueG = extensibleObject.Step3Opened;
		if (valueG != null)
		{
			List<Boolean> localList5 = (List<Boolean>)valueG;
			foreach (Boolean localBool in localList5)
			{
				ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
				ProtoWriter.WriteBoolean(localBool, writer);
			}
		}
		List<Int32> valueH = extensibleObject.Step3Scores;
		if (valueH != null)
		{
			List<Int32> localList5 = (List<Int32>)valueH;
			foreach (Int32 localInt in localList5)
			{
				ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
				ProtoWriter.WriteInt32(localInt, writer);
			}
		}
		// Money is field 10 in this message, so its key byte is 0x50 (10 << 3), followed by the
		// 64-bit varint.
		Int64 valueI = extensibleObject.Money;
		if (valueI != 0L)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
			ProtoWriter.WriteInt64(valueI, writer);
		}
		Int32 valueJ = extensibleObject.BetMoney;
		if (valueJ != 0)
		{
			ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
			ProtoWriter.WriteInt32(valueJ, writer);
		}
		Boolean valueK = extensibleObject.IsResume;
		if (valueK != false)
		{
			ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(valueK, writer);
		}
		// Re-emits unknown fields kept by the matching Read, after all twelve known fields.
		ProtoWriter.AppendExtensionData(extensibleObject, writer);
	}
	/// <summary>
	/// Handles fields 1 to 12 to match the SLOT4 Write. The three Int32 lists and two Boolean lists
	/// each take the packed or unpacked branch depending on the wire type of the incoming header.
	/// </summary>
	static protocolMap.PRT_SLOT4_BONUS_RESULT_ARG Read(protocolMap.PRT_SLOT4_BONUS_RESULT_ARG extensibleObject, ProtoReader reader)
	{
		Int32 fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				case 1:
				{
					if (extensibleObject == null)
					{
						protocolMap.PRT_SLOT4_BONUS_RESULT_ARG newObject = new protocolMap.PRT_SLOT4_BONUS_RESULT_ARG();
						ProtoReader.NoteObject(newObject, reader);
						extensibleObject = newObject;
					}
					Int32 value = reader.ReadInt32();
					extensibleObject.Step = value;
					continue;
				}
				case 2:
				{
					if (extensibleObject == null)
					{
						protocolMap.PRT_SLOT4_BONUS_RESULT_ARG newObject = new protocolMap.PRT_SLOT4_BONUS_RESULT_ARG();
						ProtoReader.NoteObject(newObject, reader);
						extensibleObject = newObject;
					}
					Int32 value = reader.ReadInt32();
					extensibleObject.Keys = value;
					continue;
				}
				case 3:
				{
					if (extensibleObject == null)
					{
						protocolMap.PRT_SLOT4_BONUS_RESULT_ARG newObject = new protocolMap.PRT_SLOT4_BONUS_RESULT_ARG();
						ProtoReader.NoteObject(newObject, reader);
						extensibleObject = newObject;
					}
					Int32 value = reader.ReadInt32();
					extensibleObject.TotalScore = value;
					continue;
				}
				case 4:
				{
					if (extensibleObject == null)
					{
						protocolMap.PRT_SLOT4_BONUS_RESULT_ARG newObject = new protocolMap.PRT_SLOT4_BONUS_RESULT_ARG();
						ProtoReader.NoteObject(newObject, reader);
						extensibleObject = newObject;
					}
					Int32 value = reader.ReadInt32();
					extensibleObject.ActionIndex = value;
					continue;
				}
				case 5:
				{
					if (extensibleObject == null)
					{
						protocolMap.PRT_SLOT4_BONUS_RESULT_ARG newObject = new protocolMap.PRT_SLOT4_BONUS_RESULT_ARG();
						ProtoReader.NoteObject(newObject, reader);
						extensibleObject = newObject;
					}
					List<Int32> value = extensibleObject.Step1Keys;
					if (value == null)
						value = new List<Int32>();
					SubItemToken valueA;
					if (reader.WireType != WireType.String)
					{
						// Consecutive field-5 headers are drained here. A different field number
						// stops the loop without being consumed, so interleaved lists still reach
						// their own cases.
						fieldNumber = reader.FieldNumber;
						do
							value.Add(reader.ReadInt32());
						while (reader.TryReadFieldHeader(fieldNumber));
					}
					else
					{
						valueA = ProtoReader.StartSubItem(reader);
						while (ProtoReader.HasSubValue(WireType.Variant, reader))
							value.Add(reader.ReadInt32());
						ProtoReader.EndSubItem(valueA, reader);
					}
					continue;
				}
				case 6:
				{
					if (extensibleObject == null)
					{
						protocolMap.PRT_SLOT4_BONUS_RESULT_ARG newObject = new protocolMap.PRT_SLOT4_BONUS_RESULT_ARG();
						ProtoReader.NoteObject(newObject, reader);
						extensibleObject = newObject;
					}
					// Step2Opened is decoded like the Int32 lists, but each element goes through
					// ReadBoolean; when the property already holds a list, elements are added
					// after its current items.
					List<Boolean> value = extensibleObject.Step2Opened;
					if (value == null)
						value = new List<Boolean>();
					SubItemToken valueA;
					if (reader.WireType != WireType.String)
					{
						fieldNumber = reader.FieldNumber;
						do
							value.Add(reader.ReadBoolean());
						while (reader.TryReadFieldHeader(fieldNumber));
					}
					else
					{
						valueA = ProtoReader.StartSubItem(reader);
						while (ProtoReader.HasSubValue(WireType.Variant, reader))
							value.Add(reader.ReadBoolean());
						ProtoReader.EndSubItem(valueA, reader);
					}
					continue;
				}
				case 7:
				{
					if (extensibleObject == null)
					{
						protocolMap.PRT_SLOT4_BONUS_RESULT_ARG newObject = new protocolMap.PRT_SLOT4_BONUS_RESULT_ARG();
						ProtoReader.NoteObject(newObject, reader);
						extensibleObject = newObject;
					}
					List<Int32> value = extensibleObject.Step2Scores;
					if (value == null)
						value = new List<Int32>();
					SubItemToken valueA;
					if (reader.WireType != WireType.String)
					{
						fieldNumber = reader.FieldNumber;
						do
							value.Add(reader.ReadInt32());
						while (reader.TryReadFieldHeader(fieldNumber));
					}
					else
					{
						valueA = ProtoReader.StartSubItem(reader);
						while (ProtoReader.HasSubValue(WireType.Variant, reader))
							value.Add(reader.ReadInt32());
						ProtoReader.EndSubItem(valueA, reader);
					}
					continue;
				}
				case 8:
				{
					if (extensibleObject == null)
					{
						protocolMap.PRT_SLOT4_BONUS_RESULT_ARG newObject = new protocolMap.PRT_SLOT4_BONUS_RESULT_ARG();
						ProtoReader.NoteObject(newObject, reader);
						extensibleObject = newObject;
					}
					List<Boolean> value = extensibleObject.Step3Opened;
					if (value == null)
						value = new List<Boolean>();
					SubItemToken valueA;
					if (reader.WireType != WireType.String)
					{
						fieldNumber = reader.FieldNumber;
						do
							value.Add(reader.ReadBoolean());
						while (reader.TryReadFieldHeader(fieldNumber));
					}
					else
					{
						valueA = ProtoReader.StartSubItem(reader);
						while (ProtoReader.HasSubValue(WireType.Variant, reader))
							value.Add(reader.ReadBoolean());
						ProtoReader.EndSubItem(valueA, reader);
					}
					continue;
				}
				case 9:
				{
					if (extensibleObject == null)
					{
						protocolMap.PRT_SLOT4_BONUS_RESULT_ARG newObject = new protocolMap.PRT_SLOT4_BONUS_RESULT_ARG();
						ProtoReader.NoteObject(newObject, reader);
						extensibleObject = newObject;
					}
					List<Int32> value = extensibleObject.Step3Scores;
					if (value == null)
						value = new List<Int32>();
					SubItemToken valueA;
					if (reader.WireType != WireType.String)
					{
						fieldNumber = reader.FieldNumber;
						do
							value.Add(reader.ReadInt32());
						while (reader.TryReadFieldHeader(fieldNumber));
					}
					else
					{
						valueA = ProtoReader.StartSubItem(reader);
						while (ProtoReader.HasSubValue(WireType.Variant, reader))
							value.Add(reader.ReadInt32());
						ProtoReader.EndSubItem(valueA, reader);
					}
					continue;
				}
				case 10:
				{
					if (extensibleObject == null)
					{
						protocolMap.PRT_SLOT4_BONUS_RESULT_ARG newObject = new protocolMap.PRT_SLOT4_BONUS_RESULT_ARG();
						ProtoReader.NoteObject(newObject, reader);
						extensibleObject = newObject;
					}
					Int64 value = reader.ReadInt64();
					// Money takes the 64-bit read under field 10, matching WriteInt64 in the SLOT4
					// Write.
					extensibleObject.Money = value;
					continue;
				}
				case 11:
				{
					if (extensibleObject == null)
					{
						protocolMap.PRT_SLOT4_BONUS_RESULT_ARG newObject = new protocolMap.PRT_SLOT4_BONUS_RESULT_ARG();
						ProtoReader.NoteObject(newObject, reader);
						extensibleObject = newObject;
					}
					Int32 value = reader.ReadInt32();
					extensibleObject.BetMoney = value;
					continue;
				}
				case 12:
				{
					if (extensibleObject == null)
					{
						protocolMap.PRT_SLOT4_BONUS_RESULT_ARG newObject = new protocolMap.PRT_SLOT4_BONUS_RESULT_ARG();
						ProtoReader.NoteObject(newObject, reader);
						extensibleObject = newObject;
					}
					Boolean value = reader.ReadBoolean();
					extensibleObject.IsResume = value;
					continue;
				}
			}
			// Numbers above 12, or gaps in the numbering, reach here and are stored as extension
			// data.
			if (extensibleObject == null)
			{
				protocolMap.PRT_SLOT4_BONUS_RESULT_ARG newObject = new protocolMap.PRT_SLOT4_BONUS_RESULT_ARG();
				ProtoReader.NoteObject(newObject, reader);
				extensibleObject = newObject;
			}
			reader.AppendExtensionData(extensibleObject);
		}
		// An empty message with a null argument still returns a new, registered instance.
		if (extensibleObject == null)
		{
			protocolMap.PRT_SLOT4_BONUS_RESULT_ARG newObject = new protocolMap.PRT_SLOT4_BONUS_RESULT_ARG();
			ProtoReader.NoteObject(newObject, reader);
			extensibleObject = newObject;
		}
		return extensibleObject;
	}
	/// <summary>
	/// Writes two fields, both unconditionally, and then any stored extension data. Exact-type
	/// checking works the same way as in the other Write methods.
	/// </summary>
	static void Write(protocolMap.PRT_SM_BBS_ARG extensibleObject, ProtoWriter writer)
	{
		if (extensibleObject.GetType() != typeof(protocolMap.PRT_SM_BBS_ARG))
			ThrowUnexpectedSubtype(typeof(protocolMap.PRT_SM_BBS_ARG), extensibleObject.GetType());
		// ResultSelLR is written even when 0, so field 1 is always present.
		Int32 value = extensibleObject.ResultSelLR;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(value, writer);
		// ResultWinMoney is unsigned and written with WriteUInt64. For example, 300 gives key 0x10
		// and then the varint bytes 0xAC 0x02 (low seven bits 0x2C plus the continuation bit, then
		// 300 >> 7 = 2).
		UInt64 valueA = extensibleObject.ResultWinMoney;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteUInt64(valueA, writer);
		// Unknown fields stored on the object are appended last, after both known fields.
		ProtoWriter.AppendExtensionData(extensibleObject, writer);
	}
}
