/*
 * Converts the jackpot, water-position, change-bet and free-machine message classes and the
 * Version, BonusType and Cmd enums to and from the protobuf wire format, as members of a
 * protobuf-net TypeModel. Each Read loops over field headers, creates the instance the first time
 * a field arrives or at the end, registers it with NoteObject, and stores the value by field
 * number. Field numbers the Read does not recognise are kept as extension data. Each Write rejects
 * subclasses, writes fields in field-number order, nests child messages between StartSubItem and
 * EndSubItem, and appends extension data last. Enum writers emit a field-1 varint, and enum
 * readers map that integer back.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using protocolGlobal;
using protocolMap;
using PRT_WATERPOS_DATA_ARG = protocolGlobal.PRT_WATERPOS_DATA_ARG;
using Version = protocolGlobal.Version;
using Cmd = protocolMap.Cmd;

public sealed partial class ProtoBufModelSerializer : TypeModel
{
	/// <summary>
	/// Field 1 is BigJP and field 2 is SmallJP, both doubles. If the stream holds neither field,
	/// the result is a new default instance. A non-null instance passed in is filled in place, so
	/// fields that are absent keep their previous values.
	/// </summary>
	private static PRT_UPDATE_JP_MAX_ARG Read(PRT_UPDATE_JP_MAX_ARG instance, ProtoReader source)
	{
		int num;
		// ReadFieldHeader returns 0 at the end of the message or sub-item, which ends the loop.
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					// Creating the instance lazily lets a caller pass null and still get an object
					// back, even when the only fields present are unknown ones.
					if (instance == null)
					{
						instance = new PRT_UPDATE_JP_MAX_ARG();
						ProtoReader.NoteObject(instance, source);
					}
					// Unknown fields are stored on the instance rather than dropped. The matching
					// Write can then emit them again with AppendExtensionData.
					source.AppendExtensionData(instance);
				}
				else
				{
					if (instance == null)
					{
						instance = new PRT_UPDATE_JP_MAX_ARG();
						ProtoReader.NoteObject(instance, source);
					}
					instance.SmallJP = source.ReadDouble();
				}
			}
			else
			{
				if (instance == null)
				{
					instance = new PRT_UPDATE_JP_MAX_ARG();
					ProtoReader.NoteObject(instance, source);
				}
				instance.BigJP = source.ReadDouble();
			}
		}
		// An empty message reaches this point with instance still null, so it still returns a
		// non-null object.
		if (instance == null)
		{
			instance = new PRT_UPDATE_JP_MAX_ARG();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// GameType, BetMoney and AgentID are written even when they are zero. CWaterPosData's writer
	/// skips its zero values.
	/// </summary>
	private static void Write(PRT_WATERPOS_DATA_ARG instance, ProtoWriter dest)
	{
		// Only the exact type is accepted. A derived instance is rejected here before any bytes
		// are written.
		if (instance.GetType() != typeof(PRT_WATERPOS_DATA_ARG))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(PRT_WATERPOS_DATA_ARG), instance.GetType());
		}
		int gameType = instance.GameType;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(gameType, dest);
		int betMoney = instance.BetMoney;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(betMoney, dest);
		uint agentID = instance.AgentID;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(agentID, dest);
		// When the list is null, field 4 is left out. An empty list also writes nothing, so the
		// reader cannot tell the two apart.
		if (instance.WaterPosDatas != null)
		{
			List<PRT_WATERPOS_DATA_ARG.CWaterPosData> waterPosDatas = instance.WaterPosDatas;
			foreach (PRT_WATERPOS_DATA_ARG.CWaterPosData obj in waterPosDatas)
			{
				// Each element is its own length-delimited field-4 entry. StartSubItem and
				// EndSubItem frame the nested CWaterPosData bytes, so the token must be closed
				// after the child Write.
				ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(obj, dest);
				ProtoBufModelSerializer.Write(obj, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
		// Extension data collected by an earlier Read is written after the known fields.
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Field 1 is GameType, field 2 is BetMoney, field 3 is AgentID, and field 4 is the repeated
	/// CWaterPosData. Any other field number goes to extension data.
	/// </summary>
	private static PRT_WATERPOS_DATA_ARG Read(PRT_WATERPOS_DATA_ARG instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						if (num != 4)
						{
							if (instance == null)
							{
								instance = new PRT_WATERPOS_DATA_ARG();
								ProtoReader.NoteObject(instance, source);
							}
							source.AppendExtensionData(instance);
						}
						else
						{
							if (instance == null)
							{
								instance = new PRT_WATERPOS_DATA_ARG();
								ProtoReader.NoteObject(instance, source);
							}
							List<PRT_WATERPOS_DATA_ARG.CWaterPosData> waterPosDatas = instance.WaterPosDatas;
							if (waterPosDatas == null)
							{
								waterPosDatas = new List<PRT_WATERPOS_DATA_ARG.CWaterPosData>();
							}
							// The current field number is kept so the loop below can consume a run
							// of consecutive field-4 entries in one pass.
							int fieldNumber = source.FieldNumber;
							// For example, three field-4 entries in a row give three iterations:
							// TryReadFieldHeader(4) succeeds twice and then fails at the next
							// different field or at the end. A later non-adjacent field-4 entry
							// re-enters this branch.
							do
							{
								List<PRT_WATERPOS_DATA_ARG.CWaterPosData> list = waterPosDatas;
								// Each entry is length-delimited. The child Read must run between
								// StartSubItem and EndSubItem so it stops at the entry's end.
								SubItemToken token = ProtoReader.StartSubItem(source);
								// Passing null makes the child Read build a fresh CWaterPosData
								// for each entry.
								PRT_WATERPOS_DATA_ARG.CWaterPosData item = ProtoBufModelSerializer.Read((PRT_WATERPOS_DATA_ARG.CWaterPosData)null, source);
								ProtoReader.EndSubItem(token, source);
								list.Add(item);
							}
							while (source.TryReadFieldHeader(fieldNumber));
						}
					}
					else
					{
						if (instance == null)
						{
							instance = new PRT_WATERPOS_DATA_ARG();
							ProtoReader.NoteObject(instance, source);
						}
						instance.AgentID = source.ReadUInt32();
					}
				}
				else
				{
					if (instance == null)
					{
						instance = new PRT_WATERPOS_DATA_ARG();
						ProtoReader.NoteObject(instance, source);
					}
					instance.BetMoney = source.ReadInt32();
				}
			}
			else
			{
				if (instance == null)
				{
					instance = new PRT_WATERPOS_DATA_ARG();
					ProtoReader.NoteObject(instance, source);
				}
				instance.GameType = source.ReadInt32();
			}
		}
		if (instance == null)
		{
			instance = new PRT_WATERPOS_DATA_ARG();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// Zero numbers and a null Name are not written, so a default-valued item encodes as just its
	/// extension data. For example, CurPos 0.0 and Type 5 produce only the field-4 varint 5.
	/// </summary>
	private static void Write(PRT_WATERPOS_DATA_ARG.CWaterPosData instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(PRT_WATERPOS_DATA_ARG.CWaterPosData))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(PRT_WATERPOS_DATA_ARG.CWaterPosData), instance.GetType());
		}
		string name = instance.Name;
		if (name != null)
		{
			// Name is field 1, length-delimited.
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			ProtoWriter.WriteString(name, dest);
		}
		double curPos = instance.CurPos;
		if (curPos != 0.0)
		{
			// CurPos and OpenPos are doubles, written as 8-byte Fixed64 values.
			ProtoWriter.WriteFieldHeader(2, WireType.Fixed64, dest);
			ProtoWriter.WriteDouble(curPos, dest);
		}
		double openPos = instance.OpenPos;
		if (openPos != 0.0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Fixed64, dest);
			ProtoWriter.WriteDouble(openPos, dest);
		}
		int type = instance.Type;
		if (type != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt32(type, dest);
		}
		int currRankLevel = instance.CurrRankLevel;
		if (currRankLevel != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteInt32(currRankLevel, dest);
		}
		// WPRank is written unpacked. Each double gets its own field-6 header, so a list of three
		// values produces three headers and 24 bytes of data.
		if (instance.WPRank != null)
		{
			List<double> wprank = instance.WPRank;
			foreach (double num in wprank)
			{
				ProtoWriter.WriteFieldHeader(6, WireType.Fixed64, dest);
				ProtoWriter.WriteDouble(num, dest);
			}
		}
		// DataID is field 7 and is omitted when zero.
		int dataID = instance.DataID;
		if (dataID != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
			ProtoWriter.WriteInt32(dataID, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Fields 1 to 7 map to Name, CurPos, OpenPos, Type, CurrRankLevel, WPRank and DataID in that
	/// order. Fields missing from the stream keep whatever the instance already holds, or their
	/// defaults when a new instance is created.
	/// </summary>
	private static PRT_WATERPOS_DATA_ARG.CWaterPosData Read(PRT_WATERPOS_DATA_ARG.CWaterPosData instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						if (num != 4)
						{
							if (num != 5)
							{
								if (num != 6)
								{
									if (num != 7)
									{
										if (instance == null)
										{
											instance = new PRT_WATERPOS_DATA_ARG.CWaterPosData();
											ProtoReader.NoteObject(instance, source);
										}
										source.AppendExtensionData(instance);
									}
									else
									{
										if (instance == null)
										{
											instance = new PRT_WATERPOS_DATA_ARG.CWaterPosData();
											ProtoReader.NoteObject(instance, source);
										}
										instance.DataID = source.ReadInt32();
									}
								}
								else
								{
									if (instance == null)
									{
										instance = new PRT_WATERPOS_DATA_ARG.CWaterPosData();
										ProtoReader.NoteObject(instance, source);
									}
									// Values are appended to the existing WPRank list when there
									// is one.
									List<double> wprank = instance.WPRank;
									if (wprank == null)
									{
										wprank = new List<double>();
									}
									// Field 6 may arrive unpacked, as one Fixed64 per header, or
									// packed, as a single length-delimited block of doubles. The
									// wire type chooses the branch, so both encodings decode to
									// the same list.
									if (source.WireType != WireType.String)
									{
										int fieldNumber = source.FieldNumber;
										// In the unpacked case, adjacent field-6 entries are read
										// in one run. For example, three headers give three Adds.
										do
										{
											wprank.Add(source.ReadDouble());
										}
										while (source.TryReadFieldHeader(fieldNumber));
									}
									else
									{
										// In the packed case, HasSubValue keeps returning true
										// while bytes remain in the block. A 24-byte block yields
										// three doubles.
										SubItemToken token = ProtoReader.StartSubItem(source);
										while (ProtoReader.HasSubValue(WireType.Fixed64, source))
										{
											wprank.Add(source.ReadDouble());
										}
										ProtoReader.EndSubItem(token, source);
									}
								}
							}
							else
							{
								if (instance == null)
								{
									instance = new PRT_WATERPOS_DATA_ARG.CWaterPosData();
									ProtoReader.NoteObject(instance, source);
								}
								instance.CurrRankLevel = source.ReadInt32();
							}
						}
						else
						{
							if (instance == null)
							{
								instance = new PRT_WATERPOS_DATA_ARG.CWaterPosData();
								ProtoReader.NoteObject(instance, source);
							}
							instance.Type = source.ReadInt32();
						}
					}
					else
					{
						if (instance == null)
						{
							instance = new PRT_WATERPOS_DATA_ARG.CWaterPosData();
							ProtoReader.NoteObject(instance, source);
						}
						instance.OpenPos = source.ReadDouble();
					}
				}
				else
				{
					if (instance == null)
					{
						instance = new PRT_WATERPOS_DATA_ARG.CWaterPosData();
						ProtoReader.NoteObject(instance, source);
					}
					instance.CurPos = source.ReadDouble();
				}
			}
			else
			{
				if (instance == null)
				{
					instance = new PRT_WATERPOS_DATA_ARG.CWaterPosData();
					ProtoReader.NoteObject(instance, source);
				}
				// Name is assigned only when the read string is non-null, so an existing Name is
				// not overwritten with null.
				string name = source.ReadString();
				if (name != null)
				{
					instance.Name = name;
				}
			}
		}
		if (instance == null)
		{
			instance = new PRT_WATERPOS_DATA_ARG.CWaterPosData();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// The enum is written as field 1, then the mapped integer: Major becomes 1 and Minor becomes
	/// 0. Any other value goes to ThrowEnumException, after the header has already been written.
	/// </summary>
	private static void Write(Version data, ProtoWriter dest)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		switch (data)
		{
		case Version.Major:
			ProtoWriter.WriteInt32(1, dest);
			break;
		case Version.Minor:
			ProtoWriter.WriteInt32(0, dest);
			break;
		default:
			ProtoWriter.ThrowEnumException(dest, data);
			break;
		}
	}

	/// <summary>
	/// This is the inverse of the Version writer: 0 reads as Minor and 1 reads as Major. Any other
	/// integer goes to ThrowEnumException. The value parameter is not used.
	/// </summary>
	private static Version Read(Version value, ProtoReader source)
	{
		// The default is only a starting value. Every accepted input overwrites it.
		Version result = default(Version);
		int num = source.ReadInt32();
		if (num != 0)
		{
			if (num == 1)
			{
				result = Version.Major;
			}
			else
			{
				source.ThrowEnumException(typeof(Version), num);
			}
		}
		else
		{
			result = Version.Minor;
		}
		return result;
	}

	/// <summary>
	/// The wire integers run 1 to 7 in declaration order, for example MONEY becomes 6. No member
	/// maps to 0.
	/// </summary>
	private static void Write(BonusType data, ProtoWriter dest)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		switch (data)
		{
		case BonusType.TIME_REWARD:
			ProtoWriter.WriteInt32(1, dest);
			break;
		case BonusType.RETURN:
			ProtoWriter.WriteInt32(2, dest);
			break;
		case BonusType.LEACERBOARD:
			ProtoWriter.WriteInt32(3, dest);
			break;
		case BonusType.FREE_POINTS:
			ProtoWriter.WriteInt32(4, dest);
			break;
		case BonusType.POINTS:
			ProtoWriter.WriteInt32(5, dest);
			break;
		case BonusType.MONEY:
			ProtoWriter.WriteInt32(6, dest);
			break;
		case BonusType.LUCKY_WHEEL:
			ProtoWriter.WriteInt32(7, dest);
			break;
		default:
			ProtoWriter.ThrowEnumException(dest, data);
			break;
		}
	}

	/// <summary>
	/// Inputs 1 to 7 map back to the same members the writer uses. Anything else, including 0, goes
	/// to ThrowEnumException.
	/// </summary>
	private static BonusType Read(BonusType value, ProtoReader source)
	{
		BonusType result = default(BonusType);
		int num = source.ReadInt32();
		switch (num)
		{
		case 1:
			result = BonusType.TIME_REWARD;
			break;
		case 2:
			result = BonusType.RETURN;
			break;
		case 3:
			result = BonusType.LEACERBOARD;
			break;
		case 4:
			result = BonusType.FREE_POINTS;
			break;
		case 5:
			result = BonusType.POINTS;
			break;
		case 6:
			result = BonusType.MONEY;
			break;
		case 7:
			result = BonusType.LUCKY_WHEEL;
			break;
		default:
			source.ThrowEnumException(typeof(BonusType), num);
			break;
		}
		return result;
	}

	/// <summary>
	/// Each Cmd member is written as the explicit integer listed here. The codes are grouped by
	/// range rather than running contiguously, for example CMD_REQ_WATERPOS_DATA is 2001 and
	/// CMD_PING_RET is 3000. The Read below must list the same pairs for a value to round-trip.
	/// </summary>
	private static void Write(Cmd data, ProtoWriter dest)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		switch (data)
		{
		case Cmd.CMD_SPIN1:
			ProtoWriter.WriteInt32(1001, dest);
			break;
		case Cmd.CMD_CHANGE_ROOM:
			ProtoWriter.WriteInt32(1002, dest);
			break;
		case Cmd.CMD_CHANGE_MACHINE:
			ProtoWriter.WriteInt32(1003, dest);
			break;
		case Cmd.CMD_CHANGE_KEEP:
			ProtoWriter.WriteInt32(1004, dest);
			break;
		case Cmd.CMD_CHANGE_BET:
			ProtoWriter.WriteInt32(1005, dest);
			break;
		case Cmd.CMD_REQ_MACHINE_INFO:
			ProtoWriter.WriteInt32(1006, dest);
			break;
		case Cmd.CMD_CHANGE_FREE_MACHINE:
			ProtoWriter.WriteInt32(1007, dest);
			break;
		case Cmd.CMD_CHANGE_NAME:
			ProtoWriter.WriteInt32(1008, dest);
			break;
		case Cmd.CMD_GET_BONUS:
			ProtoWriter.WriteInt32(1009, dest);
			break;
		case Cmd.CMD_GET_DAILY_BONUS:
			ProtoWriter.WriteInt32(1010, dest);
			break;
		case Cmd.CMD_GET_OPEN_HISTORY:
			ProtoWriter.WriteInt32(1011, dest);
			break;
		case Cmd.CMD_GET_LEADERBOARD:
			ProtoWriter.WriteInt32(1012, dest);
			break;
		case Cmd.CMD_GET_LEADERBOARD_BONUS:
			ProtoWriter.WriteInt32(1013, dest);
			break;
		case Cmd.CMD_REQ_KEEP:
			ProtoWriter.WriteInt32(1014, dest);
			break;
		case Cmd.CMD_REQ_IAP:
			ProtoWriter.WriteInt32(1015, dest);
			break;
		case Cmd.CMD_REQ_RESULT_ANNO_ID:
			ProtoWriter.WriteInt32(1016, dest);
			break;
		case Cmd.CMD_REQ_EVENT_SERVER_EVNT:
			ProtoWriter.WriteInt32(1017, dest);
			break;
		case Cmd.CMD_SPIN2:
			ProtoWriter.WriteInt32(1018, dest);
			break;
		case Cmd.CMD_SM_BBS:
			ProtoWriter.WriteInt32(1019, dest);
			break;
		case Cmd.CMD_SM_CHANGE_BET:
			ProtoWriter.WriteInt32(1020, dest);
			break;
		case Cmd.CMD_SM_REQ_MACHINE_INFO:
			ProtoWriter.WriteInt32(1021, dest);
			break;
		case Cmd.CMD_LUCKY_WHEEL_SPIN:
			ProtoWriter.WriteInt32(1022, dest);
			break;
		case Cmd.CMD_CHANGE_GAME:
			ProtoWriter.WriteInt32(1023, dest);
			break;
		case Cmd.CMD_SPIN_SLOT:
			// CMD_SPIN_SLOT's code is 10024. The reader uses the same number for it.
			ProtoWriter.WriteInt32(10024, dest);
			break;
		case Cmd.CMD_SLOT2_BONUS_ACTION:
			ProtoWriter.WriteInt32(1025, dest);
			break;
		case Cmd.CMD_SLOT3_BONUS_ACTION:
			ProtoWriter.WriteInt32(1026, dest);
			break;
		case Cmd.CMD_SLOT4_BONUS_ACTION:
			ProtoWriter.WriteInt32(1027, dest);
			break;
		case Cmd.CMD_REQ_WATERPOS_DATA:
			ProtoWriter.WriteInt32(2001, dest);
			break;
		case Cmd.CMD_REQ_WATERPOS_RELOAD:
			ProtoWriter.WriteInt32(2002, dest);
			break;
		case Cmd.CMD_GM_REQ_GET_ODDS_PATTERN:
			ProtoWriter.WriteInt32(2003, dest);
			break;
		case Cmd.CMD_GM_SET_WORLD_FILL_RATE:
			ProtoWriter.WriteInt32(2004, dest);
			break;
		case Cmd.CMD_GM_FAST_SPIN:
			ProtoWriter.WriteInt32(2005, dest);
			break;
		case Cmd.CMD_REQ_ROBOT_CHARGE:
			ProtoWriter.WriteInt32(2006, dest);
			break;
		case Cmd.CMD_REQ_ROBOT_KEEP:
			ProtoWriter.WriteInt32(2007, dest);
			break;
		case Cmd.CMD_ROBOT_CMD_LOGIN:
			ProtoWriter.WriteInt32(2008, dest);
			break;
		case Cmd.CMD_GM_SM_FAST_SPIN:
			ProtoWriter.WriteInt32(2009, dest);
			break;
		case Cmd.CMD_PING_RET:
			ProtoWriter.WriteInt32(3000, dest);
			break;
		case Cmd.CMD_CHECK_ALIVE:
			ProtoWriter.WriteInt32(3001, dest);
			break;
		case Cmd.CMD_MAPSERVER_CHECK_KEEP_VALID:
			ProtoWriter.WriteInt32(5000, dest);
			break;
		case Cmd.CMD_MAPSERVER_CHANGE_TO_KEEP:
			ProtoWriter.WriteInt32(5001, dest);
			break;
		case Cmd.CMD_MAPSERVER_CLEAR_KEEP:
			ProtoWriter.WriteInt32(5002, dest);
			break;
		case Cmd.CMD_MAPSERVER_ANNO_MSG:
			ProtoWriter.WriteInt32(5003, dest);
			break;
		default:
			ProtoWriter.ThrowEnumException(dest, data);
			break;
		}
	}

	/// <summary>
	/// This is the inverse of the Cmd writer. For example, 2001 reads back as CMD_REQ_WATERPOS_DATA
	/// and 5003 as CMD_MAPSERVER_ANNO_MSG. Any integer not listed goes to ThrowEnumException.
	/// </summary>
	private static Cmd Read(Cmd value, ProtoReader source)
	{
		Cmd result = default(Cmd);
		int num = source.ReadInt32();
		switch (num)
		{
		case 1001:
			result = Cmd.CMD_SPIN1;
			break;
		case 1002:
			result = Cmd.CMD_CHANGE_ROOM;
			break;
		case 1003:
			result = Cmd.CMD_CHANGE_MACHINE;
			break;
		case 1004:
			result = Cmd.CMD_CHANGE_KEEP;
			break;
		case 1005:
			result = Cmd.CMD_CHANGE_BET;
			break;
		case 1006:
			result = Cmd.CMD_REQ_MACHINE_INFO;
			break;
		case 1007:
			result = Cmd.CMD_CHANGE_FREE_MACHINE;
			break;
		case 1008:
			result = Cmd.CMD_CHANGE_NAME;
			break;
		case 1009:
			result = Cmd.CMD_GET_BONUS;
			break;
		case 1010:
			result = Cmd.CMD_GET_DAILY_BONUS;
			break;
		case 1011:
			result = Cmd.CMD_GET_OPEN_HISTORY;
			break;
		case 1012:
			result = Cmd.CMD_GET_LEADERBOARD;
			break;
		case 1013:
			result = Cmd.CMD_GET_LEADERBOARD_BONUS;
			break;
		case 1014:
			result = Cmd.CMD_REQ_KEEP;
			break;
		case 1015:
			result = Cmd.CMD_REQ_IAP;
			break;
		case 1016:
			result = Cmd.CMD_REQ_RESULT_ANNO_ID;
			break;
		case 1017:
			result = Cmd.CMD_REQ_EVENT_SERVER_EVNT;
			break;
		case 1018:
			result = Cmd.CMD_SPIN2;
			break;
		case 1019:
			result = Cmd.CMD_SM_BBS;
			break;
		case 1020:
			result = Cmd.CMD_SM_CHANGE_BET;
			break;
		case 1021:
			result = Cmd.CMD_SM_REQ_MACHINE_INFO;
			break;
		case 1022:
			result = Cmd.CMD_LUCKY_WHEEL_SPIN;
			break;
		case 1023:
			result = Cmd.CMD_CHANGE_GAME;
			break;
		case 10024:
			result = Cmd.CMD_SPIN_SLOT;
			break;
		case 1025:
			result = Cmd.CMD_SLOT2_BONUS_ACTION;
			break;
		case 1026:
			result = Cmd.CMD_SLOT3_BONUS_ACTION;
			break;
		case 1027:
			result = Cmd.CMD_SLOT4_BONUS_ACTION;
			break;
		case 2001:
			result = Cmd.CMD_REQ_WATERPOS_DATA;
			break;
		case 2002:
			result = Cmd.CMD_REQ_WATERPOS_RELOAD;
			break;
		case 2003:
			result = Cmd.CMD_GM_REQ_GET_ODDS_PATTERN;
			break;
		case 2004:
			result = Cmd.CMD_GM_SET_WORLD_FILL_RATE;
			break;
		case 2005:
			result = Cmd.CMD_GM_FAST_SPIN;
			break;
		case 2006:
			result = Cmd.CMD_REQ_ROBOT_CHARGE;
			break;
		case 2007:
			result = Cmd.CMD_REQ_ROBOT_KEEP;
			break;
		case 2008:
			result = Cmd.CMD_ROBOT_CMD_LOGIN;
			break;
		case 2009:
			result = Cmd.CMD_GM_SM_FAST_SPIN;
			break;
		case 3000:
			result = Cmd.CMD_PING_RET;
			break;
		case 3001:
			result = Cmd.CMD_CHECK_ALIVE;
			break;
		case 5000:
			result = Cmd.CMD_MAPSERVER_CHECK_KEEP_VALID;
			break;
		case 5001:
			result = Cmd.CMD_MAPSERVER_CHANGE_TO_KEEP;
			break;
		case 5002:
			result = Cmd.CMD_MAPSERVER_CLEAR_KEEP;
			break;
		case 5003:
			result = Cmd.CMD_MAPSERVER_ANNO_MSG;
			break;
		default:
			source.ThrowEnumException(typeof(Cmd), num);
			break;
		}
		return result;
	}

	/// <summary>
	/// Bet is field 1 and is written even when it is zero, followed by any stored extension data.
	/// </summary>
	private static void Write(CMD_CHANGE_BET_ARG instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(CMD_CHANGE_BET_ARG))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(CMD_CHANGE_BET_ARG), instance.GetType());
		}
		int bet = instance.Bet;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(bet, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Only field 1, Bet, is recognised. Other fields are kept as extension data, and an empty
	/// message still returns a new instance.
	/// </summary>
	private static CMD_CHANGE_BET_ARG Read(CMD_CHANGE_BET_ARG instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (instance == null)
				{
					instance = new CMD_CHANGE_BET_ARG();
					ProtoReader.NoteObject(instance, source);
				}
				source.AppendExtensionData(instance);
			}
			else
			{
				if (instance == null)
				{
					instance = new CMD_CHANGE_BET_ARG();
					ProtoReader.NoteObject(instance, source);
				}
				instance.Bet = source.ReadInt32();
			}
		}
		if (instance == null)
		{
			instance = new CMD_CHANGE_BET_ARG();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// Index is field 1, written as a varint even when it is zero. Subclasses are rejected before
	/// anything is written.
	/// </summary>
	private static void Write(CMD_CHANGE_FREE_MACHINE_ARG instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(CMD_CHANGE_FREE_MACHINE_ARG))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(CMD_CHANGE_FREE_MACHINE_ARG), instance.GetType());
		}
		int index = instance.Index;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(index, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
}
