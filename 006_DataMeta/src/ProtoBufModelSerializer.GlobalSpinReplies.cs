/*
 * Serializes and deserializes four message types and one enum with protobuf-net, as a static
 * Write/Read pair overloaded for each type. Write emits each property as a field header plus
 * value, and leaves out most properties that hold zero or false. It then appends any unknown
 * fields kept in the instance's extension data. Read loops over field headers until none remain,
 * creating the instance on the first field it sees, and sends unknown field numbers into extension
 * data so a later Write passes them on. Lists of nested messages are framed with
 * StartSubItem/EndSubItem and handled by the overload for the element type.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

public sealed partial class ProtoBufModelSerializer : TypeModel
{
	/// <summary>
	/// Writes the spin-result message's fields in ascending field order. A null instance fails at
	/// the first GetType call, so callers must pass a real object.
	/// </summary>
	private static void Write(protocolGlobal.CMD_UPDATE_SPIN_RESULT_ARG _inst, ProtoWriter writer)
	{
		// Requires the exact type, so a derived instance throws instead of being written with only
		// the base type's fields.
		if (_inst.GetType() != typeof(protocolGlobal.CMD_UPDATE_SPIN_RESULT_ARG))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(protocolGlobal.CMD_UPDATE_SPIN_RESULT_ARG), _inst.GetType());
		}
		// AccID is written even when it is 0, so field 1 appears in every encoding; for example,
		// AccID 0 gives the bytes 0x08 0x00, where 0x08 is (1 << 3) | Variant.
		uint accID = _inst.AccID;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(accID, writer);
		// From here on, a field is written only when it is non-zero or true. When the field is
		// absent, Read leaves the property at the constructor's value or at the value already on
		// the passed instance.
		int dateInt = _inst.DateInt;
		if (dateInt != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(dateInt, writer);
		}
		bool mainSpin = _inst.MainSpin;
		if (mainSpin)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(mainSpin, writer);
		}
		int gameType = _inst.GameType;
		if (gameType != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteInt32(gameType, writer);
		}
		int betMoney = _inst.BetMoney;
		if (betMoney != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteInt32(betMoney, writer);
		}
		int costMoney = _inst.CostMoney;
		if (costMoney != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
			ProtoWriter.WriteInt32(costMoney, writer);
		}
		// Doubles go out as Fixed64, which is always 8 bytes; the key for field 7 is (7 << 3) | 1
		// = 57. Negative zero compares equal to 0.0 and is skipped, while NaN is not equal to 0.0
		// and is written.
		double winMoney = _inst.WinMoney;
		if (winMoney != 0.0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Fixed64, writer);
			ProtoWriter.WriteDouble(winMoney, writer);
		}
		bool isRobot = _inst.IsRobot;
		if (isRobot)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(isRobot, writer);
		}
		// Unknown fields that Read stored on this instance are written after the known fields, so
		// data from a newer sender is passed on unchanged.
		ProtoWriter.AppendExtensionData((IExtensible)_inst, writer);
	}

	/// <summary>
	/// Fills _inst, or a new instance when _inst is null, from the current message or sub-item.
	/// Fields may arrive in any order, and a repeated scalar field overwrites the earlier value.
	/// </summary>
	private static protocolGlobal.CMD_UPDATE_SPIN_RESULT_ARG Read(protocolGlobal.CMD_UPDATE_SPIN_RESULT_ARG _inst, ProtoReader reader)
	{
		int num;
		// ReadFieldHeader returns 0 at the end of the message or sub-item, which ends the loop.
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				// The instance is created only when a field arrives, and NoteObject registers it
				// with the reader before any value is stored in it; every case repeats this guard.
				if (_inst == null)
				{
					protocolGlobal.CMD_UPDATE_SPIN_RESULT_ARG created = new protocolGlobal.CMD_UPDATE_SPIN_RESULT_ARG();
					ProtoReader.NoteObject(created, reader);
					_inst = created;
				}
				uint accID = reader.ReadUInt32();
				_inst.AccID = accID;
				continue;
			}
			case 2:
			{
				if (_inst == null)
				{
					protocolGlobal.CMD_UPDATE_SPIN_RESULT_ARG created = new protocolGlobal.CMD_UPDATE_SPIN_RESULT_ARG();
					ProtoReader.NoteObject(created, reader);
					_inst = created;
				}
				// ReadInt32 decodes the signed value from the varint; a negative number arrives as
				// a 10-byte varint.
				int dateInt = reader.ReadInt32();
				_inst.DateInt = dateInt;
				continue;
			}
			case 3:
			{
				if (_inst == null)
				{
					protocolGlobal.CMD_UPDATE_SPIN_RESULT_ARG created = new protocolGlobal.CMD_UPDATE_SPIN_RESULT_ARG();
					ProtoReader.NoteObject(created, reader);
					_inst = created;
				}
				bool mainSpin = reader.ReadBoolean();
				_inst.MainSpin = mainSpin;
				continue;
			}
			case 4:
			{
				if (_inst == null)
				{
					protocolGlobal.CMD_UPDATE_SPIN_RESULT_ARG created = new protocolGlobal.CMD_UPDATE_SPIN_RESULT_ARG();
					ProtoReader.NoteObject(created, reader);
					_inst = created;
				}
				int gameType = reader.ReadInt32();
				_inst.GameType = gameType;
				continue;
			}
			case 5:
			{
				if (_inst == null)
				{
					protocolGlobal.CMD_UPDATE_SPIN_RESULT_ARG created = new protocolGlobal.CMD_UPDATE_SPIN_RESULT_ARG();
					ProtoReader.NoteObject(created, reader);
					_inst = created;
				}
				int betMoney = reader.ReadInt32();
				_inst.BetMoney = betMoney;
				continue;
			}
			case 6:
			{
				if (_inst == null)
				{
					protocolGlobal.CMD_UPDATE_SPIN_RESULT_ARG created = new protocolGlobal.CMD_UPDATE_SPIN_RESULT_ARG();
					ProtoReader.NoteObject(created, reader);
					_inst = created;
				}
				int costMoney = reader.ReadInt32();
				_inst.CostMoney = costMoney;
				continue;
			}
			case 7:
			{
				if (_inst == null)
				{
					protocolGlobal.CMD_UPDATE_SPIN_RESULT_ARG created = new protocolGlobal.CMD_UPDATE_SPIN_RESULT_ARG();
					ProtoReader.NoteObject(created, reader);
					_inst = created;
				}
				double winMoney = reader.ReadDouble();
				_inst.WinMoney = winMoney;
				continue;
			}
			case 8:
			{
				if (_inst == null)
				{
					protocolGlobal.CMD_UPDATE_SPIN_RESULT_ARG created = new protocolGlobal.CMD_UPDATE_SPIN_RESULT_ARG();
					ProtoReader.NoteObject(created, reader);
					_inst = created;
				}
				bool isRobot = reader.ReadBoolean();
				_inst.IsRobot = isRobot;
				continue;
			}
			}
			// A field number outside 1 to 8 falls out of the switch; the loop only reaches this
			// point in that case, because every known case ends in continue.
			if (_inst == null)
			{
				protocolGlobal.CMD_UPDATE_SPIN_RESULT_ARG created = new protocolGlobal.CMD_UPDATE_SPIN_RESULT_ARG();
				ProtoReader.NoteObject(created, reader);
				_inst = created;
			}
			// Keeps the unread field's raw bytes on the instance so that Write can send them
			// again.
			reader.AppendExtensionData((IExtensible)_inst);
		}
		// An empty message still gives a new instance, so Read never returns null.
		if (_inst == null)
		{
			protocolGlobal.CMD_UPDATE_SPIN_RESULT_ARG created = new protocolGlobal.CMD_UPDATE_SPIN_RESULT_ARG();
			ProtoReader.NoteObject(created, reader);
			_inst = created;
		}
		return _inst;
	}

	/// <summary>
	/// Writes the enum under field number 1. Only the eight values listed are accepted; any other
	/// number cast to Prt goes to ThrowEnumException.
	/// </summary>
	private static void Write(protocolGlobal.Prt prt, ProtoWriter writer)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		switch ((int)prt)
		{
		case 1001:
			ProtoWriter.WriteInt32(1001, writer);
			break;
		case 1002:
			ProtoWriter.WriteInt32(1002, writer);
			break;
		case 1003:
			ProtoWriter.WriteInt32(1003, writer);
			break;
		case 1004:
			ProtoWriter.WriteInt32(1004, writer);
			break;
		case 1005:
			ProtoWriter.WriteInt32(1005, writer);
			break;
		case 1006:
			ProtoWriter.WriteInt32(1006, writer);
			break;
		case 1007:
			ProtoWriter.WriteInt32(1007, writer);
			break;
		case 2001:
			ProtoWriter.WriteInt32(2001, writer);
			break;
		default:
			ProtoWriter.ThrowEnumException(writer, prt);
			break;
		}
	}

	/// <summary>
	/// Reads only the value, so the caller must already have consumed the field header. An unlisted
	/// number such as 1500 is passed to ThrowEnumException.
	/// </summary>
	private static protocolGlobal.Prt Read(protocolGlobal.Prt prt, ProtoReader reader)
	{
		int num = reader.ReadInt32();
		switch (num)
		{
		case 1001:
			return (protocolGlobal.Prt)1001;
		case 1002:
			return (protocolGlobal.Prt)1002;
		case 1003:
			return (protocolGlobal.Prt)1003;
		case 1004:
			return (protocolGlobal.Prt)1004;
		case 1005:
			return (protocolGlobal.Prt)1005;
		case 1006:
			return (protocolGlobal.Prt)1006;
		case 1007:
			return (protocolGlobal.Prt)1007;
		case 2001:
			return (protocolGlobal.Prt)2001;
		default:
			reader.ThrowEnumException(typeof(protocolGlobal.Prt), num);
			return 0;
		}
	}

	/// <summary>
	/// Writes the open-history message. The four scalar fields are always written, zeros included,
	/// so Read sees them even when they hold defaults.
	/// </summary>
	private static void Write(protocolGlobal.PRT_OPEN_HISTORY_ARG _inst, ProtoWriter writer)
	{
		if (_inst.GetType() != typeof(protocolGlobal.PRT_OPEN_HISTORY_ARG))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(protocolGlobal.PRT_OPEN_HISTORY_ARG), _inst.GetType());
		}
		uint agentID = _inst.AgentID;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(agentID, writer);
		uint accID = _inst.AccID;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(accID, writer);
		int type = _inst.Type;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(type, writer);
		int lastID = _inst.LastID;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
		ProtoWriter.WriteInt32(lastID, writer);
		// Nothing is written for a null or empty list. Each element gets its own field 5 header
		// with key (5 << 3) | 2 = 42, so the list is not packed.
		List<protocol.OpenHistoryData> oHDatas = _inst.OHDatas;
		if (oHDatas != null)
		{
			foreach (protocol.OpenHistoryData current in oHDatas)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
				// StartSubItem sets up the length prefix for the length-delimited element, and
				// EndSubItem fills it in once the overload for OpenHistoryData has written the
				// element body.
				SubItemToken token = ProtoWriter.StartSubItem(current, writer);
				Write(current, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		ProtoWriter.AppendExtensionData((IExtensible)_inst, writer);
	}

	/// <summary>
	/// Reads the open-history message in the same lazy-creation pattern as the other Read
	/// overloads, with field 5 collected as a list of nested messages.
	/// </summary>
	private static protocolGlobal.PRT_OPEN_HISTORY_ARG Read(protocolGlobal.PRT_OPEN_HISTORY_ARG _inst, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (_inst == null)
				{
					protocolGlobal.PRT_OPEN_HISTORY_ARG created = new protocolGlobal.PRT_OPEN_HISTORY_ARG();
					ProtoReader.NoteObject(created, reader);
					_inst = created;
				}
				uint agentID = reader.ReadUInt32();
				_inst.AgentID = agentID;
				continue;
			}
			case 2:
			{
				if (_inst == null)
				{
					protocolGlobal.PRT_OPEN_HISTORY_ARG created = new protocolGlobal.PRT_OPEN_HISTORY_ARG();
					ProtoReader.NoteObject(created, reader);
					_inst = created;
				}
				uint accID = reader.ReadUInt32();
				_inst.AccID = accID;
				continue;
			}
			case 3:
			{
				if (_inst == null)
				{
					protocolGlobal.PRT_OPEN_HISTORY_ARG created = new protocolGlobal.PRT_OPEN_HISTORY_ARG();
					ProtoReader.NoteObject(created, reader);
					_inst = created;
				}
				int type = reader.ReadInt32();
				_inst.Type = type;
				continue;
			}
			case 4:
			{
				if (_inst == null)
				{
					protocolGlobal.PRT_OPEN_HISTORY_ARG created = new protocolGlobal.PRT_OPEN_HISTORY_ARG();
					ProtoReader.NoteObject(created, reader);
					_inst = created;
				}
				int lastID = reader.ReadInt32();
				_inst.LastID = lastID;
				continue;
			}
			case 5:
			{
				if (_inst == null)
				{
					protocolGlobal.PRT_OPEN_HISTORY_ARG created = new protocolGlobal.PRT_OPEN_HISTORY_ARG();
					ProtoReader.NoteObject(created, reader);
					_inst = created;
				}
				// Items are added to the list object that the property returns.
				List<protocol.OpenHistoryData> oHDatas = _inst.OHDatas;
				if (oHDatas == null)
				{
					oHDatas = new List<protocol.OpenHistoryData>();
				}
				// The current field number is saved so that TryReadFieldHeader can keep reading
				// back-to-back field 5 elements without a trip around the outer loop. If another
				// field comes between them, the outer switch reaches case 5 again.
				int fieldNumber = reader.FieldNumber;
				do
				{
					SubItemToken token = ProtoReader.StartSubItem(reader);
					// Passing null makes the element overload create a new element for each entry.
					// The token brackets the read so the element's inner loop stops at its own
					// length.
					protocol.OpenHistoryData item = Read((protocol.OpenHistoryData)null, reader);
					ProtoReader.EndSubItem(token, reader);
					oHDatas.Add(item);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
				continue;
			}
			}
			if (_inst == null)
			{
				protocolGlobal.PRT_OPEN_HISTORY_ARG created = new protocolGlobal.PRT_OPEN_HISTORY_ARG();
				ProtoReader.NoteObject(created, reader);
				_inst = created;
			}
			reader.AppendExtensionData((IExtensible)_inst);
		}
		if (_inst == null)
		{
			protocolGlobal.PRT_OPEN_HISTORY_ARG created = new protocolGlobal.PRT_OPEN_HISTORY_ARG();
			ProtoReader.NoteObject(created, reader);
			_inst = created;
		}
		return _inst;
	}

	/// <summary>
	/// Writes the spin message. Only AgentID is always written; every other scalar is left out when
	/// it is zero or false.
	/// </summary>
	private static void Write(protocolGlobal.PRT_SPIN_ARG _inst, ProtoWriter writer)
	{
		if (_inst.GetType() != typeof(protocolGlobal.PRT_SPIN_ARG))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(protocolGlobal.PRT_SPIN_ARG), _inst.GetType());
		}
		uint agentID = _inst.AgentID;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(agentID, writer);
		int betIndex = _inst.BetIndex;
		if (betIndex != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(betIndex, writer);
		}
		double betRewardMoney = _inst.BetRewardMoney;
		if (betRewardMoney != 0.0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Fixed64, writer);
			ProtoWriter.WriteDouble(betRewardMoney, writer);
		}
		int betRewardOdds = _inst.BetRewardOdds;
		if (betRewardOdds != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteInt32(betRewardOdds, writer);
		}
		// The flag and the raw ID are written independently, each only when it is true or
		// non-zero. Reading one of them never sets the other.
		bool haveBetRewardPatternRawID = _inst.HaveBetRewardPatternRawID;
		if (haveBetRewardPatternRawID)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(haveBetRewardPatternRawID, writer);
		}
		// The ulong goes out as an unsigned varint, so large IDs take up to 10 bytes.
		ulong betRewardPatternRawID = _inst.BetRewardPatternRawID;
		if (betRewardPatternRawID != 0L)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
			ProtoWriter.WriteUInt64(betRewardPatternRawID, writer);
		}
		int rewardEffType = _inst.RewardEffType;
		if (rewardEffType != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
			ProtoWriter.WriteInt32(rewardEffType, writer);
		}
		int rewardEffExtValue = _inst.RewardEffExtValue;
		if (rewardEffExtValue != 0)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
			ProtoWriter.WriteInt32(rewardEffExtValue, writer);
		}
		// Each CRedirectWP goes under its own field 9 header as a length-delimited sub-item, with
		// key (9 << 3) | 2 = 74.
		List<protocolGlobal.PRT_SPIN_ARG.CRedirectWP> redirectWP = _inst.RedirectWP;
		if (redirectWP != null)
		{
			foreach (protocolGlobal.PRT_SPIN_ARG.CRedirectWP current in redirectWP)
			{
				ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(current, writer);
				Write(current, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		// Fields 10, 11 and 13 are doubles written as Fixed64. Field 13's key, (13 << 3) | 1 =
		// 105, is still one byte because it is below 128.
		double bigJpAddValue = _inst.BigJpAddValue;
		if (bigJpAddValue != 0.0)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.Fixed64, writer);
			ProtoWriter.WriteDouble(bigJpAddValue, writer);
		}
		double smallJpAddValue = _inst.SmallJpAddValue;
		if (smallJpAddValue != 0.0)
		{
			ProtoWriter.WriteFieldHeader(11, WireType.Fixed64, writer);
			ProtoWriter.WriteDouble(smallJpAddValue, writer);
		}
		int betAddWP = _inst.BetAddWP;
		if (betAddWP != 0)
		{
			ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
			ProtoWriter.WriteInt32(betAddWP, writer);
		}
		double hopeValuePayBackTotalMoney = _inst.HopeValuePayBackTotalMoney;
		if (hopeValuePayBackTotalMoney != 0.0)
		{
			ProtoWriter.WriteFieldHeader(13, WireType.Fixed64, writer);
			ProtoWriter.WriteDouble(hopeValuePayBackTotalMoney, writer);
		}
		ProtoWriter.AppendExtensionData((IExtensible)_inst, writer);
	}

	/// <summary>
	/// Reads the spin message field by field. Absent fields keep the values already on the
	/// instance, or the constructor's values, and numbers above 13 go to extension data.
	/// </summary>
	private static protocolGlobal.PRT_SPIN_ARG Read(protocolGlobal.PRT_SPIN_ARG _inst, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (_inst == null)
				{
					protocolGlobal.PRT_SPIN_ARG created = new protocolGlobal.PRT_SPIN_ARG();
					ProtoReader.NoteObject(created, reader);
					_inst = created;
				}
				uint agentID = reader.ReadUInt32();
				_inst.AgentID = agentID;
				continue;
			}
			case 2:
			{
				if (_inst == null)
				{
					protocolGlobal.PRT_SPIN_ARG created = new protocolGlobal.PRT_SPIN_ARG();
					ProtoReader.NoteObject(created, reader);
					_inst = created;
				}
				int betIndex = reader.ReadInt32();
				_inst.BetIndex = betIndex;
				continue;
			}
			case 3:
			{
				if (_inst == null)
				{
					protocolGlobal.PRT_SPIN_ARG created = new protocolGlobal.PRT_SPIN_ARG();
					ProtoReader.NoteObject(created, reader);
					_inst = created;
				}
				double betRewardMoney = reader.ReadDouble();
				_inst.BetRewardMoney = betRewardMoney;
				continue;
			}
			case 4:
			{
				if (_inst == null)
				{
					protocolGlobal.PRT_SPIN_ARG created = new protocolGlobal.PRT_SPIN_ARG();
					ProtoReader.NoteObject(created, reader);
					_inst = created;
				}
				int betRewardOdds = reader.ReadInt32();
				_inst.BetRewardOdds = betRewardOdds;
				continue;
			}
			case 5:
			{
				if (_inst == null)
				{
					protocolGlobal.PRT_SPIN_ARG created = new protocolGlobal.PRT_SPIN_ARG();
					ProtoReader.NoteObject(created, reader);
					_inst = created;
				}
				bool haveBetRewardPatternRawID = reader.ReadBoolean();
				_inst.HaveBetRewardPatternRawID = haveBetRewardPatternRawID;
				continue;
			}
			case 6:
			{
				if (_inst == null)
				{
					protocolGlobal.PRT_SPIN_ARG created = new protocolGlobal.PRT_SPIN_ARG();
					ProtoReader.NoteObject(created, reader);
					_inst = created;
				}
				ulong betRewardPatternRawID = reader.ReadUInt64();
				_inst.BetRewardPatternRawID = betRewardPatternRawID;
				continue;
			}
			case 7:
			{
				if (_inst == null)
				{
					protocolGlobal.PRT_SPIN_ARG created = new protocolGlobal.PRT_SPIN_ARG();
					ProtoReader.NoteObject(created, reader);
					_inst = created;
				}
				int rewardEffType = reader.ReadInt32();
				_inst.RewardEffType = rewardEffType;
				continue;
			}
			case 8:
			{
				if (_inst == null)
				{
					protocolGlobal.PRT_SPIN_ARG created = new protocolGlobal.PRT_SPIN_ARG();
					ProtoReader.NoteObject(created, reader);
					_inst = created;
				}
				int rewardEffExtValue = reader.ReadInt32();
				_inst.RewardEffExtValue = rewardEffExtValue;
				continue;
			}
			case 9:
			{
				if (_inst == null)
				{
					protocolGlobal.PRT_SPIN_ARG created = new protocolGlobal.PRT_SPIN_ARG();
					ProtoReader.NoteObject(created, reader);
					_inst = created;
				}
				// Elements are added to the list object that the RedirectWP property returns,
				// using the same back-to-back reading as the open-history list.
				List<protocolGlobal.PRT_SPIN_ARG.CRedirectWP> redirectWP = _inst.RedirectWP;
				if (redirectWP == null)
				{
					redirectWP = new List<protocolGlobal.PRT_SPIN_ARG.CRedirectWP>();
				}
				int fieldNumber = reader.FieldNumber;
				do
				{
					SubItemToken token = ProtoReader.StartSubItem(reader);
					protocolGlobal.PRT_SPIN_ARG.CRedirectWP item = Read((protocolGlobal.PRT_SPIN_ARG.CRedirectWP)null, reader);
					ProtoReader.EndSubItem(token, reader);
					redirectWP.Add(item);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
				continue;
			}
			case 10:
			{
				if (_inst == null)
				{
					protocolGlobal.PRT_SPIN_ARG created = new protocolGlobal.PRT_SPIN_ARG();
					ProtoReader.NoteObject(created, reader);
					_inst = created;
				}
				double bigJpAddValue = reader.ReadDouble();
				_inst.BigJpAddValue = bigJpAddValue;
				continue;
			}
			case 11:
			{
				if (_inst == null)
				{
					protocolGlobal.PRT_SPIN_ARG created = new protocolGlobal.PRT_SPIN_ARG();
					ProtoReader.NoteObject(created, reader);
					_inst = created;
				}
				double smallJpAddValue = reader.ReadDouble();
				_inst.SmallJpAddValue = smallJpAddValue;
				continue;
			}
			case 12:
			{
				if (_inst == null)
				{
					protocolGlobal.PRT_SPIN_ARG created = new protocolGlobal.PRT_SPIN_ARG();
					ProtoReader.NoteObject(created, reader);
					_inst = created;
				}
				int betAddWP = reader.ReadInt32();
				_inst.BetAddWP = betAddWP;
				continue;
			}
			case 13:
			{
				if (_inst == null)
				{
					protocolGlobal.PRT_SPIN_ARG created = new protocolGlobal.PRT_SPIN_ARG();
					ProtoReader.NoteObject(created, reader);
					_inst = created;
				}
				double hopeValuePayBackTotalMoney = reader.ReadDouble();
				_inst.HopeValuePayBackTotalMoney = hopeValuePayBackTotalMoney;
				continue;
			}
			}
			if (_inst == null)
			{
				protocolGlobal.PRT_SPIN_ARG created = new protocolGlobal.PRT_SPIN_ARG();
				ProtoReader.NoteObject(created, reader);
				_inst = created;
			}
			reader.AppendExtensionData((IExtensible)_inst);
		}
		if (_inst == null)
		{
			protocolGlobal.PRT_SPIN_ARG created = new protocolGlobal.PRT_SPIN_ARG();
			ProtoReader.NoteObject(created, reader);
			_inst = created;
		}
		return _inst;
	}

	/// <summary>
	/// Writes one redirect entry. All three fields are always written, so even the smallest entry
	/// takes six bytes: for Group 1, ID 2 and Odds 3 the bytes are 08 01 10 02 18 03.
	/// </summary>
	private static void Write(protocolGlobal.PRT_SPIN_ARG.CRedirectWP _inst, ProtoWriter writer)
	{
		if (_inst.GetType() != typeof(protocolGlobal.PRT_SPIN_ARG.CRedirectWP))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(protocolGlobal.PRT_SPIN_ARG.CRedirectWP), _inst.GetType());
		}
		int group = _inst.Group;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(group, writer);
		int iD = _inst.ID;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(iD, writer);
		int odds = _inst.Odds;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(odds, writer);
		ProtoWriter.AppendExtensionData((IExtensible)_inst, writer);
	}

	/// <summary>
	/// The list loop in the spin Read calls this with null, so each element is created on its first
	/// field. An empty sub-item still returns a new default element.
	/// </summary>
	private static protocolGlobal.PRT_SPIN_ARG.CRedirectWP Read(protocolGlobal.PRT_SPIN_ARG.CRedirectWP _inst, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (_inst == null)
				{
					protocolGlobal.PRT_SPIN_ARG.CRedirectWP created = new protocolGlobal.PRT_SPIN_ARG.CRedirectWP();
					ProtoReader.NoteObject(created, reader);
					_inst = created;
				}
				int group = reader.ReadInt32();
				_inst.Group = group;
				continue;
			}
			case 2:
			{
				if (_inst == null)
				{
					protocolGlobal.PRT_SPIN_ARG.CRedirectWP created = new protocolGlobal.PRT_SPIN_ARG.CRedirectWP();
					ProtoReader.NoteObject(created, reader);
					_inst = created;
				}
				int iD = reader.ReadInt32();
				_inst.ID = iD;
				continue;
			}
			case 3:
			{
				if (_inst == null)
				{
					protocolGlobal.PRT_SPIN_ARG.CRedirectWP created = new protocolGlobal.PRT_SPIN_ARG.CRedirectWP();
					ProtoReader.NoteObject(created, reader);
					_inst = created;
				}
				int odds = reader.ReadInt32();
				_inst.Odds = odds;
				continue;
			}
			}
			// A field number other than 1 to 3 is stored as extension data on the element.
			if (_inst == null)
			{
				protocolGlobal.PRT_SPIN_ARG.CRedirectWP created = new protocolGlobal.PRT_SPIN_ARG.CRedirectWP();
				ProtoReader.NoteObject(created, reader);
				_inst = created;
			}
			reader.AppendExtensionData((IExtensible)_inst);
		}
		if (_inst == null)
		{
			protocolGlobal.PRT_SPIN_ARG.CRedirectWP created = new protocolGlobal.PRT_SPIN_ARG.CRedirectWP();
			ProtoReader.NoteObject(created, reader);
			_inst = created;
		}
		return _inst;
	}
}
