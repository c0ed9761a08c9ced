/*
 * Static Write/Read pairs serialize several DB load replies and global command messages with
 * protobuf-net, inside a partial TypeModel subclass. Each message Write rejects subclasses, emits
 * its fields in ascending field-number order (some only when non-default), then appends stored
 * extension data. Each Read loops over field headers, creates and registers the instance on first
 * need, and keeps unknown fields as extension data. Nested Player and PlayerShare messages are
 * framed as length-prefixed sub-items and handed to other Write/Read overloads of this class. The
 * Version and Cmd enum overloads accept only their listed numeric values and throw on any other.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoBuf.Serializers;
using protocolGlobal;
using protocolDB;

public sealed partial class ProtoBufModelSerializer : TypeModel 
{
	/// <summary>
	/// Fields 1, 2 and 5 are always written, even when zero; field 3 is written only when nonzero
	/// and field 4 only when PlayerData is non-null.
	/// </summary>
	private static void Write(PRT_LOAD_ARG value, ProtoWriter writer)
	{
		// The check is for the exact type, so a derived instance throws instead of being written
		// without its extra members.
		if (value.GetType() != typeof (PRT_LOAD_ARG))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (PRT_LOAD_ARG), value.GetType());
		}
		uint agentId = value.AgentID;
		// Variant is the varint wire type, so small values such as AgentID 5 take a single byte
		// after the header.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(agentId, writer);

		int ack = value.Ack;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(ack, writer);

		uint accountId = value.AccountId;
		// A zero AccountId is left off the wire; on read, a missing field 3 leaves AccountId
		// untouched.
		if (accountId != 0U)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(accountId, writer);
		}
		Player playerData = value.PlayerData;
		if (playerData != null)
		{
			// For a nested message the String wire type means length-delimited. StartSubItem
			// reserves the length prefix and EndSubItem fills it in, so every token must be closed
			// with the same writer.
			ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(playerData, writer);
			ProtoBufModelSerializer.Write(playerData, writer);
			ProtoWriter.EndSubItem(token, writer);
		}

		int randAccessCode = value.RandAccessCode;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
		ProtoWriter.WriteInt32(randAccessCode, writer);
		// Writes back the unknown fields that Read stored, so fields this code does not know still
		// survive a read–write round trip.
		ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// The value may be null, which builds a new instance, or an existing instance that incoming
	/// fields overwrite in place.
	/// </summary>
	private static PRT_LOAD_ARG Read(PRT_LOAD_ARG value, ProtoReader reader)
	{
		int field;
		// ReadFieldHeader returns 0 at the end of the message or the current sub-item, which ends
		// the loop.
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field == 1)
			{
				// The instance is created on the first field and registered with NoteObject, so
				// the reader can track it before any nested data is read.
				if (value == null)
				{
					PRT_LOAD_ARG created = new PRT_LOAD_ARG();
					ProtoReader.NoteObject(created, reader);
					value = created;
				}
				uint agentId = reader.ReadUInt32();
				value.AgentID = agentId;
			}
			else if (field == 2)
			{
				if (value == null)
				{
					PRT_LOAD_ARG created = new PRT_LOAD_ARG();
					ProtoReader.NoteObject(created, reader);
					value = created;
				}
				int ack = reader.ReadInt32();
				value.Ack = ack;
			}
			else if (field == 3)
			{
				if (value == null)
				{
					PRT_LOAD_ARG created = new PRT_LOAD_ARG();
					ProtoReader.NoteObject(created, reader);
					value = created;
				}
				uint accountId = reader.ReadUInt32();
				value.AccountId = accountId;
			}
			else if (field == 4)
			{
				if (value == null)
				{
					PRT_LOAD_ARG created = new PRT_LOAD_ARG();
					ProtoReader.NoteObject(created, reader);
					value = created;
				}
				// The existing PlayerData is passed in, so a repeated field 4 merges into the same
				// Player instead of replacing it.
				Player playerData = value.PlayerData;
				SubItemToken token = ProtoReader.StartSubItem(reader);
				Player player = ProtoBufModelSerializer.Read(playerData, reader);
				ProtoReader.EndSubItem(token, reader);
				// A null result leaves the current PlayerData in place.
				if (player != null)
				{
					value.PlayerData = player;
				}
			}
			else if (field == 5)
			{
				if (value == null)
				{
					PRT_LOAD_ARG created = new PRT_LOAD_ARG();
					ProtoReader.NoteObject(created, reader);
					value = created;
				}
				int randAccessCode = reader.ReadInt32();
				value.RandAccessCode = randAccessCode;
			}
			else
			{
				// Any other field number is stored raw as extension data rather than dropped, and
				// the matching Write emits it again.
				if (value == null)
				{
					PRT_LOAD_ARG created = new PRT_LOAD_ARG();
					ProtoReader.NoteObject(created, reader);
					value = created;
				}
				reader.AppendExtensionData(value);
			}
		}
		// A message with no fields still returns a registered, non-null instance.
		if (value == null)
		{
			PRT_LOAD_ARG created = new PRT_LOAD_ARG();
			ProtoReader.NoteObject(created, reader);
			value = created;
		}
		return value;
	}

	/// <summary>
	/// Same layout as PRT_LOAD_ARG for fields 1 to 3. The strings in fields 4 and 6 are skipped
	/// when null or empty, and the nested PlayerShare in field 5 is skipped when null.
	/// </summary>
	private static void Write(PRT_LOAD_SHARE_ARG value, ProtoWriter writer)
	{
		if (value.GetType() != typeof (PRT_LOAD_SHARE_ARG))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (PRT_LOAD_SHARE_ARG), value.GetType());
		}
		uint agentId = value.AgentID;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(agentId, writer);

		int ack = value.Ack;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(ack, writer);

		uint accountId = value.AccountId;
		if (accountId != 0U)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(accountId, writer);
		}
		string act = value.Act;
		// For example, Act == "" writes nothing, and the reader then leaves Act untouched, so an
		// empty Act and an unset Act look the same on the wire.
		if (act != null && act.Equals("") == false)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
			ProtoWriter.WriteString(act, writer);
		}
		PlayerShare playerShareData = value.PlayerShareData;
		if (playerShareData != null)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(playerShareData, writer);
			ProtoBufModelSerializer.Write(playerShareData, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		string extraData = value.ExtraData;
		if (extraData != null && extraData.Equals("") == false)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
			ProtoWriter.WriteString(extraData, writer);
		}
		ProtoWriter.AppendExtensionData(value, writer);
	}

	private static PRT_LOAD_SHARE_ARG Read(PRT_LOAD_SHARE_ARG value, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field == 1)
			{
				if (value == null)
				{
					PRT_LOAD_SHARE_ARG created = new PRT_LOAD_SHARE_ARG();
					ProtoReader.NoteObject(created, reader);
					value = created;
				}
				uint agentId = reader.ReadUInt32();
				value.AgentID = agentId;
			}
			else if (field == 2)
			{
				if (value == null)
				{
					PRT_LOAD_SHARE_ARG created = new PRT_LOAD_SHARE_ARG();
					ProtoReader.NoteObject(created, reader);
					value = created;
				}
				int ack = reader.ReadInt32();
				value.Ack = ack;
			}
			else if (field == 3)
			{
				if (value == null)
				{
					PRT_LOAD_SHARE_ARG created = new PRT_LOAD_SHARE_ARG();
					ProtoReader.NoteObject(created, reader);
					value = created;
				}
				uint accountId = reader.ReadUInt32();
				value.AccountId = accountId;
			}
			else if (field == 4)
			{
				if (value == null)
				{
					PRT_LOAD_SHARE_ARG created = new PRT_LOAD_SHARE_ARG();
					ProtoReader.NoteObject(created, reader);
					value = created;
				}
				// Only a non-null string replaces the current Act.
				string act = reader.ReadString();
				if (act != null)
				{
					value.Act = act;
				}
			}
			else if (field == 5)
			{
				if (value == null)
				{
					PRT_LOAD_SHARE_ARG created = new PRT_LOAD_SHARE_ARG();
					ProtoReader.NoteObject(created, reader);
					value = created;
				}
				// The current PlayerShareData is passed down, so the nested read merges into it.
				PlayerShare playerShareData = value.PlayerShareData;
				SubItemToken token = ProtoReader.StartSubItem(reader);
				PlayerShare playerShare = ProtoBufModelSerializer.Read(playerShareData, reader);
				ProtoReader.EndSubItem(token, reader);
				if (playerShare != null)
				{
					value.PlayerShareData = playerShare;
				}
			}
			else if (field == 6)
			{
				if (value == null)
				{
					PRT_LOAD_SHARE_ARG created = new PRT_LOAD_SHARE_ARG();
					ProtoReader.NoteObject(created, reader);
					value = created;
				}
				string extraData = reader.ReadString();
				if (extraData != null)
				{
					value.ExtraData = extraData;
				}
			}
			else
			{
				if (value == null)
				{
					PRT_LOAD_SHARE_ARG created = new PRT_LOAD_SHARE_ARG();
					ProtoReader.NoteObject(created, reader);
					value = created;
				}
				reader.AppendExtensionData(value);
			}
		}
		if (value == null)
		{
			PRT_LOAD_SHARE_ARG created = new PRT_LOAD_SHARE_ARG();
			ProtoReader.NoteObject(created, reader);
			value = created;
		}
		return value;
	}

	/// <summary>
	/// Writes its own field-1 header, then the enum as a varint. Only 0 and 1 are accepted.
	/// </summary>
	private static void Write(protocolDB.Version value, ProtoWriter writer)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		// The value is switched on as an int; any other value, such as (Version)2, falls through
		// to ThrowEnumException.
		switch ((int)value)
		{
		case 1:
			ProtoWriter.WriteInt32(1, writer);
			return;
		case 0:
			ProtoWriter.WriteInt32(0, writer);
			return;
		}
		ProtoWriter.ThrowEnumException(writer, value);
	}

	/// <summary>
	/// Reads only the varint value, with no field header, so the caller must already have consumed
	/// the header. The value parameter is not used.
	/// </summary>
	private static protocolDB.Version Read(protocolDB.Version value, ProtoReader reader)
	{
		protocolDB.Version result = default(protocolDB.Version);
		int number = reader.ReadInt32();
		switch (number)
		{
		case 1:
		case 0:
			// Only values listed in the switch are cast back to the enum.
			result = (protocolDB.Version)number;
			break;
		default:
			reader.ThrowEnumException(typeof(protocolDB.Version), number);
			break;
		}
		return result;
	}

	/// <summary>
	/// Nine Cmd values are accepted, in three groups: 1001 to 1006, 2001 to 2002, and 3001.
	/// </summary>
	private static void Write(protocolGlobal.Cmd value, ProtoWriter writer)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		// Each case writes the same number it matched, so the wire value equals the enum's numeric
		// value.
		switch ((int)value)
		{
		case 1001:
			ProtoWriter.WriteInt32(1001, writer);
			return;
		case 1002:
			ProtoWriter.WriteInt32(1002, writer);
			return;
		case 1003:
			ProtoWriter.WriteInt32(1003, writer);
			return;
		case 1004:
			ProtoWriter.WriteInt32(1004, writer);
			return;
		case 1005:
			ProtoWriter.WriteInt32(1005, writer);
			return;
		case 1006:
			ProtoWriter.WriteInt32(1006, writer);
			return;
		case 2001:
			ProtoWriter.WriteInt32(2001, writer);
			return;
		case 2002:
			ProtoWriter.WriteInt32(2002, writer);
			return;
		case 3001:
			ProtoWriter.WriteInt32(3001, writer);
			return;
		}
		ProtoWriter.ThrowEnumException(writer, value);
	}

	/// <summary>
	/// Accepts the same nine numbers as the Write overload. For example, 1007 or 2003 goes to
	/// ThrowEnumException.
	/// </summary>
	private static protocolGlobal.Cmd Read(protocolGlobal.Cmd value, ProtoReader reader)
	{
		protocolGlobal.Cmd result = default(protocolGlobal.Cmd);
		int number = reader.ReadInt32();
		switch (number)
		{
		case 1001:
		case 1002:
		case 1003:
		case 1004:
		case 1005:
		case 1006:
		case 2001:
		case 2002:
		case 3001:
			result = (protocolGlobal.Cmd)number;
			break;
		default:
			reader.ThrowEnumException(typeof(protocolGlobal.Cmd), number);
			break;
		}
		return result;
	}

	/// <summary>
	/// Only AccID is always written. PlayerName is written whenever it is non-null, and the numeric
	/// fields 3 to 7 are written only when nonzero.
	/// </summary>
	private static void Write(CMD_GET_JP_SUCCESS_ARG value, ProtoWriter writer)
	{
		if (value.GetType() != typeof (CMD_GET_JP_SUCCESS_ARG))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (CMD_GET_JP_SUCCESS_ARG), value.GetType());
		}
		uint accId = value.AccID;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(accId, writer);

		string playerName = value.PlayerName;
		// Unlike Act above, an empty PlayerName is still written, as a zero-length field, because
		// only null is skipped here.
		if (playerName != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(playerName, writer);
		}
		int betIndex = value.BetIndex;
		if (betIndex != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(betIndex, writer);
		}
		int machineIndex = value.MachineIndex;
		if (machineIndex != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteInt32(machineIndex, writer);
		}
		double betRewardMoney = value.BetRewardMoney;
		// Because -0.0 == 0.0 in C#, a negative-zero BetRewardMoney is also left off the wire.
		if (betRewardMoney != 0.0)
		{
			// A double uses the Fixed64 wire type, which always takes 8 bytes after the header.
			ProtoWriter.WriteFieldHeader(5, WireType.Fixed64, writer);
			ProtoWriter.WriteDouble(betRewardMoney, writer);
		}
		int rewardEffType = value.RewardEffType;
		if (rewardEffType != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
			ProtoWriter.WriteInt32(rewardEffType, writer);
		}
		int roomId = value.RoomID;
		if (roomId != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
			ProtoWriter.WriteInt32(roomId, writer);
		}
		ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Fields are merged into the given instance, or into a new registered one when value is null.
	/// </summary>
	private static CMD_GET_JP_SUCCESS_ARG Read(CMD_GET_JP_SUCCESS_ARG value, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field == 1)
			{
				if (value == null)
				{
					CMD_GET_JP_SUCCESS_ARG created = new CMD_GET_JP_SUCCESS_ARG();
					ProtoReader.NoteObject(created, reader);
					value = created;
				}
				uint accId = reader.ReadUInt32();
				value.AccID = accId;
			}
			else if (field == 2)
			{
				if (value == null)
				{
					CMD_GET_JP_SUCCESS_ARG created = new CMD_GET_JP_SUCCESS_ARG();
					ProtoReader.NoteObject(created, reader);
					value = created;
				}
				string playerName = reader.ReadString();
				if (playerName != null)
				{
					value.PlayerName = playerName;
				}
			}
			else if (field == 3)
			{
				if (value == null)
				{
					CMD_GET_JP_SUCCESS_ARG created = new CMD_GET_JP_SUCCESS_ARG();
					ProtoReader.NoteObject(created, reader);
					value = created;
				}
				int betIndex = reader.ReadInt32();
				value.BetIndex = betIndex;
			}
			else if (field == 4)
			{
				if (value == null)
				{
					CMD_GET_JP_SUCCESS_ARG created = new CMD_GET_JP_SUCCESS_ARG();
					ProtoReader.NoteObject(created, reader);
					value = created;
				}
				int machineIndex = reader.ReadInt32();
				value.MachineIndex = machineIndex;
			}
			else if (field == 5)
			{
				if (value == null)
				{
					CMD_GET_JP_SUCCESS_ARG created = new CMD_GET_JP_SUCCESS_ARG();
					ProtoReader.NoteObject(created, reader);
					value = created;
				}
				// ReadDouble reads the 8-byte Fixed64 value that the Write overload produced for
				// field 5.
				double betRewardMoney = reader.ReadDouble();
				value.BetRewardMoney = betRewardMoney;
			}
			else if (field == 6)
			{
				if (value == null)
				{
					CMD_GET_JP_SUCCESS_ARG created = new CMD_GET_JP_SUCCESS_ARG();
					ProtoReader.NoteObject(created, reader);
					value = created;
				}
				int rewardEffType = reader.ReadInt32();
				value.RewardEffType = rewardEffType;
			}
			else if (field == 7)
			{
				if (value == null)
				{
					CMD_GET_JP_SUCCESS_ARG created = new CMD_GET_JP_SUCCESS_ARG();
					ProtoReader.NoteObject(created, reader);
					value = created;
				}
				int roomId = reader.ReadInt32();
				value.RoomID = roomId;
			}
			else
			{
				if (value == null)
				{
					CMD_GET_JP_SUCCESS_ARG created = new CMD_GET_JP_SUCCESS_ARG();
					ProtoReader.NoteObject(created, reader);
					value = created;
				}
				reader.AppendExtensionData(value);
			}
		}
		if (value == null)
		{
			CMD_GET_JP_SUCCESS_ARG created = new CMD_GET_JP_SUCCESS_ARG();
			ProtoReader.NoteObject(created, reader);
			value = created;
		}
		return value;
	}

	/// <summary>
	/// All four fields are written every time, with no skipping of default values, so a zero LastID
	/// still goes on the wire.
	/// </summary>
	private static void Write(CMD_GET_OPEN_HISTORY_ARG value, ProtoWriter writer)
	{
		if (value.GetType() != typeof (CMD_GET_OPEN_HISTORY_ARG))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (CMD_GET_OPEN_HISTORY_ARG), value.GetType());
		}
		uint agentId = value.AgentID;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(agentId, writer);

		uint accId = value.AccID;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(accId, writer);

		int type = value.Type;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(type, writer);

		int lastId = value.LastID;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
		ProtoWriter.WriteInt32(lastId, writer);
		ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Each known field overwrites its property, and a field repeated in the stream keeps its last
	/// value.
	/// </summary>
	private static CMD_GET_OPEN_HISTORY_ARG Read(CMD_GET_OPEN_HISTORY_ARG value, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field == 1)
			{
				if (value == null)
				{
					CMD_GET_OPEN_HISTORY_ARG created = new CMD_GET_OPEN_HISTORY_ARG();
					ProtoReader.NoteObject(created, reader);
					value = created;
				}
				uint agentId = reader.ReadUInt32();
				value.AgentID = agentId;
			}
			else if (field == 2)
			{
				if (value == null)
				{
					CMD_GET_OPEN_HISTORY_ARG created = new CMD_GET_OPEN_HISTORY_ARG();
					ProtoReader.NoteObject(created, reader);
					value = created;
				}
				uint accID = reader.ReadUInt32();
				value.AccID = accID;
			}
			else if (field == 3)
			{
				if (value == null)
				{
					CMD_GET_OPEN_HISTORY_ARG created = new CMD_GET_OPEN_HISTORY_ARG();
					ProtoReader.NoteObject(created, reader);
					value = created;
				}
				// Type is a plain int here, not an enum, so any number read is stored without
				// range checks.
				int type = reader.ReadInt32();
				value.Type = type;
			}
			else if (field == 4)
			{
				if (value == null)
				{
					CMD_GET_OPEN_HISTORY_ARG created = new CMD_GET_OPEN_HISTORY_ARG();
					ProtoReader.NoteObject(created, reader);
					value = created;
				}
				int lastId = reader.ReadInt32();
				value.LastID = lastId;
			}
			else
			{
				if (value == null)
				{
					CMD_GET_OPEN_HISTORY_ARG created = new CMD_GET_OPEN_HISTORY_ARG();
					ProtoReader.NoteObject(created, reader);
					value = created;
				}
				reader.AppendExtensionData(value);
			}
		}
		if (value == null)
		{
			CMD_GET_OPEN_HISTORY_ARG created = new CMD_GET_OPEN_HISTORY_ARG();
			ProtoReader.NoteObject(created, reader);
			value = created;
		}
		return value;
	}

	/// <summary>
	/// All four fields are always written, even when zero.
	/// </summary>
	private static void Write(CMD_REQ_WATERPOS_DATA_ARG value, ProtoWriter writer)
	{
		if (value.GetType() != typeof (CMD_REQ_WATERPOS_DATA_ARG))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (CMD_REQ_WATERPOS_DATA_ARG), value.GetType());
		}
		int gameType = value.GameType;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(gameType, writer);

		int betMoney = value.BetMoney;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		// BetMoney is written as a signed int32 varint, so a negative amount takes 10 bytes on the
		// wire.
		ProtoWriter.WriteInt32(betMoney, writer);

		uint agentId = value.AgentID;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(agentId, writer);

		int vipLevel = value.VipLevel;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
		ProtoWriter.WriteInt32(vipLevel, writer);
		ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Field numbers follow the Write overload: 1 GameType, 2 BetMoney, 3 AgentID, 4 VipLevel.
	/// </summary>
	private static CMD_REQ_WATERPOS_DATA_ARG Read(CMD_REQ_WATERPOS_DATA_ARG value, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field == 1)
			{
				if (value == null)
				{
					CMD_REQ_WATERPOS_DATA_ARG created = new CMD_REQ_WATERPOS_DATA_ARG();
					ProtoReader.NoteObject(created, reader);
					value = created;
				}
				int gameType = reader.ReadInt32();
				value.GameType = gameType;
			}
			else if (field == 2)
			{
				if (value == null)
				{
					CMD_REQ_WATERPOS_DATA_ARG created = new CMD_REQ_WATERPOS_DATA_ARG();
					ProtoReader.NoteObject(created, reader);
					value = created;
				}
				int betMoney = reader.ReadInt32();
				value.BetMoney = betMoney;
			}
			else if (field == 3)
			{
				if (value == null)
				{
					CMD_REQ_WATERPOS_DATA_ARG created = new CMD_REQ_WATERPOS_DATA_ARG();
					ProtoReader.NoteObject(created, reader);
					value = created;
				}
				uint agentID = reader.ReadUInt32();
				value.AgentID = agentID;
			}
			else if (field == 4)
			{
				if (value == null)
				{
					CMD_REQ_WATERPOS_DATA_ARG created = new CMD_REQ_WATERPOS_DATA_ARG();
					ProtoReader.NoteObject(created, reader);
					value = created;
				}
				int vipLevel = reader.ReadInt32();
				value.VipLevel = vipLevel;
			}
			else
			{
				if (value == null)
				{
					CMD_REQ_WATERPOS_DATA_ARG created = new CMD_REQ_WATERPOS_DATA_ARG();
					ProtoReader.NoteObject(created, reader);
					value = created;
				}
				// Unknown fields are kept, so the same instance can be written back with them.
				reader.AppendExtensionData(value);
			}
		}
		if (value == null)
		{
			CMD_REQ_WATERPOS_DATA_ARG created = new CMD_REQ_WATERPOS_DATA_ARG();
			ProtoReader.NoteObject(created, reader);
			value = created;
		}
		return value;
	}

	/// <summary>
	/// Shares fields 1 to 3 with CMD_REQ_WATERPOS_DATA_ARG. Field 4 holds ReloadLevel instead of
	/// VipLevel and is written only when nonzero.
	/// </summary>
	private static void Write(CMD_REQ_WATERPOS_RELOAD_ARG value, ProtoWriter writer)
	{
		if (value.GetType() != typeof (CMD_REQ_WATERPOS_RELOAD_ARG))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (CMD_REQ_WATERPOS_RELOAD_ARG), value.GetType());
		}
		int gameType = value.GameType;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(gameType, writer);

		int betMoney = value.BetMoney;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(betMoney, writer);

		uint agentId = value.AgentID;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(agentId, writer);

		int reloadLevel = value.ReloadLevel;
		// A zero ReloadLevel is left off the wire, unlike VipLevel in the data request, which is
		// always written.
		if (reloadLevel != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteInt32(reloadLevel, writer);
		}
		// Extension data goes last, after all known fields.
		ProtoWriter.AppendExtensionData(value, writer);
	}
}
