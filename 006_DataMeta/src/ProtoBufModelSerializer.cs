/*
 * Converts a set of protocol enums and messages to and from the protocol buffers wire format, as a
 * protobuf-net TypeModel that drives ProtoWriter and ProtoReader directly. Each type has a static
 * Write/Read pair. Write emits field headers and values in ascending field-number order, then
 * appends any captured extension data. Read loops over incoming field headers, creates the target
 * object the first time it is needed, and routes unrecognised fields into extension data. Enum
 * pairs accept only a fixed list of numeric values and call the enum exception helper for anything
 * else. Per field, message writers either skip default values or always emit them, which decides
 * what a reader later sees for a missing field.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoBufModelSerializer : TypeModel
{
	/// <summary>
	/// A static map from a CLR type to an integer, shared across the class; readonly only stops the
	/// reference from being reassigned after type initialization, not the entries from changing.
	/// </summary>
	private static readonly Dictionary<Type, int> knownTypes;

	/// <summary>
	/// Writes protocol.Cmd as a varint in field 1 and accepts only 1000, 1002 and 1003. For
	/// example, (protocol.Cmd)1001 falls through every check to the enum exception, even though Prt
	/// and protocolAccount.Cmd both accept 1001.
	/// </summary>
	private static void Write(protocol.Cmd value, ProtoWriter dest)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		if ((int)value == 1000)
		{
			ProtoWriter.WriteInt32(1000, dest);
			return;
		}
		if ((int)value == 1002)
		{
			ProtoWriter.WriteInt32(1002, dest);
			return;
		}
		if ((int)value == 1003)
		{
			ProtoWriter.WriteInt32(1003, dest);
			return;
		}
		// Reached only by a value outside the three accepted ones; the field header has already
		// been written to dest at this point.
		ProtoWriter.ThrowEnumException(dest, value);
	}

	/// <summary>
	/// Reads a varint and maps it back only if it is one of the three values the writer accepts, so
	/// the reader rejects every number the writer would reject.
	/// </summary>
	private static protocol.Cmd Read(protocol.Cmd value, ProtoReader source)
	{
		protocol.Cmd result = default(protocol.Cmd);
		int num = source.ReadInt32();
		if (num == 1000)
		{
			return (protocol.Cmd)1000;
		}
		if (num == 1002)
		{
			return (protocol.Cmd)1002;
		}
		if (num == 1003)
		{
			return (protocol.Cmd)1003;
		}
		// The default result below is returned only if ThrowEnumException returns instead of
		// throwing.
		source.ThrowEnumException(typeof(protocol.Cmd), num);
		return result;
	}

	/// <summary>
	/// Serializes OpenHistoryData as eight optional fields. Each field is skipped when it holds its
	/// default, so the encoded size depends on how many values are set.
	/// </summary>
	private static void Write(protocol.OpenHistoryData value, ProtoWriter dest)
	{
		// The exact-type comparison rejects instances of derived classes rather than writing them
		// as the base type.
		if (value.GetType() != typeof(protocol.OpenHistoryData))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(protocol.OpenHistoryData), value.GetType());
		}
		// Every numeric field here is written only when it is nonzero, so a zero DataID, Type,
		// ExtType, MachineID, OpenMoney, OpenTime or RawID produces no bytes. For example, an
		// object with only DataID = 7 encodes as field 1 alone.
		int num = value.DataID;
		if (num != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num, dest);
		}
		int num2 = value.Type;
		if (num2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num2, dest);
		}
		int num3 = value.ExtType;
		if (num3 != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num3, dest);
		}
		string name = value.Name;
		// Both null and empty names are skipped, so they cannot be told apart after a round trip.
		if (name != null && name != "")
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
			ProtoWriter.WriteString(name, dest);
		}
		int num4 = value.MachineID;
		if (num4 != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num4, dest);
		}
		double openMoney = value.OpenMoney;
		if (openMoney != 0.0)
		{
			// The double goes out as a fixed 8-byte field rather than a varint, and the reader's
			// field-6 branch uses ReadDouble to match.
			ProtoWriter.WriteFieldHeader(6, WireType.Fixed64, dest);
			ProtoWriter.WriteDouble(openMoney, dest);
		}
		long openTime = value.OpenTime;
		if (openTime != 0L)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
			ProtoWriter.WriteInt64(openTime, dest);
		}
		ulong rawID = value.RawID;
		// RawID is unsigned 64-bit, so WriteUInt64 keeps values above long.MaxValue intact as a
		// varint.
		if (rawID != 0L)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
			ProtoWriter.WriteUInt64(rawID, dest);
		}
		// Unknown fields captured by an earlier Read are re-emitted after the known ones, so a
		// message passed through this code keeps fields it does not model.
		ProtoWriter.AppendExtensionData(value, dest);
	}

	/// <summary>
	/// Fills value from the stream, or creates a new OpenHistoryData when value is null. Fields are
	/// applied in arrival order, so if a scalar field appears twice, the last occurrence wins.
	/// </summary>
	private static protocol.OpenHistoryData Read(protocol.OpenHistoryData value, ProtoReader source)
	{
		int num;
		// ReadFieldHeader yields 0 at the end of the message, which ends the loop.
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				// The object is created lazily, and every branch repeats this check so that
				// whichever field arrives first triggers creation.
				if (value == null)
				{
					protocol.OpenHistoryData openHistoryData = new protocol.OpenHistoryData();
					// NoteObject registers the new instance with the reader before any of its
					// fields are set.
					ProtoReader.NoteObject(openHistoryData, source);
					value = openHistoryData;
				}
				int num2 = source.ReadInt32();
				value.DataID = num2;
				continue;
			}
			if (num == 2)
			{
				if (value == null)
				{
					protocol.OpenHistoryData openHistoryData2 = new protocol.OpenHistoryData();
					ProtoReader.NoteObject(openHistoryData2, source);
					value = openHistoryData2;
				}
				int num3 = source.ReadInt32();
				value.Type = num3;
				continue;
			}
			if (num == 3)
			{
				if (value == null)
				{
					protocol.OpenHistoryData openHistoryData3 = new protocol.OpenHistoryData();
					ProtoReader.NoteObject(openHistoryData3, source);
					value = openHistoryData3;
				}
				int num4 = source.ReadInt32();
				value.ExtType = num4;
				continue;
			}
			if (num == 4)
			{
				if (value == null)
				{
					protocol.OpenHistoryData openHistoryData4 = new protocol.OpenHistoryData();
					ProtoReader.NoteObject(openHistoryData4, source);
					value = openHistoryData4;
				}
				string text = source.ReadString();
				// A null string from the reader leaves the existing Name unchanged.
				if (text != null)
				{
					value.Name = text;
				}
				continue;
			}
			if (num == 5)
			{
				if (value == null)
				{
					protocol.OpenHistoryData openHistoryData5 = new protocol.OpenHistoryData();
					ProtoReader.NoteObject(openHistoryData5, source);
					value = openHistoryData5;
				}
				int num5 = source.ReadInt32();
				value.MachineID = num5;
				continue;
			}
			if (num == 6)
			{
				if (value == null)
				{
					protocol.OpenHistoryData openHistoryData6 = new protocol.OpenHistoryData();
					ProtoReader.NoteObject(openHistoryData6, source);
					value = openHistoryData6;
				}
				double openMoney = source.ReadDouble();
				value.OpenMoney = openMoney;
				continue;
			}
			if (num == 7)
			{
				if (value == null)
				{
					protocol.OpenHistoryData openHistoryData7 = new protocol.OpenHistoryData();
					ProtoReader.NoteObject(openHistoryData7, source);
					value = openHistoryData7;
				}
				long openTime = source.ReadInt64();
				value.OpenTime = openTime;
				continue;
			}
			if (num == 8)
			{
				if (value == null)
				{
					protocol.OpenHistoryData openHistoryData8 = new protocol.OpenHistoryData();
					ProtoReader.NoteObject(openHistoryData8, source);
					value = openHistoryData8;
				}
				ulong rawID = source.ReadUInt64();
				value.RawID = rawID;
				continue;
			}
			// Any field number other than 1 to 8 lands here.
			if (value == null)
			{
				protocol.OpenHistoryData openHistoryData9 = new protocol.OpenHistoryData();
				ProtoReader.NoteObject(openHistoryData9, source);
				value = openHistoryData9;
			}
			// AppendExtensionData consumes the unrecognised field and stores it on value, and
			// Write later re-emits it.
			source.AppendExtensionData(value);
		}
		// An empty stream never enters the loop, so this step guarantees a non-null result:
		// reading zero bytes with a null value returns a fresh object with its constructor
		// defaults.
		if (value == null)
		{
			protocol.OpenHistoryData openHistoryData10 = new protocol.OpenHistoryData();
			ProtoReader.NoteObject(openHistoryData10, source);
			value = openHistoryData10;
		}
		return value;
	}

	/// <summary>
	/// Accepts 1001, 1002 and 1003 only; 1000, which is valid for protocol.Cmd, is rejected here.
	/// </summary>
	private static void Write(protocol.Prt value, ProtoWriter dest)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		if ((int)value == 1001)
		{
			ProtoWriter.WriteInt32(1001, dest);
			return;
		}
		if ((int)value == 1002)
		{
			ProtoWriter.WriteInt32(1002, dest);
			return;
		}
		if ((int)value == 1003)
		{
			ProtoWriter.WriteInt32(1003, dest);
			return;
		}
		ProtoWriter.ThrowEnumException(dest, value);
	}

	/// <summary>
	/// Mirrors the Prt writer's accepted set exactly, so any value the writer emits reads back
	/// unchanged.
	/// </summary>
	private static protocol.Prt Read(protocol.Prt value, ProtoReader source)
	{
		protocol.Prt result = default(protocol.Prt);
		int num = source.ReadInt32();
		if (num == 1001)
		{
			return (protocol.Prt)1001;
		}
		if (num == 1002)
		{
			return (protocol.Prt)1002;
		}
		if (num == 1003)
		{
			return (protocol.Prt)1003;
		}
		source.ThrowEnumException(typeof(protocol.Prt), num);
		return result;
	}

	/// <summary>
	/// Accepts nine values in three groups: 1001–1002, 2000–2002 and 3000–3003. Anything else, such
	/// as 1000 or 2003, reaches the enum exception.
	/// </summary>
	private static void Write(protocolAccount.Cmd value, ProtoWriter dest)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		if ((int)value == 1001)
		{
			ProtoWriter.WriteInt32(1001, dest);
			return;
		}
		if ((int)value == 1002)
		{
			ProtoWriter.WriteInt32(1002, dest);
			return;
		}
		if ((int)value == 2000)
		{
			ProtoWriter.WriteInt32(2000, dest);
			return;
		}
		if ((int)value == 2001)
		{
			ProtoWriter.WriteInt32(2001, dest);
			return;
		}
		if ((int)value == 2002)
		{
			ProtoWriter.WriteInt32(2002, dest);
			return;
		}
		if ((int)value == 3000)
		{
			ProtoWriter.WriteInt32(3000, dest);
			return;
		}
		if ((int)value == 3001)
		{
			ProtoWriter.WriteInt32(3001, dest);
			return;
		}
		if ((int)value == 3002)
		{
			ProtoWriter.WriteInt32(3002, dest);
			return;
		}
		if ((int)value == 3003)
		{
			ProtoWriter.WriteInt32(3003, dest);
			return;
		}
		ProtoWriter.ThrowEnumException(dest, value);
	}

	/// <summary>
	/// Accepts the same nine values as the writer, checked in the same order.
	/// </summary>
	private static protocolAccount.Cmd Read(protocolAccount.Cmd value, ProtoReader source)
	{
		protocolAccount.Cmd result = default(protocolAccount.Cmd);
		int num = source.ReadInt32();
		if (num == 1001)
		{
			return (protocolAccount.Cmd)1001;
		}
		if (num == 1002)
		{
			return (protocolAccount.Cmd)1002;
		}
		if (num == 2000)
		{
			return (protocolAccount.Cmd)2000;
		}
		if (num == 2001)
		{
			return (protocolAccount.Cmd)2001;
		}
		if (num == 2002)
		{
			return (protocolAccount.Cmd)2002;
		}
		if (num == 3000)
		{
			return (protocolAccount.Cmd)3000;
		}
		if (num == 3001)
		{
			return (protocolAccount.Cmd)3001;
		}
		if (num == 3002)
		{
			return (protocolAccount.Cmd)3002;
		}
		if (num == 3003)
		{
			return (protocolAccount.Cmd)3003;
		}
		source.ThrowEnumException(typeof(protocolAccount.Cmd), num);
		return result;
	}

	/// <summary>
	/// Serializes the server-info message. Unlike OpenHistoryData, SubID and Port are written even
	/// when they are zero, and strings are skipped only when null.
	/// </summary>
	private static void Write(protocolAccount.CMD_MAP_SERVER_INFO_ARG value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(protocolAccount.CMD_MAP_SERVER_INFO_ARG))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(protocolAccount.CMD_MAP_SERVER_INFO_ARG), value.GetType());
		}
		// SubID is written unconditionally, so field 1 is always present on the wire, even as 0.
		int subID = value.SubID;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(subID, dest);
		string outIP = value.OutIP;
		// Only null suppresses OutIP; an empty string is still written as a zero-length field.
		if (outIP != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			ProtoWriter.WriteString(outIP, dest);
		}
		int port = value.Port;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		ProtoWriter.WriteInt32(port, dest);
		// A null list writes nothing, and so does an empty one, because the loop runs zero times.
		List<int> managedRoomID = value.ManagedRoomID;
		if (managedRoomID != null)
		{
			List<int> list = managedRoomID;
			int i = 0;
			for (int count = list.Count; i < count; i++)
			{
				int value2 = list[i];
				// Each element gets its own field-4 header, which is the unpacked repeated
				// encoding; the list [3, 9] produces two consecutive field-4 entries.
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
				ProtoWriter.WriteInt32(value2, dest);
			}
		}
		string innerIP = value.InnerIP;
		if (innerIP != null)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
			ProtoWriter.WriteString(innerIP, dest);
		}
		// Extension data follows field 5, after all known fields.
		ProtoWriter.AppendExtensionData(value, dest);
	}

	/// <summary>
	/// Reads the server-info message with the same lazy-creation loop as OpenHistoryData. Field 4
	/// is the only repeated field and accepts both repeated encodings.
	/// </summary>
	private static protocolAccount.CMD_MAP_SERVER_INFO_ARG Read(protocolAccount.CMD_MAP_SERVER_INFO_ARG value, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			int num2;
			if (num == 1)
			{
				if (value == null)
				{
					protocolAccount.CMD_MAP_SERVER_INFO_ARG cMD_MAP_SERVER_INFO_ARG = new protocolAccount.CMD_MAP_SERVER_INFO_ARG();
					ProtoReader.NoteObject(cMD_MAP_SERVER_INFO_ARG, source);
					value = cMD_MAP_SERVER_INFO_ARG;
				}
				int num3 = source.ReadInt32();
				value.SubID = num3;
				continue;
			}
			string text;
			if (num == 2)
			{
				if (value == null)
				{
					protocolAccount.CMD_MAP_SERVER_INFO_ARG cMD_MAP_SERVER_INFO_ARG2 = new protocolAccount.CMD_MAP_SERVER_INFO_ARG();
					ProtoReader.NoteObject(cMD_MAP_SERVER_INFO_ARG2, source);
					value = cMD_MAP_SERVER_INFO_ARG2;
				}
				text = source.ReadString();
				if (text != null)
				{
					value.OutIP = text;
				}
				continue;
			}
			if (num == 3)
			{
				if (value == null)
				{
					protocolAccount.CMD_MAP_SERVER_INFO_ARG cMD_MAP_SERVER_INFO_ARG3 = new protocolAccount.CMD_MAP_SERVER_INFO_ARG();
					ProtoReader.NoteObject(cMD_MAP_SERVER_INFO_ARG3, source);
					value = cMD_MAP_SERVER_INFO_ARG3;
				}
				int num4 = source.ReadInt32();
				value.Port = num4;
				continue;
			}
			if (num == 4)
			{
				if (value == null)
				{
					protocolAccount.CMD_MAP_SERVER_INFO_ARG cMD_MAP_SERVER_INFO_ARG4 = new protocolAccount.CMD_MAP_SERVER_INFO_ARG();
					ProtoReader.NoteObject(cMD_MAP_SERVER_INFO_ARG4, source);
					value = cMD_MAP_SERVER_INFO_ARG4;
				}
				List<int> managedRoomID = value.ManagedRoomID;
				if (managedRoomID == null)
				{
					managedRoomID = new List<int>();
				}
				// A non-String wire type means the unpacked form, with one value per header.
				if (source.WireType != WireType.String)
				{
					num2 = source.FieldNumber;
					// The do/while reads the current value, then TryReadFieldHeader consumes the
					// next header only when it carries the same field number. Three back-to-back
					// field-4 entries are therefore read in one pass, and a different field number
					// ends the loop and is left for the outer loop.
					do
					{
						int item = source.ReadInt32();
						managedRoomID.Add(item);
					}
					while (source.TryReadFieldHeader(num2));
				}
				else
				{
					// A String wire type means the packed form: one length-delimited block of
					// varints, read until HasSubValue reports that none are left.
					SubItemToken token = ProtoReader.StartSubItem(source);
					while (ProtoReader.HasSubValue(WireType.Variant, source))
					{
						int item2 = source.ReadInt32();
						managedRoomID.Add(item2);
					}
					// EndSubItem must pair with StartSubItem to close the block; otherwise the
					// reader stays positioned inside the packed data.
					ProtoReader.EndSubItem(token, source);
				}
				continue;
			}
			if (num == 5)
			{
				if (value == null)
				{
					protocolAccount.CMD_MAP_SERVER_INFO_ARG cMD_MAP_SERVER_INFO_ARG5 = new protocolAccount.CMD_MAP_SERVER_INFO_ARG();
					ProtoReader.NoteObject(cMD_MAP_SERVER_INFO_ARG5, source);
					value = cMD_MAP_SERVER_INFO_ARG5;
				}
				text = source.ReadString();
				if (text != null)
				{
					value.InnerIP = text;
				}
				continue;
			}
			// Any field number other than 1 to 5 is kept as extension data.
			if (value == null)
			{
				protocolAccount.CMD_MAP_SERVER_INFO_ARG cMD_MAP_SERVER_INFO_ARG6 = new protocolAccount.CMD_MAP_SERVER_INFO_ARG();
				ProtoReader.NoteObject(cMD_MAP_SERVER_INFO_ARG6, source);
				value = cMD_MAP_SERVER_INFO_ARG6;
			}
			source.AppendExtensionData(value);
		}
		// Guarantees a non-null result when the stream held no fields.
		if (value == null)
		{
			protocolAccount.CMD_MAP_SERVER_INFO_ARG cMD_MAP_SERVER_INFO_ARG7 = new protocolAccount.CMD_MAP_SERVER_INFO_ARG();
			ProtoReader.NoteObject(cMD_MAP_SERVER_INFO_ARG7, source);
			value = cMD_MAP_SERVER_INFO_ARG7;
		}
		return value;
	}

	/// <summary>
	/// Both agent IDs are always written as unsigned varints, even when they are zero. The four
	/// strings are written only when non-null, so an empty string still appears on the wire.
	/// </summary>
	private static void Write(protocolAccount.CMD_MAP_ThirdPartyCB_1758Play_35BillingResult_ARG value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(protocolAccount.CMD_MAP_ThirdPartyCB_1758Play_35BillingResult_ARG))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(protocolAccount.CMD_MAP_ThirdPartyCB_1758Play_35BillingResult_ARG), value.GetType());
		}
		// APIAgentID and ACCAgentID are uint, and the reader's fields 1 and 2 use ReadUInt32 to
		// match.
		uint aPIAgentID = value.APIAgentID;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(aPIAgentID, dest);
		uint aCCAgentID = value.ACCAgentID;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(aCCAgentID, dest);
		string tradeSeq = value.TradeSeq;
		if (tradeSeq != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
			ProtoWriter.WriteString(tradeSeq, dest);
		}
		string billingType = value.BillingType;
		if (billingType != null)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
			ProtoWriter.WriteString(billingType, dest);
		}
		string userIId = value.UserIId1758;
		if (userIId != null)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
			ProtoWriter.WriteString(userIId, dest);
		}
		string item = value.Item;
		if (item != null)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
			ProtoWriter.WriteString(item, dest);
		}
		ProtoWriter.AppendExtensionData(value, dest);
	}

	/// <summary>
	/// Uses the same lazy-creation loop as the other readers. Fields 1 and 2 are read as uint32,
	/// and fields 3 to 6 as strings, where a null string keeps the existing property value.
	/// </summary>
	private static protocolAccount.CMD_MAP_ThirdPartyCB_1758Play_35BillingResult_ARG Read(protocolAccount.CMD_MAP_ThirdPartyCB_1758Play_35BillingResult_ARG value, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (value == null)
				{
					protocolAccount.CMD_MAP_ThirdPartyCB_1758Play_35BillingResult_ARG cMD_MAP_ThirdPartyCB_1758Play_35BillingResult_ARG = new protocolAccount.CMD_MAP_ThirdPartyCB_1758Play_35BillingResult_ARG();
					ProtoReader.NoteObject(cMD_MAP_ThirdPartyCB_1758Play_35BillingResult_ARG, source);
					value = cMD_MAP_ThirdPartyCB_1758Play_35BillingResult_ARG;
				}
				uint aPIAgentID = source.ReadUInt32();
				value.APIAgentID = aPIAgentID;
				continue;
			}
			if (num == 2)
			{
				if (value == null)
				{
					protocolAccount.CMD_MAP_ThirdPartyCB_1758Play_35BillingResult_ARG cMD_MAP_ThirdPartyCB_1758Play_35BillingResult_ARG2 = new protocolAccount.CMD_MAP_ThirdPartyCB_1758Play_35BillingResult_ARG();
					ProtoReader.NoteObject(cMD_MAP_ThirdPartyCB_1758Play_35BillingResult_ARG2, source);
					value = cMD_MAP_ThirdPartyCB_1758Play_35BillingResult_ARG2;
				}
				uint aCCAgentID = source.ReadUInt32();
				value.ACCAgentID = aCCAgentID;
				continue;
			}
			string text;
			if (num == 3)
			{
				if (value == null)
				{
					protocolAccount.CMD_MAP_ThirdPartyCB_1758Play_35BillingResult_ARG cMD_MAP_ThirdPartyCB_1758Play_35BillingResult_ARG3 = new protocolAccount.CMD_MAP_ThirdPartyCB_1758Play_35BillingResult_ARG();
					ProtoReader.NoteObject(cMD_MAP_ThirdPartyCB_1758Play_35BillingResult_ARG3, source);
					value = cMD_MAP_ThirdPartyCB_1758Play_35BillingResult_ARG3;
				}
				// The text local is shared by all four string branches, and each branch assigns it
				// before use.
				text = source.ReadString();
				if (text != null)
				{
					value.TradeSeq = text;
				}
				continue;
			}
			if (num == 4)
			{
				if (value == null)
				{
					protocolAccount.CMD_MAP_ThirdPartyCB_1758Play_35BillingResult_ARG cMD_MAP_ThirdPartyCB_1758Play_35BillingResult_ARG4 = new protocolAccount.CMD_MAP_ThirdPartyCB_1758Play_35BillingResult_ARG();
					ProtoReader.NoteObject(cMD_MAP_ThirdPartyCB_1758Play_35BillingResult_ARG4, source);
					value = cMD_MAP_ThirdPartyCB_1758Play_35BillingResult_ARG4;
				}
				text = source.ReadString();
				if (text != null)
				{
					value.BillingType = text;
				}
				continue;
			}
			if (num == 5)
			{
				if (value == null)
				{
					protocolAccount.CMD_MAP_ThirdPartyCB_1758Play_35BillingResult_ARG cMD_MAP_ThirdPartyCB_1758Play_35BillingResult_ARG5 = new protocolAccount.CMD_MAP_ThirdPartyCB_1758Play_35BillingResult_ARG();
					ProtoReader.NoteObject(cMD_MAP_ThirdPartyCB_1758Play_35BillingResult_ARG5, source);
					value = cMD_MAP_ThirdPartyCB_1758Play_35BillingResult_ARG5;
				}
				text = source.ReadString();
				if (text != null)
				{
					value.UserIId1758 = text;
				}
				continue;
			}
			if (num == 6)
			{
				if (value == null)
				{
					protocolAccount.CMD_MAP_ThirdPartyCB_1758Play_35BillingResult_ARG cMD_MAP_ThirdPartyCB_1758Play_35BillingResult_ARG6 = new protocolAccount.CMD_MAP_ThirdPartyCB_1758Play_35BillingResult_ARG();
					ProtoReader.NoteObject(cMD_MAP_ThirdPartyCB_1758Play_35BillingResult_ARG6, source);
					value = cMD_MAP_ThirdPartyCB_1758Play_35BillingResult_ARG6;
				}
				text = source.ReadString();
				if (text != null)
				{
					value.Item = text;
				}
				continue;
			}
			if (value == null)
			{
				protocolAccount.CMD_MAP_ThirdPartyCB_1758Play_35BillingResult_ARG cMD_MAP_ThirdPartyCB_1758Play_35BillingResult_ARG7 = new protocolAccount.CMD_MAP_ThirdPartyCB_1758Play_35BillingResult_ARG();
				ProtoReader.NoteObject(cMD_MAP_ThirdPartyCB_1758Play_35BillingResult_ARG7, source);
				value = cMD_MAP_ThirdPartyCB_1758Play_35BillingResult_ARG7;
			}
			// Field numbers outside 1 to 6 are preserved as extension data for later re-emission.
			source.AppendExtensionData(value);
		}
		if (value == null)
		{
			protocolAccount.CMD_MAP_ThirdPartyCB_1758Play_35BillingResult_ARG cMD_MAP_ThirdPartyCB_1758Play_35BillingResult_ARG8 = new protocolAccount.CMD_MAP_ThirdPartyCB_1758Play_35BillingResult_ARG();
			ProtoReader.NoteObject(cMD_MAP_ThirdPartyCB_1758Play_35BillingResult_ARG8, source);
			value = cMD_MAP_ThirdPartyCB_1758Play_35BillingResult_ARG8;
		}
		return value;
	}

	/// <summary>
	/// Serializes the IAB result message. The two agent IDs, BillingType and TradeType are always
	/// written. Strings are skipped when null, and BundleId is also skipped when empty.
	/// </summary>
	private static void Write(protocolAccount.CMD_MAP_ThirdPartyCB_9SPlay_IABResult_ARG value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(protocolAccount.CMD_MAP_ThirdPartyCB_9SPlay_IABResult_ARG))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(protocolAccount.CMD_MAP_ThirdPartyCB_9SPlay_IABResult_ARG), value.GetType());
		}
		uint aPIAgentID = value.APIAgentID;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(aPIAgentID, dest);
		uint aCCAgentID = value.ACCAgentID;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(aCCAgentID, dest);
		string tradeId = value.TradeId;
		if (tradeId != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
			ProtoWriter.WriteString(tradeId, dest);
		}
		// BillingType here is an int written as a varint in field 4, whereas in the billing-result
		// message above field 4 BillingType is a string.
		int billingType = value.BillingType;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
		ProtoWriter.WriteInt32(billingType, dest);
		int tradeType = value.TradeType;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
		ProtoWriter.WriteInt32(tradeType, dest);
		string gameUid = value.GameUid;
		if (gameUid != null)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
			ProtoWriter.WriteString(gameUid, dest);
		}
		string itemId = value.ItemId;
		if (itemId != null)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
			ProtoWriter.WriteString(itemId, dest);
		}
		string bundleId = value.BundleId;
		// BundleId is the only string in this message that is skipped when empty as well as null,
		// so an empty BundleId produces no field 8.
		if (bundleId != null && bundleId != "")
		{
			ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
			ProtoWriter.WriteString(bundleId, dest);
		}
		ProtoWriter.AppendExtensionData(value, dest);
	}

	/// <summary>
	/// Reads the IAB result message, matching each field number to the wire type its writer used:
	/// uint32 for 1 and 2, int32 for 4 and 5, and strings for the rest.
	/// </summary>
	private static protocolAccount.CMD_MAP_ThirdPartyCB_9SPlay_IABResult_ARG Read(protocolAccount.CMD_MAP_ThirdPartyCB_9SPlay_IABResult_ARG value, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (value == null)
				{
					protocolAccount.CMD_MAP_ThirdPartyCB_9SPlay_IABResult_ARG cMD_MAP_ThirdPartyCB_9SPlay_IABResult_ARG = new protocolAccount.CMD_MAP_ThirdPartyCB_9SPlay_IABResult_ARG();
					ProtoReader.NoteObject(cMD_MAP_ThirdPartyCB_9SPlay_IABResult_ARG, source);
					value = cMD_MAP_ThirdPartyCB_9SPlay_IABResult_ARG;
				}
				uint aPIAgentID = source.ReadUInt32();
				value.APIAgentID = aPIAgentID;
				continue;
			}
			if (num == 2)
			{
				if (value == null)
				{
					protocolAccount.CMD_MAP_ThirdPartyCB_9SPlay_IABResult_ARG cMD_MAP_ThirdPartyCB_9SPlay_IABResult_ARG2 = new protocolAccount.CMD_MAP_ThirdPartyCB_9SPlay_IABResult_ARG();
					ProtoReader.NoteObject(cMD_MAP_ThirdPartyCB_9SPlay_IABResult_ARG2, source);
					value = cMD_MAP_ThirdPartyCB_9SPlay_IABResult_ARG2;
				}
				uint aCCAgentID = source.ReadUInt32();
				value.ACCAgentID = aCCAgentID;
				continue;
			}
			string text;
			if (num == 3)
			{
				if (value == null)
				{
					protocolAccount.CMD_MAP_ThirdPartyCB_9SPlay_IABResult_ARG cMD_MAP_ThirdPartyCB_9SPlay_IABResult_ARG3 = new protocolAccount.CMD_MAP_ThirdPartyCB_9SPlay_IABResult_ARG();
					ProtoReader.NoteObject(cMD_MAP_ThirdPartyCB_9SPlay_IABResult_ARG3, source);
					value = cMD_MAP_ThirdPartyCB_9SPlay_IABResult_ARG3;
				}
				text = source.ReadString();
				if (text != null)
				{
					value.TradeId = text;
				}
				continue;
			}
			int num3;
			if (num == 4)
			{
				if (value == null)
				{
					protocolAccount.CMD_MAP_ThirdPartyCB_9SPlay_IABResult_ARG cMD_MAP_ThirdPartyCB_9SPlay_IABResult_ARG4 = new protocolAccount.CMD_MAP_ThirdPartyCB_9SPlay_IABResult_ARG();
					ProtoReader.NoteObject(cMD_MAP_ThirdPartyCB_9SPlay_IABResult_ARG4, source);
					value = cMD_MAP_ThirdPartyCB_9SPlay_IABResult_ARG4;
				}
				// The num3 local is shared by the BillingType and TradeType branches, and each
				// branch assigns it before use.
				num3 = source.ReadInt32();
				value.BillingType = num3;
				continue;
			}
			if (num == 5)
			{
				if (value == null)
				{
					protocolAccount.CMD_MAP_ThirdPartyCB_9SPlay_IABResult_ARG cMD_MAP_ThirdPartyCB_9SPlay_IABResult_ARG5 = new protocolAccount.CMD_MAP_ThirdPartyCB_9SPlay_IABResult_ARG();
					ProtoReader.NoteObject(cMD_MAP_ThirdPartyCB_9SPlay_IABResult_ARG5, source);
					value = cMD_MAP_ThirdPartyCB_9SPlay_IABResult_ARG5;
				}
				num3 = source.ReadInt32();
				value.TradeType = num3;
				continue;
			}
			if (num == 6)
			{
				if (value == null)
				{
					protocolAccount.CMD_MAP_ThirdPartyCB_9SPlay_IABResult_ARG cMD_MAP_ThirdPartyCB_9SPlay_IABResult_ARG6 = new protocolAccount.CMD_MAP_ThirdPartyCB_9SPlay_IABResult_ARG();
					ProtoReader.NoteObject(cMD_MAP_ThirdPartyCB_9SPlay_IABResult_ARG6, source);
					value = cMD_MAP_ThirdPartyCB_9SPlay_IABResult_ARG6;
				}
				text = source.ReadString();
				if (text != null)
				{
					value.GameUid = text;
				}
				continue;
			}
			if (num == 7)
			{
				if (value == null)
				{
					protocolAccount.CMD_MAP_ThirdPartyCB_9SPlay_IABResult_ARG cMD_MAP_ThirdPartyCB_9SPlay_IABResult_ARG7 = new protocolAccount.CMD_MAP_ThirdPartyCB_9SPlay_IABResult_ARG();
					ProtoReader.NoteObject(cMD_MAP_ThirdPartyCB_9SPlay_IABResult_ARG7, source);
					value = cMD_MAP_ThirdPartyCB_9SPlay_IABResult_ARG7;
				}
				text = source.ReadString();
				if (text != null)
				{
					value.ItemId = text;
				}
				continue;
			}
			if (num == 8)
			{
				if (value == null)
				{
					protocolAccount.CMD_MAP_ThirdPartyCB_9SPlay_IABResult_ARG cMD_MAP_ThirdPartyCB_9SPlay_IABResult_ARG8 = new protocolAccount.CMD_MAP_ThirdPartyCB_9SPlay_IABResult_ARG();
					ProtoReader.NoteObject(cMD_MAP_ThirdPartyCB_9SPlay_IABResult_ARG8, source);
					value = cMD_MAP_ThirdPartyCB_9SPlay_IABResult_ARG8;
				}
				text = source.ReadString();
				if (text != null)
				{
					value.BundleId = text;
				}
				continue;
			}
			if (value == null)
			{
				protocolAccount.CMD_MAP_ThirdPartyCB_9SPlay_IABResult_ARG cMD_MAP_ThirdPartyCB_9SPlay_IABResult_ARG9 = new protocolAccount.CMD_MAP_ThirdPartyCB_9SPlay_IABResult_ARG();
				ProtoReader.NoteObject(cMD_MAP_ThirdPartyCB_9SPlay_IABResult_ARG9, source);
				value = cMD_MAP_ThirdPartyCB_9SPlay_IABResult_ARG9;
			}
			// Field numbers outside 1 to 8 are kept as extension data.
			source.AppendExtensionData(value);
		}
		// Without this step, an input with no fields and a null value would return null instead of
		// a default instance.
		if (value == null)
		{
			protocolAccount.CMD_MAP_ThirdPartyCB_9SPlay_IABResult_ARG cMD_MAP_ThirdPartyCB_9SPlay_IABResult_ARG10 = new protocolAccount.CMD_MAP_ThirdPartyCB_9SPlay_IABResult_ARG();
			ProtoReader.NoteObject(cMD_MAP_ThirdPartyCB_9SPlay_IABResult_ARG10, source);
			value = cMD_MAP_ThirdPartyCB_9SPlay_IABResult_ARG10;
		}
		return value;
	}
}
