/*
 * Converts five protocolGlobal message argument types to and from the protobuf wire format using
 * protobuf-net's ProtoWriter and ProtoReader. CMD_REQ_WATERPOS_RELOAD_ARG has only a reader here;
 * the other four have both a writer and a reader. Each writer rejects subclasses and emits fields
 * in ascending field-number order. It skips most fields that hold default values, then appends any
 * extension data. Each reader loops over field headers and keeps unrecognised fields as extension
 * data. The field numbers a writer emits must match the case labels in the reader for the same
 * type.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoBufModelSerializer : TypeModel
{
	/// <summary>
	/// Populates obj if the caller passes an existing instance, or builds a new one when obj is
	/// null. A field that appears in the input overwrites the property. A field that is absent
	/// leaves the property with whatever value it already held.
	/// </summary>
	private static protocolGlobal.CMD_REQ_WATERPOS_RELOAD_ARG Read(protocolGlobal.CMD_REQ_WATERPOS_RELOAD_ARG obj, ProtoReader reader)
	{
		int field;
		// ReadFieldHeader returns 0 at the end of the message, which ends the loop.
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			// The instance is created lazily on the first field. NoteObject registers the new
			// instance with the reader before any of its fields are read.
			if (obj == null)
			{
				obj = new protocolGlobal.CMD_REQ_WATERPOS_RELOAD_ARG();
				ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				case 1:
					obj.GameType = reader.ReadInt32();
					break;
				case 2:
					obj.BetMoney = reader.ReadInt32();
					break;
				case 3:
					obj.AgentID = reader.ReadUInt32();
					break;
				case 4:
					obj.ReloadLevel = reader.ReadInt32();
					break;
				default:
					// Unrecognised field numbers are stored on the object through IExtensible
					// rather than discarded. For example, a field 5 arriving here is stored this
					// way.
					reader.AppendExtensionData((IExtensible)obj);
					break;
			}
		}
		// Input with no fields still returns a new, non-null instance rather than null.
		if (obj == null)
		{
			obj = new protocolGlobal.CMD_REQ_WATERPOS_RELOAD_ARG();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	private static void Write(protocolGlobal.CMD_SPIN_ARG obj, ProtoWriter writer)
	{
		// The exact-type check makes a subclass instance throw. Without it, only the base type's
		// fields would be written and the subclass data would be lost silently.
		if (obj.GetType() != typeof(protocolGlobal.CMD_SPIN_ARG))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(protocolGlobal.CMD_SPIN_ARG), obj.GetType());
		}
		// AgentID (field 1) is always written, even when it is 0. Every later field in this method
		// is skipped when it holds its default value.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(obj.AgentID, writer);
		// A skipped field produces no bytes at all. For example, AccID = 0 writes nothing for
		// field 2, and Read then leaves that property at the instance's existing or initial value.
		uint accId = obj.AccID;
		if (accId != 0u)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(accId, writer);
		}
		int betIndex = obj.BetIndex;
		if (betIndex != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(betIndex, writer);
		}
		double bigJpValue = obj.BigJpValue;
		// The test `!= 0d` treats -0.0 as zero, so negative zero is not written. NaN compares
		// unequal to 0, so NaN is written.
		if (bigJpValue != 0d)
		{
			// Doubles use the Fixed64 wire type, which is eight bytes. ReadDouble in the matching
			// Read expects that same encoding.
			ProtoWriter.WriteFieldHeader(4, WireType.Fixed64, writer);
			ProtoWriter.WriteDouble(bigJpValue, writer);
		}
		double smallJpValue = obj.SmallJpValue;
		if (smallJpValue != 0d)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Fixed64, writer);
			ProtoWriter.WriteDouble(smallJpValue, writer);
		}
		int betAddWp = obj.BetAddWP;
		if (betAddWp != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
			ProtoWriter.WriteInt32(betAddWp, writer);
		}
		bool hopeValuePayBack = obj.HopeValuePayBack;
		// A bool is written only when it is true. False produces no bytes.
		if (hopeValuePayBack)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(hopeValuePayBack, writer);
		}
		int vipLevel = obj.VipLevel;
		if (vipLevel != 0)
		{
			// VipLevel uses field 9; no field 8 is emitted. Read has no case 8 either, so a field
			// 8 arriving from another source lands in extension data.
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
			ProtoWriter.WriteInt32(vipLevel, writer);
		}
		int betLineNum = obj.BetLineNum;
		if (betLineNum != 0)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
			ProtoWriter.WriteInt32(betLineNum, writer);
		}
		// Extension data is written after all known fields. This lets unknown fields captured by
		// Read travel on when the object is re-serialized.
		ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
	}

	private static protocolGlobal.CMD_SPIN_ARG Read(protocolGlobal.CMD_SPIN_ARG obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new protocolGlobal.CMD_SPIN_ARG();
				ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				case 1:
					obj.AgentID = reader.ReadUInt32();
					break;
				case 2:
					obj.AccID = reader.ReadUInt32();
					break;
				case 3:
					obj.BetIndex = reader.ReadInt32();
					break;
				case 4:
					obj.BigJpValue = reader.ReadDouble();
					break;
				case 5:
					obj.SmallJpValue = reader.ReadDouble();
					break;
				case 6:
					obj.BetAddWP = reader.ReadInt32();
					break;
				case 7:
					obj.HopeValuePayBack = reader.ReadBoolean();
					break;
				case 9:
					obj.VipLevel = reader.ReadInt32();
					break;
				case 10:
					obj.BetLineNum = reader.ReadInt32();
					break;
				default:
					reader.AppendExtensionData((IExtensible)obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new protocolGlobal.CMD_SPIN_ARG();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// The field numbering differs from CMD_SPIN_ARG. GameType takes 3, so BetIndex moves to 4, the
	/// doubles to 5 and 6, BetAddWP to 7 and VipLevel to 8. HopeValuePayBack is not part of this
	/// type.
	/// </summary>
	private static void Write(protocolGlobal.CMD_SPIN_SLOT_ARG obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(protocolGlobal.CMD_SPIN_SLOT_ARG))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(protocolGlobal.CMD_SPIN_SLOT_ARG), obj.GetType());
		}
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(obj.AgentID, writer);
		uint accId = obj.AccID;
		if (accId != 0u)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(accId, writer);
		}
		int gameType = obj.GameType;
		if (gameType != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(gameType, writer);
		}
		int betIndex = obj.BetIndex;
		if (betIndex != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteInt32(betIndex, writer);
		}
		double bigJpValue = obj.BigJpValue;
		if (bigJpValue != 0d)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Fixed64, writer);
			ProtoWriter.WriteDouble(bigJpValue, writer);
		}
		double smallJpValue = obj.SmallJpValue;
		if (smallJpValue != 0d)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Fixed64, writer);
			ProtoWriter.WriteDouble(smallJpValue, writer);
		}
		int betAddWp = obj.BetAddWP;
		if (betAddWp != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
			ProtoWriter.WriteInt32(betAddWp, writer);
		}
		int vipLevel = obj.VipLevel;
		if (vipLevel != 0)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
			ProtoWriter.WriteInt32(vipLevel, writer);
		}
		int betLineNum = obj.BetLineNum;
		if (betLineNum != 0)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
			ProtoWriter.WriteInt32(betLineNum, writer);
		}
		// The four fill-rate doubles use fields 15 to 18; numbers 9 and 11 to 14 are unused. They
		// follow the same skip-when-zero rule as the other doubles.
		double bigJpFillWpRate = obj.BigJpFillWPRate;
		if (bigJpFillWpRate != 0d)
		{
			ProtoWriter.WriteFieldHeader(15, WireType.Fixed64, writer);
			ProtoWriter.WriteDouble(bigJpFillWpRate, writer);
		}
		double smallJpFillWpRate = obj.SmallJpFillWPRate;
		if (smallJpFillWpRate != 0d)
		{
			ProtoWriter.WriteFieldHeader(16, WireType.Fixed64, writer);
			ProtoWriter.WriteDouble(smallJpFillWpRate, writer);
		}
		double bigJpNextFillWpRate = obj.BigJpNextFillWPRate;
		if (bigJpNextFillWpRate != 0d)
		{
			ProtoWriter.WriteFieldHeader(17, WireType.Fixed64, writer);
			ProtoWriter.WriteDouble(bigJpNextFillWpRate, writer);
		}
		double smallJpNextFillWpRate = obj.SmallJpNextFillWPRate;
		if (smallJpNextFillWpRate != 0d)
		{
			ProtoWriter.WriteFieldHeader(18, WireType.Fixed64, writer);
			ProtoWriter.WriteDouble(smallJpNextFillWpRate, writer);
		}
		ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
	}

	private static protocolGlobal.CMD_SPIN_SLOT_ARG Read(protocolGlobal.CMD_SPIN_SLOT_ARG obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new protocolGlobal.CMD_SPIN_SLOT_ARG();
				ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				case 1:
					obj.AgentID = reader.ReadUInt32();
					break;
				case 2:
					obj.AccID = reader.ReadUInt32();
					break;
				case 3:
					obj.GameType = reader.ReadInt32();
					break;
				case 4:
					obj.BetIndex = reader.ReadInt32();
					break;
				case 5:
					obj.BigJpValue = reader.ReadDouble();
					break;
				case 6:
					obj.SmallJpValue = reader.ReadDouble();
					break;
				case 7:
					obj.BetAddWP = reader.ReadInt32();
					break;
				case 8:
					obj.VipLevel = reader.ReadInt32();
					break;
				case 10:
					obj.BetLineNum = reader.ReadInt32();
					break;
				case 15:
					obj.BigJpFillWPRate = reader.ReadDouble();
					break;
				case 16:
					obj.SmallJpFillWPRate = reader.ReadDouble();
					break;
				case 17:
					obj.BigJpNextFillWPRate = reader.ReadDouble();
					break;
				case 18:
					obj.SmallJpNextFillWPRate = reader.ReadDouble();
					break;
				default:
					reader.AppendExtensionData((IExtensible)obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new protocolGlobal.CMD_SPIN_SLOT_ARG();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// BetTotalNum occupies field 4, which pushes the jackpot doubles to 5 and 6 compared with
	/// CMD_SPIN_ARG.
	/// </summary>
	private static void Write(protocolGlobal.CMD_SPIN2_ARG obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(protocolGlobal.CMD_SPIN2_ARG))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(protocolGlobal.CMD_SPIN2_ARG), obj.GetType());
		}
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(obj.AgentID, writer);
		uint accId = obj.AccID;
		if (accId != 0u)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(accId, writer);
		}
		int betIndex = obj.BetIndex;
		if (betIndex != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(betIndex, writer);
		}
		int betTotalNum = obj.BetTotalNum;
		if (betTotalNum != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteInt32(betTotalNum, writer);
		}
		double bigJpValue = obj.BigJpValue;
		if (bigJpValue != 0d)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Fixed64, writer);
			ProtoWriter.WriteDouble(bigJpValue, writer);
		}
		double smallJpValue = obj.SmallJpValue;
		if (smallJpValue != 0d)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Fixed64, writer);
			ProtoWriter.WriteDouble(smallJpValue, writer);
		}
		int betAddWp = obj.BetAddWP;
		if (betAddWp != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
			ProtoWriter.WriteInt32(betAddWp, writer);
		}
		// BetNums is written unpacked: each element gets its own field-8 header. For example, [5,
		// 7] becomes two field-8 entries, while an empty list or a null list writes nothing.
		List<int> betNums = obj.BetNums;
		if (betNums != null)
		{
			foreach (int betNum in betNums)
			{
				ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
				ProtoWriter.WriteInt32(betNum, writer);
			}
		}
		int vipLevel = obj.VipLevel;
		if (vipLevel != 0)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
			ProtoWriter.WriteInt32(vipLevel, writer);
		}
		ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
	}

	private static protocolGlobal.CMD_SPIN2_ARG Read(protocolGlobal.CMD_SPIN2_ARG obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new protocolGlobal.CMD_SPIN2_ARG();
				ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				case 1:
					obj.AgentID = reader.ReadUInt32();
					break;
				case 2:
					obj.AccID = reader.ReadUInt32();
					break;
				case 3:
					obj.BetIndex = reader.ReadInt32();
					break;
				case 4:
					obj.BetTotalNum = reader.ReadInt32();
					break;
				case 5:
					obj.BigJpValue = reader.ReadDouble();
					break;
				case 6:
					obj.SmallJpValue = reader.ReadDouble();
					break;
				case 7:
					obj.BetAddWP = reader.ReadInt32();
					break;
				// The repeated field is accepted in both encodings, unpacked or packed.
				case 8:
				{
					// Values are appended to the object's existing list, or to a new list when the
					// property is null.
					List<int> betNums = obj.BetNums;
					if (betNums == null)
					{
						betNums = new List<int>();
					}
					// The unpacked form uses a Variant wire type. TryReadFieldHeader consumes the
					// next header only if it carries the same field number, so consecutive entries
					// such as 5 then 7 are read in one pass.
					if (reader.WireType != WireType.String)
					{
						int fieldNumber = reader.FieldNumber;
						do
						{
							betNums.Add(reader.ReadInt32());
						} while (reader.TryReadFieldHeader(fieldNumber));
					}
					else
					{
						// The packed form uses a length-delimited block, signalled by wire type
						// String. HasSubValue keeps returning true until the block's length is
						// used up. StartSubItem and EndSubItem must stay paired, or the reader's
						// position is left inside the block.
						SubItemToken token = ProtoReader.StartSubItem(reader);
						while (ProtoReader.HasSubValue(WireType.Variant, reader))
						{
							betNums.Add(reader.ReadInt32());
						}
						ProtoReader.EndSubItem(token, reader);
					}
					break;
				}
				case 9:
					obj.VipLevel = reader.ReadInt32();
					break;
				default:
					reader.AppendExtensionData((IExtensible)obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new protocolGlobal.CMD_SPIN2_ARG();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// Unlike the other writers, this one writes all three fields unconditionally, zero values
	/// included. Each value costs at least one byte plus its header.
	/// </summary>
	private static void Write(protocolGlobal.CMD_UPDATE_ONLINE_NUM_ARG obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(protocolGlobal.CMD_UPDATE_ONLINE_NUM_ARG))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(protocolGlobal.CMD_UPDATE_ONLINE_NUM_ARG), obj.GetType());
		}
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(obj.ServerSubID, writer);
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(obj.TotalPlayerNum, writer);
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(obj.TotalRobotNum, writer);
		ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
	}

	/// <summary>
	/// All three fields are read as unsigned 32-bit values, matching the WriteUInt32 calls above.
	/// Any other field number goes to extension data.
	/// </summary>
	private static protocolGlobal.CMD_UPDATE_ONLINE_NUM_ARG Read(protocolGlobal.CMD_UPDATE_ONLINE_NUM_ARG obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new protocolGlobal.CMD_UPDATE_ONLINE_NUM_ARG();
				ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				case 1:
					obj.ServerSubID = reader.ReadUInt32();
					break;
				case 2:
					obj.TotalPlayerNum = reader.ReadUInt32();
					break;
				case 3:
					obj.TotalRobotNum = reader.ReadUInt32();
					break;
				default:
					reader.AppendExtensionData((IExtensible)obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new protocolGlobal.CMD_UPDATE_ONLINE_NUM_ARG();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}
}
