/*
 * Converts the global-protocol spin and jackpot messages to and from the protobuf wire format
 * through protobuf-net's ProtoWriter and ProtoReader. Each message type has a Write and a Read.
 * Write checks the exact runtime type, emits fields in ascending field-number order, skips most
 * zero-valued scalars and then appends any retained unknown fields. Read loops over field headers,
 * creates the instance on the first field, and routes unrecognized numbers into extension data.
 * Repeated nested records are framed with StartSubItem/EndSubItem on both sides and passed to the
 * nested type's own Write or Read overload, so each pair must agree on field numbers and wire
 * types.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoBufModelSerializer : ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Serializes a spin-slot argument; a null a throws at the GetType call before anything is
	/// written.
	/// </summary>
	private static void Write(global::protocolGlobal.PRT_SPIN_SLOT_ARG a, ProtoWriter b)
	{      
		// Only the exact type is accepted; a derived instance is rejected through
		// ThrowUnexpectedSubtype rather than being written as its base type.
		if (a.GetType() != typeof(global::protocolGlobal.PRT_SPIN_SLOT_ARG)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::protocolGlobal.PRT_SPIN_SLOT_ARG), a.GetType());
		
		// AgentID is written even when it is 0, costing one header byte plus a single zero varint
		// byte, so field 1 is always present on the wire.
		uint num = a.AgentID;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteUInt32(num, b);
		
		// From here on, scalars equal to their default are omitted. A reader starting from a fresh
		// object still gets 0 back, but a Read that merges into an existing instance keeps that
		// instance's old value for any omitted field.
		int val = a.BetIndex;
		if(val != default(int))
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			// WriteInt32 on a Variant field sign-extends negatives, so a BetIndex of -1 takes ten
			// bytes instead of one.
			ProtoWriter.WriteInt32(val, b);
		}
		
		double val2 = a.BetRewardMoney;
		// IEEE equality decides the skip: -0.0 equals 0.0 and is left out, while NaN is unequal to
		// everything and is written.
		if(val2 != default(double))
		{
			// Fixed64 is protobuf's eight-byte slot for double, so this field adds 9 bytes when
			// present: 1 for the header and 8 for the value.
			ProtoWriter.WriteFieldHeader(3, WireType.Fixed64, b);
			ProtoWriter.WriteDouble(val2, b);
		}
		
		int val3 = a.BetRewardOdds;
		if(val3 != default(int))
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
			ProtoWriter.WriteInt32(val3, b);
		}
		
		bool val4 = a.HaveBetRewardPatternRawID;
		if(val4 != default(bool))
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
			ProtoWriter.WriteBoolean(val4, b);
		}
		
		// Numbering jumps from 5 to 7; this writer never emits field 6.
		int val5 = a.RewardEffType;
		if(val5 != default(int))
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
			ProtoWriter.WriteInt32(val5, b);
		}
		
		int val6 = a.RewardEffExtValue;
		if(val6 != default(int))
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
			ProtoWriter.WriteInt32(val6, b);
		}
		
		// Each list element becomes its own field-9 record. A null list and an empty list both
		// produce no output, so a reader cannot tell them apart.
		List<global::protocolGlobal.PRT_SPIN_SLOT_ARG.CRedirectWP> RedirectWP = a.RedirectWP;
		if (RedirectWP != null)
		{
			int count = RedirectWP.Count;
			for (int i = 0; i < count; i++)
			{
				// The header must come before StartSubItem, which reserves the length prefix that
				// EndSubItem fills in once the nested Write has finished; String is protobuf's
				// length-delimited wire type.
				ProtoWriter.WriteFieldHeader(9, WireType.String, b);
				global::protocolGlobal.PRT_SPIN_SLOT_ARG.CRedirectWP redirect = RedirectWP[i];
				SubItemToken token = ProtoWriter.StartSubItem(redirect, b);
				// Overload resolution on the element's static type picks the
				// PRT_SPIN_SLOT_ARG.CRedirectWP writer defined below.
				Write(redirect, b);
				ProtoWriter.EndSubItem(token, b);
			}
		}
		
		double val7 = a.BigJpAddValue;
		if(val7 != default(double))
		{
			ProtoWriter.WriteFieldHeader(10, WireType.Fixed64, b);
			ProtoWriter.WriteDouble(val7, b);
		}
		
		double val8 = a.SmallJpAddValue;
		if(val8 != default(double))
		{
			ProtoWriter.WriteFieldHeader(11, WireType.Fixed64, b);
			ProtoWriter.WriteDouble(val8, b);
		}
		
		int val9 = a.BetAddWP;
		if(val9 != default(int))
		{
			ProtoWriter.WriteFieldHeader(12, WireType.Variant, b);
			ProtoWriter.WriteInt32(val9, b);
		}
		
		// Field 13 is not used by this message; GameType goes out as field 14.
		int val10 = a.GameType;
		if(val10 != default(int))
		{
			ProtoWriter.WriteFieldHeader(14, WireType.Variant, b);
			ProtoWriter.WriteInt32(val10, b);
		}
		
		// Extension data captured by an earlier Read is re-emitted after the known fields, so
		// numbers this code does not map survive a read-then-write pass.
		ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// If a is non-null, decoding merges into it: fields present overwrite its values and absent
	/// fields keep theirs. If a is null, a new instance is made when the first field header
	/// arrives.
	/// </summary>
	private static global::protocolGlobal.PRT_SPIN_SLOT_ARG Read(global::protocolGlobal.PRT_SPIN_SLOT_ARG a, ProtoReader b)
	{
		int fieldNumber;
		// ReadFieldHeader returns 0 at the end of the message or of the current sub-item, which
		// ends the loop. Fields may arrive in any order, and a scalar that appears twice ends up
		// with the later value.
		while ((fieldNumber = b.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
			{
				// The same lazy creation is repeated in every case so the instance exists before
				// any value is stored; NoteObject registers it with the reader immediately after
				// construction.
				if (a == null)
				{
					a = new global::protocolGlobal.PRT_SPIN_SLOT_ARG();
					ProtoReader.NoteObject(a, b);
				}
				uint num = b.ReadUInt32();
				a.AgentID = num;
				continue;
			}
			case 2:
			{
				if (a == null)
				{
					a = new global::protocolGlobal.PRT_SPIN_SLOT_ARG();
					ProtoReader.NoteObject(a, b);
				}
				int num3 = b.ReadInt32();
				a.BetIndex = num3;
				continue;
			}
			case 3:
			{
				if (a == null)
				{
					a = new global::protocolGlobal.PRT_SPIN_SLOT_ARG();
					ProtoReader.NoteObject(a, b);
				}
				double num4 = b.ReadDouble();
				a.BetRewardMoney = num4;
				continue;
			}
			case 4:
			{
				if (a == null)
				{
					a = new global::protocolGlobal.PRT_SPIN_SLOT_ARG();
					ProtoReader.NoteObject(a, b);
				}
				int num5 = b.ReadInt32();
				a.BetRewardOdds = num5;
				continue;
			}
			case 5:
			{
				if (a == null)
				{
					a = new global::protocolGlobal.PRT_SPIN_SLOT_ARG();
					ProtoReader.NoteObject(a, b);
				}
				bool flag = b.ReadBoolean();
				a.HaveBetRewardPatternRawID = flag;
				continue;
			}
			case 7:
			{
				if (a == null)
				{
					a = new global::protocolGlobal.PRT_SPIN_SLOT_ARG();
					ProtoReader.NoteObject(a, b);
				}
				int num6 = b.ReadInt32();
				a.RewardEffType = num6;
				continue;
			}
			case 8:
			{
				if (a == null)
				{
					a = new global::protocolGlobal.PRT_SPIN_SLOT_ARG();
					ProtoReader.NoteObject(a, b);
				}
				int num7 = b.ReadInt32();
				a.RewardEffExtValue = num7;
				continue;
			}
			case 9:
			{
				if (a == null)
				{
					a = new global::protocolGlobal.PRT_SPIN_SLOT_ARG();
					ProtoReader.NoteObject(a, b);
				}
				// Reads one or more consecutive field-9 records; each is a length-delimited
				// CRedirectWP decoded by the nested Read.
				List<global::protocolGlobal.PRT_SPIN_SLOT_ARG.CRedirectWP> redirectList = a.RedirectWP;
				if (redirectList == null)
				{
					redirectList = new List<global::protocolGlobal.PRT_SPIN_SLOT_ARG.CRedirectWP>();
				}
				
				int repeatedField = fieldNumber;
				// TryReadFieldHeader consumes the next header only if it is field 9 again and
				// leaves any other header for the outer ReadFieldHeader. For a run of headers 9,
				// 9, 9, 10, this loop takes three items and field 10 is handled on the next pass.
				do
				{
					SubItemToken token = ProtoReader.StartSubItem(b);
					// Passing null makes the nested Read construct a fresh CRedirectWP for every
					// element, so no two items share an instance.
					global::protocolGlobal.PRT_SPIN_SLOT_ARG.CRedirectWP item = Read((global::protocolGlobal.PRT_SPIN_SLOT_ARG.CRedirectWP)null, b);
					ProtoReader.EndSubItem(token, b);
					redirectList.Add(item);
				}
				while (b.TryReadFieldHeader(repeatedField));
				continue;
			}
			case 10:
			{
				if (a == null)
				{
					a = new global::protocolGlobal.PRT_SPIN_SLOT_ARG();
					ProtoReader.NoteObject(a, b);
				}
				double num8 = b.ReadDouble();
				a.BigJpAddValue = num8;
				continue;
			}
			case 11:
			{
				if (a == null)
				{
					a = new global::protocolGlobal.PRT_SPIN_SLOT_ARG();
					ProtoReader.NoteObject(a, b);
				}
				double num9 = b.ReadDouble();
				a.SmallJpAddValue = num9;
				continue;
			}
			case 12:
			{
				if (a == null)
				{
					a = new global::protocolGlobal.PRT_SPIN_SLOT_ARG();
					ProtoReader.NoteObject(a, b);
				}
				int num10 = b.ReadInt32();
				a.BetAddWP = num10;
				continue;
			}
			case 14:
			{
				if (a == null)
				{
					a = new global::protocolGlobal.PRT_SPIN_SLOT_ARG();
					ProtoReader.NoteObject(a, b);
				}
				int num11 = b.ReadInt32();
				a.GameType = num11;
				continue;
			}
			default:
			{
				if (a == null)
				{
					a = new global::protocolGlobal.PRT_SPIN_SLOT_ARG();
					ProtoReader.NoteObject(a, b);
				}
				// Any other number, including 6 and 13 which Write never emits, is kept as
				// extension data on the instance, and Write appends it again later.
				b.AppendExtensionData(a);
				continue;
			}
			}
		}
		// Reached when the message contains no fields at all; an empty input still decodes to a
		// default instance rather than null.
		if (a == null)
		{
			a = new global::protocolGlobal.PRT_SPIN_SLOT_ARG();
			ProtoReader.NoteObject(a, b);
		}
		return a;
	}
	
	/// <summary>
	/// Group, ID and Odds are written even when zero, unlike the parent's scalars. An all-zero
	/// record therefore still takes six bytes: three one-byte headers, each followed by a one-byte
	/// zero.
	/// </summary>
	private static void Write(global::protocolGlobal.PRT_SPIN_SLOT_ARG.CRedirectWP a, ProtoWriter b)
	{      
		if (a.GetType() != typeof(global::protocolGlobal.PRT_SPIN_SLOT_ARG.CRedirectWP)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::protocolGlobal.PRT_SPIN_SLOT_ARG.CRedirectWP), a.GetType());
		
		int num = a.Group;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(num, b);

		int num2 = a.ID;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteInt32(num2, b);

		int num3 = a.Odds;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
		ProtoWriter.WriteInt32(num3, b);

		ProtoWriter.AppendExtensionData(a, b);
	}
	
	/// <summary>
	/// The loop stops at the sub-item boundary set by the caller's StartSubItem, where
	/// ReadFieldHeader returns 0, so it never consumes the parent's following fields.
	/// </summary>
	private static global::protocolGlobal.PRT_SPIN_SLOT_ARG.CRedirectWP Read(global::protocolGlobal.PRT_SPIN_SLOT_ARG.CRedirectWP a, ProtoReader b)
	{
		int fieldNumber;
		while ((fieldNumber = b.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
			{
				if (a == null)
				{
					a = new global::protocolGlobal.PRT_SPIN_SLOT_ARG.CRedirectWP();
					ProtoReader.NoteObject(a, b);
				}
				int num = b.ReadInt32();
				a.Group = num;
				continue;
			}
			case 2:
			{
				if (a == null)
				{
					a = new global::protocolGlobal.PRT_SPIN_SLOT_ARG.CRedirectWP();
					ProtoReader.NoteObject(a, b);
				}
				int num2 = b.ReadInt32();
				a.ID = num2;
				continue;
			}
			case 3:
			{
				if (a == null)
				{
					a = new global::protocolGlobal.PRT_SPIN_SLOT_ARG.CRedirectWP();
					ProtoReader.NoteObject(a, b);
				}
				int num3 = b.ReadInt32();
				a.Odds = num3;
				continue;
			}
			default:
			{
				if (a == null)
				{
					a = new global::protocolGlobal.PRT_SPIN_SLOT_ARG.CRedirectWP();
					ProtoReader.NoteObject(a, b);
				}
				b.AppendExtensionData(a);
				continue;
			}
			}
		}
		if (a == null)
		{
			a = new global::protocolGlobal.PRT_SPIN_SLOT_ARG.CRedirectWP();
			ProtoReader.NoteObject(a, b);
		}
		return a;
	}

	/// <summary>
	/// Uses the same layout as the spin-slot writer for the numbers they share, but drops fields 5
	/// and 8 and adds BetTotalNum (13), BetNums (14) and BetAddExtraWPPer (15). Field 14 here is an
	/// int list, whereas in PRT_SPIN_SLOT_ARG it carries GameType.
	/// </summary>
	private static void Write(global::protocolGlobal.PRT_SPIN2_ARG a, ProtoWriter b)
	{      
		if (a.GetType() != typeof(global::protocolGlobal.PRT_SPIN2_ARG)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::protocolGlobal.PRT_SPIN2_ARG), a.GetType());
		
		uint num = a.AgentID;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteUInt32(num, b);
		
		int val = a.BetIndex;
		if(val != default(int))
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(val, b);
		}
		
		double val2 = a.BetRewardMoney;
		if(val2 != default(double))
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Fixed64, b);
			ProtoWriter.WriteDouble(val2, b);
		}
		
		int val3 = a.BetRewardOdds;
		if(val3 != default(int))
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
			ProtoWriter.WriteInt32(val3, b);
		}
		
		int val4 = a.RewardEffType;
		if(val4 != default(int))
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
			ProtoWriter.WriteInt32(val4, b);
		}
		
		List<global::protocolGlobal.PRT_SPIN2_ARG.CRedirectWP> RedirectWP = a.RedirectWP;
		if (RedirectWP != null)
		{
			int count = RedirectWP.Count;
			for (int i = 0; i < count; i++)
			{
				ProtoWriter.WriteFieldHeader(9, WireType.String, b);
				global::protocolGlobal.PRT_SPIN2_ARG.CRedirectWP redirect = RedirectWP[i];
				SubItemToken token = ProtoWriter.StartSubItem(redirect, b);
				Write(redirect, b);
				ProtoWriter.EndSubItem(token, b);
			}
		}
		
		double val5 = a.BigJpAddValue;
		if(val5 != default(double))
		{
			ProtoWriter.WriteFieldHeader(10, WireType.Fixed64, b);
			ProtoWriter.WriteDouble(val5, b);
		}
		
		double val6 = a.SmallJpAddValue;
		if(val6 != default(double))
		{
			ProtoWriter.WriteFieldHeader(11, WireType.Fixed64, b);
			ProtoWriter.WriteDouble(val6, b);
		}
		
		int val7 = a.BetAddWP;
		if(val7 != default(int))
		{
			ProtoWriter.WriteFieldHeader(12, WireType.Variant, b);
			ProtoWriter.WriteInt32(val7, b);
		}
		
		int val8 = a.BetTotalNum;
		if(val8 != default(int))
		{
			ProtoWriter.WriteFieldHeader(13, WireType.Variant, b);
			ProtoWriter.WriteInt32(val8, b);
		}
		
		// BetNums is written unpacked, with one Variant header per element, so [3, 5] becomes
		// header, 3, header, 5. Zero elements are still written, because the default check applies
		// only to single scalars.
		List<int> BetNums = a.BetNums;
		if (BetNums != null)
		{
			int count2 = BetNums.Count;
			for (int j = 0; j < count2; j++)
			{
				ProtoWriter.WriteFieldHeader(14, WireType.Variant, b);
				int betNum = BetNums[j];
				ProtoWriter.WriteInt32(betNum, b);
			}
		}
		
		double val9 = a.BetAddExtraWPPer;
		if(val9 != default(double))
		{
			ProtoWriter.WriteFieldHeader(15, WireType.Fixed64, b);
			ProtoWriter.WriteDouble(val9, b);
		}
		
		ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// Follows the same merge-or-create rules as the spin-slot Read, with cases matching this
	/// message's field numbers.
	/// </summary>
	private static global::protocolGlobal.PRT_SPIN2_ARG Read(global::protocolGlobal.PRT_SPIN2_ARG a, ProtoReader b)
	{
		int fieldNumber;
		while ((fieldNumber = b.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
			{
				if (a == null)
				{
					a = new global::protocolGlobal.PRT_SPIN2_ARG();
					ProtoReader.NoteObject(a, b);
				}
				uint num = b.ReadUInt32();
				a.AgentID = num;
				continue;
			}
			case 2:
			{
				if (a == null)
				{
					a = new global::protocolGlobal.PRT_SPIN2_ARG();
					ProtoReader.NoteObject(a, b);
				}
				int num3 = b.ReadInt32();
				a.BetIndex = num3;
				continue;
			}
			case 3:
			{
				if (a == null)
				{
					a = new global::protocolGlobal.PRT_SPIN2_ARG();
					ProtoReader.NoteObject(a, b);
				}
				double num4 = b.ReadDouble();
				a.BetRewardMoney = num4;
				continue;
			}
			case 4:
			{
				if (a == null)
				{
					a = new global::protocolGlobal.PRT_SPIN2_ARG();
					ProtoReader.NoteObject(a, b);
				}
				int num5 = b.ReadInt32();
				a.BetRewardOdds = num5;
				continue;
			}
			case 7:
			{
				if (a == null)
				{
					a = new global::protocolGlobal.PRT_SPIN2_ARG();
					ProtoReader.NoteObject(a, b);
				}
				int num6 = b.ReadInt32();
				a.RewardEffType = num6;
				continue;
			}
			case 9:
			{
				if (a == null)
				{
					a = new global::protocolGlobal.PRT_SPIN2_ARG();
					ProtoReader.NoteObject(a, b);
				}
				List<global::protocolGlobal.PRT_SPIN2_ARG.CRedirectWP> redirectList = a.RedirectWP;
				if (redirectList == null)
				{
					redirectList = new List<global::protocolGlobal.PRT_SPIN2_ARG.CRedirectWP>();
				}
				
				int repeatedField = fieldNumber;
				do
				{
					SubItemToken token = ProtoReader.StartSubItem(b);
					global::protocolGlobal.PRT_SPIN2_ARG.CRedirectWP item = Read((global::protocolGlobal.PRT_SPIN2_ARG.CRedirectWP)null, b);
					ProtoReader.EndSubItem(token, b);
					redirectList.Add(item);
				}
				while (b.TryReadFieldHeader(repeatedField));
				continue;
			}
			case 10:
			{
				if (a == null)
				{
					a = new global::protocolGlobal.PRT_SPIN2_ARG();
					ProtoReader.NoteObject(a, b);
				}
				double num7 = b.ReadDouble();
				a.BigJpAddValue = num7;
				continue;
			}
			case 11:
			{
				if (a == null)
				{
					a = new global::protocolGlobal.PRT_SPIN2_ARG();
					ProtoReader.NoteObject(a, b);
				}
				double num8 = b.ReadDouble();
				a.SmallJpAddValue = num8;
				continue;
			}
			case 12:
			{
				if (a == null)
				{
					a = new global::protocolGlobal.PRT_SPIN2_ARG();
					ProtoReader.NoteObject(a, b);
				}
				int num9 = b.ReadInt32();
				a.BetAddWP = num9;
				continue;
			}
			case 13:
			{
				if (a == null)
				{
					a = new global::protocolGlobal.PRT_SPIN2_ARG();
					ProtoReader.NoteObject(a, b);
				}
				int num10 = b.ReadInt32();
				a.BetTotalNum = num10;
				continue;
			}
			case 14:
			{
				if (a == null)
				{
					a = new global::protocolGlobal.PRT_SPIN2_ARG();
					ProtoReader.NoteObject(a, b);
				}
				List<int> betNumList = a.BetNums;
				if (betNumList == null)
				{
					betNumList = new List<int>();
				}
				// A length-delimited wire type here means the sender used packed encoding, with
				// all values inside one sub-item; otherwise each value carries its own field-14
				// header. Both forms are accepted, although Write above produces only the unpacked
				// form.
				if (b.WireType != WireType.String)
				{
					int repeatedField = fieldNumber;
					// Drains consecutive unpacked field-14 entries and stops at the first header
					// with a different number, which the outer loop then reads.
					do
					{
						int item2 = b.ReadInt32();
						betNumList.Add(item2);
					}
					while (b.TryReadFieldHeader(repeatedField));
				}
				else
				{
					SubItemToken token = ProtoReader.StartSubItem(b);
					// HasSubValue stays true while bytes remain inside the packed block, so [3, 5]
					// packed as one length-prefixed run yields two ReadInt32 calls.
					while (ProtoReader.HasSubValue(WireType.Variant, b))
					{
						int item3 = b.ReadInt32();
						betNumList.Add(item3);
					}
					ProtoReader.EndSubItem(token, b);
				}
				continue;
			}
			case 15:
			{
				if (a == null)
				{
					a = new global::protocolGlobal.PRT_SPIN2_ARG();
					ProtoReader.NoteObject(a, b);
				}
				double num11 = b.ReadDouble();
				a.BetAddExtraWPPer = num11;
				continue;
			}
			default:
			{
				if (a == null)
				{
					a = new global::protocolGlobal.PRT_SPIN2_ARG();
					ProtoReader.NoteObject(a, b);
				}
				b.AppendExtensionData(a);
				continue;
			}
			}
		}
		if (a == null)
		{
			a = new global::protocolGlobal.PRT_SPIN2_ARG();
			ProtoReader.NoteObject(a, b);
		}
		return a;
	}
	
	/// <summary>
	/// Has the same wire layout as the spin-slot CRedirectWP writer; the two nested types are
	/// distinct, so each needs its own overload.
	/// </summary>
	private static void Write(global::protocolGlobal.PRT_SPIN2_ARG.CRedirectWP a, ProtoWriter b)
	{      
		if (a.GetType() != typeof(global::protocolGlobal.PRT_SPIN2_ARG.CRedirectWP)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::protocolGlobal.PRT_SPIN2_ARG.CRedirectWP), a.GetType());

		int num = a.Group;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(num, b);

		int num2 = a.ID;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteInt32(num2, b);

		int num3 = a.Odds;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
		ProtoWriter.WriteInt32(num3, b);

		ProtoWriter.AppendExtensionData(a, b);
	}
	
	/// <summary>
	/// Mirrors the spin-slot CRedirectWP reader, bounded by the sub-item the PRT_SPIN2_ARG reader
	/// opened.
	/// </summary>
	private static global::protocolGlobal.PRT_SPIN2_ARG.CRedirectWP Read(global::protocolGlobal.PRT_SPIN2_ARG.CRedirectWP a, ProtoReader b)
	{
		int fieldNumber;
		while ((fieldNumber = b.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
			{
				if (a == null)
				{
					a = new global::protocolGlobal.PRT_SPIN2_ARG.CRedirectWP();
					ProtoReader.NoteObject(a, b);
				}
				int num = b.ReadInt32();
				a.Group = num;
				continue;
			}
			case 2:
			{
				if (a == null)
				{
					a = new global::protocolGlobal.PRT_SPIN2_ARG.CRedirectWP();
					ProtoReader.NoteObject(a, b);
				}
				int num2 = b.ReadInt32();
				a.ID = num2;
				continue;
			}
			case 3:
			{
				if (a == null)
				{
					a = new global::protocolGlobal.PRT_SPIN2_ARG.CRedirectWP();
					ProtoReader.NoteObject(a, b);
				}
				int num3 = b.ReadInt32();
				a.Odds = num3;
				continue;
			}
			default:
			{
				if (a == null)
				{
					a = new global::protocolGlobal.PRT_SPIN2_ARG.CRedirectWP();
					ProtoReader.NoteObject(a, b);
				}
				b.AppendExtensionData(a);
				continue;
			}
			}
		}
		if (a == null)
		{
			a = new global::protocolGlobal.PRT_SPIN2_ARG.CRedirectWP();
			ProtoReader.NoteObject(a, b);
		}
		return a;
	}

	/// <summary>
	/// Both jackpot totals are unsigned 64-bit varints written even when 0. A value of 300 encodes
	/// as two bytes, 0xAC 0x02, while values near ulong.MaxValue take ten.
	/// </summary>
	private static void Write(global::protocolGlobal.PRT_UPDATE_JACK_POT_ARG a, ProtoWriter b)
	{      
		if (a.GetType() != typeof(global::protocolGlobal.PRT_UPDATE_JACK_POT_ARG)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::protocolGlobal.PRT_UPDATE_JACK_POT_ARG), a.GetType());

		ulong num = a.BigJP;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteUInt64(num, b);

		ulong num2 = a.SmallJP;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteUInt64(num2, b);
		
		ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// Decodes the two unsigned totals. On a fresh instance a missing field stays 0, though this
	/// type's Write never omits either one.
	/// </summary>
	private static global::protocolGlobal.PRT_UPDATE_JACK_POT_ARG Read(global::protocolGlobal.PRT_UPDATE_JACK_POT_ARG a, ProtoReader b)
	{
		int fieldNumber;
		while ((fieldNumber = b.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
			{
				if (a == null)
				{
					a = new global::protocolGlobal.PRT_UPDATE_JACK_POT_ARG();
					ProtoReader.NoteObject(a, b);
				}
				ulong num = b.ReadUInt64();
				a.BigJP = num;
				continue;
			}
			case 2:
			{
				if (a == null)
				{
					a = new global::protocolGlobal.PRT_UPDATE_JACK_POT_ARG();
					ProtoReader.NoteObject(a, b);
				}
				ulong num2 = b.ReadUInt64();
				a.SmallJP = num2;
				continue;
			}
			default:
			{
				if (a == null)
				{
					a = new global::protocolGlobal.PRT_UPDATE_JACK_POT_ARG();
					ProtoReader.NoteObject(a, b);
				}
				b.AppendExtensionData(a);
				continue;
			}
			}
		}
		if (a == null)
		{
			a = new global::protocolGlobal.PRT_UPDATE_JACK_POT_ARG();
			ProtoReader.NoteObject(a, b);
		}
		return a;
	}

	/// <summary>
	/// Uses the same field numbers as PRT_UPDATE_JACK_POT_ARG but carries doubles with Fixed64
	/// encoding, so the two messages differ in wire type on identical numbers.
	/// </summary>
	private static void Write(global::protocolGlobal.PRT_UPDATE_JP_MAX_ARG a, ProtoWriter b)
	{      
		if (a.GetType() != typeof(global::protocolGlobal.PRT_UPDATE_JP_MAX_ARG)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::protocolGlobal.PRT_UPDATE_JP_MAX_ARG), a.GetType());

		// Written even when 0.0, so each of the two fields always takes 9 bytes, 18 in total
		// before any extension data.
		double num = a.BigJP;
		ProtoWriter.WriteFieldHeader(1, WireType.Fixed64, b);
		ProtoWriter.WriteDouble(num, b);

		double num2 = a.SmallJP;
		ProtoWriter.WriteFieldHeader(2, WireType.Fixed64, b);
		ProtoWriter.WriteDouble(num2, b);

		ProtoWriter.AppendExtensionData(a, b);
	}
}
