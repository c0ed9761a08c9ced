/*
 * Carries the state of three sales, whose fields are prefixed SuperSale, EventSale and MyCardSale,
 * in the protobuf-net message PRT_UPDATE_IAP_SALE_ARG. Each sale has a remaining time, a banner
 * string with X and Y coordinates, and an active flag. SuperSale and EventSale also carry lists of
 * item strings, and SuperSale adds a list of bought items. Only SuperSaleRemainTime, field 1, is
 * required; every other field is left off the wire while it holds its declared default. Field
 * numbers 1 to 19 are not grouped by sale, so the three sales' fields are interleaved on the wire.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace protocolMap
{
	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"PRT_UPDATE_IAP_SALE_ARG")]
	public class PRT_UPDATE_IAP_SALE_ARG : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// This is the only field with no initializer, so the runtime leaves it at 0. Because field
		/// 1 is required, it is written even when it is 0.
		/// </summary>
		private uint _SuperSaleRemainTime;
		private string _SuperSaleBanner = "";
		/// <summary>
		/// The three string lists are read-only and created with the object. protobuf-net appends
		/// decoded entries to them, so a caller adds items rather than assigning a new list.
		/// </summary>
		private readonly List<string> _SuperSaleItems = new List<string>();
		private bool _SuperSaleNow = false;
		/// <summary>
		/// Remaining-time fields are unsigned varints. A value of 3600 takes two bytes after the
		/// tag, and 0 is not sent for the optional ones.
		/// </summary>
		private uint _EventSaleRemainTime = 0;
		/// <summary>
		/// EventSaleNum has no counterpart in the other two sales. Its default is 0, and at that
		/// value it is not written.
		/// </summary>
		private int _EventSaleNum = 0;
		private string _EventSaleBanner = "";
		private readonly List<string> _EventSaleItems = new List<string>();
		/// <summary>
		/// Banner coordinates default to 0. A banner placed at 0,0 therefore sends no X or Y field
		/// at all and reads back as 0,0.
		/// </summary>
		private int _SuperSaleBannerX = 0;
		private int _SuperSaleBannerY = 0;
		private int _EventSaleBannerX = 0;
		private int _EventSaleBannerY = 0;
		private bool _EventSaleNow = false;
		private readonly List<string> _SuperSaleBoughtItems = new List<string>();
		private uint _MyCardSaleRemainTime = 0;
		private string _MyCardSaleBanner = "";
		private bool _MyCardSaleNow = false;
		private int _MyCardSaleBannerX = 0;
		private int _MyCardSaleBannerY = 0;

		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"SuperSaleRemainTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint SuperSaleRemainTime
		{
			get { return _SuperSaleRemainTime; }
			set { _SuperSaleRemainTime = value; }
		}
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"SuperSaleBanner", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string SuperSaleBanner
		{
			get { return _SuperSaleBanner; }
			set { _SuperSaleBanner = value; }
		}
		/// <summary>
		/// Repeated field 3 writes one length-delimited string per entry, in list order. An empty
		/// list writes nothing and reads back as an empty list.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(3, Name = @"SuperSaleItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<string> SuperSaleItems
		{
			get { return _SuperSaleItems; }
		}

		/// <summary>
		/// False is the default, so only a true flag reaches the wire, as a one-byte varint after
		/// the tag.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name = @"SuperSaleNow", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool SuperSaleNow
		{
			get { return _SuperSaleNow; }
			set { _SuperSaleNow = value; }
		}

		[global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name = @"EventSaleRemainTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint EventSaleRemainTime
		{
			get { return _EventSaleRemainTime; }
			set { _EventSaleRemainTime = value; }
		}

		[global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name = @"EventSaleNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int EventSaleNum
		{
			get { return _EventSaleNum; }
			set { _EventSaleNum = value; }
		}

		[global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name = @"EventSaleBanner", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string EventSaleBanner
		{
			get { return _EventSaleBanner; }
			set { _EventSaleBanner = value; }
		}
		[global::ProtoBuf.ProtoMemberAttribute(8, Name = @"EventSaleItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<string> EventSaleItems
		{
			get { return _EventSaleItems; }
		}

		/// <summary>
		/// SuperSale's coordinates use fields 9 and 10, apart from its banner at field 2. The field
		/// numbers, not the order of declarations, decide the wire layout.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = false, Name = @"SuperSaleBannerX", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int SuperSaleBannerX
		{
			get { return _SuperSaleBannerX; }
			set { _SuperSaleBannerX = value; }
		}

		[global::ProtoBuf.ProtoMemberAttribute(10, IsRequired = false, Name = @"SuperSaleBannerY", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int SuperSaleBannerY
		{
			get { return _SuperSaleBannerY; }
			set { _SuperSaleBannerY = value; }
		}

		[global::ProtoBuf.ProtoMemberAttribute(11, IsRequired = false, Name = @"EventSaleBannerX", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int EventSaleBannerX
		{
			get { return _EventSaleBannerX; }
			set { _EventSaleBannerX = value; }
		}

		[global::ProtoBuf.ProtoMemberAttribute(12, IsRequired = false, Name = @"EventSaleBannerY", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int EventSaleBannerY
		{
			get { return _EventSaleBannerY; }
			set { _EventSaleBannerY = value; }
		}

		[global::ProtoBuf.ProtoMemberAttribute(13, IsRequired = false, Name = @"EventSaleNow", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool EventSaleNow
		{
			get { return _EventSaleNow; }
			set { _EventSaleNow = value; }
		}

		/// <summary>
		/// Bought items use a separate repeated field 14. Nothing in this class relates its entries
		/// to those in SuperSaleItems.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(14, Name = @"SuperSaleBoughtItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<string> SuperSaleBoughtItems
		{
			get { return _SuperSaleBoughtItems; }
		}

		/// <summary>
		/// The MyCardSale fields, 15 to 19, mirror the other sales' time, banner, flag and
		/// coordinates but carry no item list.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(15, IsRequired = false, Name = @"MyCardSaleRemainTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint MyCardSaleRemainTime
		{
			get { return _MyCardSaleRemainTime; }
			set { _MyCardSaleRemainTime = value; }
		}

		[global::ProtoBuf.ProtoMemberAttribute(16, IsRequired = false, Name = @"MyCardSaleBanner", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string MyCardSaleBanner
		{
			get { return _MyCardSaleBanner; }
			set { _MyCardSaleBanner = value; }
		}

		[global::ProtoBuf.ProtoMemberAttribute(17, IsRequired = false, Name = @"MyCardSaleNow", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool MyCardSaleNow
		{
			get { return _MyCardSaleNow; }
			set { _MyCardSaleNow = value; }
		}

		[global::ProtoBuf.ProtoMemberAttribute(18, IsRequired = false, Name = @"MyCardSaleBannerX", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int MyCardSaleBannerX
		{
			get { return _MyCardSaleBannerX; }
			set { _MyCardSaleBannerX = value; }
		}

		[global::ProtoBuf.ProtoMemberAttribute(19, IsRequired = false, Name = @"MyCardSaleBannerY", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int MyCardSaleBannerY
		{
			get { return _MyCardSaleBannerY; }
			set { _MyCardSaleBannerY = value; }
		}
		/// <summary>
		/// Unknown field numbers, such as 20 or above, land in this lazily created store while
		/// reading and are written back when the message is serialized again.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
