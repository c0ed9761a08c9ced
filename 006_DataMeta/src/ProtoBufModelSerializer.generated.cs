/*
 * Serializes and deserializes several protocolMap message argument types with protobuf-net. Each
 * Write method checks the exact runtime type, then emits the fields as protobuf field headers and
 * values to a ProtoWriter. Each Read method loops over field headers from a ProtoReader and
 * rebuilds an instance. The field numbers and wire types in a type's Write must match the switch
 * cases in its Read. Unknown fields travel through extension data in both directions, and each
 * Read creates its object lazily, registering it with NoteObject.
 */
#pragma warning disable CS1591, CS0612, CS3021
using ProtoBuf;
using ProtoBuf.Meta;

  public sealed partial class ProtoBufModelSerializer : ProtoBuf.Meta.TypeModel {
    #pragma warning disable 0169
    #region Sub-type serializers
    /// <summary>
    /// Decodes a PRT_SPINSLOT_ERROR_RESULT_ARG, merging into obj when one is passed and otherwise
    /// creating one when the first field arrives; field 1 is the only recognized field and goes to
    /// result.
    /// </summary>
    private static protocolMap.PRT_SPINSLOT_ERROR_RESULT_ARG Read(protocolMap.PRT_SPINSLOT_ERROR_RESULT_ARG obj, ProtoBuf.ProtoReader source) {
      int fieldNumber;
      // ReadFieldHeader returns 0 at the end of the message or current sub-item, which ends the
      // loop; every case must consume exactly its own field's value or the next header read would
      // start in the wrong place.
      while((fieldNumber = source.ReadFieldHeader()) > 0) { switch(fieldNumber) {
        default:
          // The object is created and noted before the field is consumed so the reader can
          // register it for reference tracking; AppendExtensionData then stores the unrecognized
          // field's raw bytes on the object so a later Write can emit them again.
          if(obj==null) { obj = new protocolMap.PRT_SPINSLOT_ERROR_RESULT_ARG(); ProtoReader.NoteObject(obj, source); }
          source.AppendExtensionData(obj);
          break;
        case 1:
          if(obj==null) { obj = new protocolMap.PRT_SPINSLOT_ERROR_RESULT_ARG(); ProtoReader.NoteObject(obj, source); }
          obj.result = source.ReadInt32();
          break;
      } }
      // An empty message yields no headers, so this still hands the caller a default instance
      // instead of null.
      if(obj== null) { obj = new protocolMap.PRT_SPINSLOT_ERROR_RESULT_ARG(); ProtoReader.NoteObject(obj, source); }
      return obj;
    }
    private static void Write(protocolMap.PRT_UPDATE_CASINO_GAME_INFO_ARG obj, ProtoBuf.ProtoWriter dest) {
      // Throws for a derived type, because this writer only knows the members of the exact
      // declared type and would otherwise drop a subclass's extra data.
      if(obj.GetType() != typeof(protocolMap.PRT_UPDATE_CASINO_GAME_INFO_ARG)) { TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.PRT_UPDATE_CASINO_GAME_INFO_ARG), obj.GetType()); }
      {
        // BetLineNum has no default check, so field 1 is written even when zero; a value of 0
        // becomes the two bytes 0x08 0x00.
        int val0 = obj.BetLineNum;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val0, dest);
      }
      // Writes back any unknown fields collected by an earlier Read, so they survive a
      // read-modify-write cycle.
      ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads field 1 into BetLineNum, keeps any other field as extension data, and returns a
    /// default instance for an empty message.
    /// </summary>
    private static protocolMap.PRT_UPDATE_CASINO_GAME_INFO_ARG Read(protocolMap.PRT_UPDATE_CASINO_GAME_INFO_ARG obj, ProtoBuf.ProtoReader source) {
      int fieldNumber;
      while((fieldNumber = source.ReadFieldHeader()) > 0) { switch(fieldNumber) {
        default:
          if(obj==null) { obj = new protocolMap.PRT_UPDATE_CASINO_GAME_INFO_ARG(); ProtoReader.NoteObject(obj, source); }
          source.AppendExtensionData(obj);
          break;
        case 1:
          if(obj==null) { obj = new protocolMap.PRT_UPDATE_CASINO_GAME_INFO_ARG(); ProtoReader.NoteObject(obj, source); }
          obj.BetLineNum = source.ReadInt32();
          break;
      } }
      if(obj== null) { obj = new protocolMap.PRT_UPDATE_CASINO_GAME_INFO_ARG(); ProtoReader.NoteObject(obj, source); }
      return obj;
    }
    /// <summary>
    /// Fields 1 to 5 are written unconditionally, while fields 6 to 10 are omitted when null or at
    /// their default, so a reader cannot tell an omitted field from one that was zero or false.
    /// </summary>
    private static void Write(protocolMap.PRT_UPDATE_DAILY_BONUS_ARG obj, ProtoBuf.ProtoWriter dest) {
      if(obj.GetType() != typeof(protocolMap.PRT_UPDATE_DAILY_BONUS_ARG)) { TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.PRT_UPDATE_DAILY_BONUS_ARG), obj.GetType()); }
      {
        // Int32 values go out as plain varints, so a negative ContinueDays is sign-extended and
        // always takes ten bytes, while small positives take one or two.
        int val0 = obj.ContinueDays;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val0, dest);
      }
      {
        int val0 = obj.BonusNum;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val0, dest);
      }
      {
        int val0 = obj.BonusLeft;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val0, dest);
      }
      {
        int val0 = obj.Index;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val0, dest);
      }
      {
        float val0 = obj.Factor;
        // Factor uses Fixed32 (wire type 5): header byte (5 << 3) | 5 = 0x2D, then four bytes of
        // the single-precision value, whatever its size.
        ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(val0, dest);
      }
      // Rewards is written unpacked with one header per element, so [3, 7] becomes 0x30 0x03 0x30
      // 0x07; both a null list and an empty list produce no bytes.
      if(obj.Rewards != null) {
        foreach(int val0 in obj.Rewards) {
          ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
          ProtoWriter.WriteInt32(val0, dest);
        }
      }
      // A zero value is skipped to shorten the message; Read then simply never touches DailyBonus,
      // and the same holds for fields 8, 9 and 10.
      if(obj.DailyBonus != default(int)) {
        int val0 = obj.DailyBonus;
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val0, dest);
      }
      if(obj.FanBonus != default(int)) {
        int val0 = obj.FanBonus;
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val0, dest);
      }
      if(obj.VipBonus != default(int)) {
        int val0 = obj.VipBonus;
        ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val0, dest);
      }
      if(obj.ForceShow != default(bool)) {
        bool val0 = obj.ForceShow;
        ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
        ProtoWriter.WriteBoolean(val0, dest);
      }
      ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Decodes PRT_UPDATE_DAILY_BONUS_ARG using the same field numbers as its Write; field 6 is
    /// accepted in both packed and unpacked form.
    /// </summary>
    private static protocolMap.PRT_UPDATE_DAILY_BONUS_ARG Read(protocolMap.PRT_UPDATE_DAILY_BONUS_ARG obj, ProtoBuf.ProtoReader source) {
      int fieldNumber;
      while((fieldNumber = source.ReadFieldHeader()) > 0) { switch(fieldNumber) {
        default:
          if(obj==null) { obj = new protocolMap.PRT_UPDATE_DAILY_BONUS_ARG(); ProtoReader.NoteObject(obj, source); }
          source.AppendExtensionData(obj);
          break;
        case 1:
          if(obj==null) { obj = new protocolMap.PRT_UPDATE_DAILY_BONUS_ARG(); ProtoReader.NoteObject(obj, source); }
          obj.ContinueDays = source.ReadInt32();
          break;
        case 2:
          if(obj==null) { obj = new protocolMap.PRT_UPDATE_DAILY_BONUS_ARG(); ProtoReader.NoteObject(obj, source); }
          obj.BonusNum = source.ReadInt32();
          break;
        case 3:
          if(obj==null) { obj = new protocolMap.PRT_UPDATE_DAILY_BONUS_ARG(); ProtoReader.NoteObject(obj, source); }
          obj.BonusLeft = source.ReadInt32();
          break;
        case 4:
          if(obj==null) { obj = new protocolMap.PRT_UPDATE_DAILY_BONUS_ARG(); ProtoReader.NoteObject(obj, source); }
          obj.Index = source.ReadInt32();
          break;
        case 5:
          if(obj==null) { obj = new protocolMap.PRT_UPDATE_DAILY_BONUS_ARG(); ProtoReader.NoteObject(obj, source); }
          // Must be read as Fixed32 to match the four bytes written for field 5; reading it as a
          // varint would misalign every following field.
          obj.Factor = source.ReadSingle();
          break;
        case 6:
          if(obj==null) { obj = new protocolMap.PRT_UPDATE_DAILY_BONUS_ARG(); ProtoReader.NoteObject(obj, source); }
          // Starting from the existing list lets repeated occurrences of field 6 accumulate rather
          // than replace values already read.
          global::System.Collections.Generic.List<int> Rewards = obj.Rewards;
          if (Rewards == null) Rewards = new global::System.Collections.Generic.List<int>();
          // Any wire type other than length-delimited means the unpacked form: the current value
          // is read, then TryReadFieldHeader consumes the next header only if it carries the same
          // field number, so a run like 0x30 0x03 0x30 0x07 is gathered in one pass.
          if(source.WireType != WireType.String) {
            int num0 = source.FieldNumber;
            do {
              Rewards.Add(source.ReadInt32());
            } while(source.TryReadFieldHeader(num0));
          } else {
            SubItemToken val0 = ProtoReader.StartSubItem(source);
            while(ProtoReader.HasSubValue(WireType.Variant, source)) {
              Rewards.Add(source.ReadInt32());
            }
            ProtoReader.EndSubItem(val0, source);
          }
          break;
        case 7:
          if(obj==null) { obj = new protocolMap.PRT_UPDATE_DAILY_BONUS_ARG(); ProtoReader.NoteObject(obj, source); }
          obj.DailyBonus = source.ReadInt32();
          break;
        case 8:
          if(obj==null) { obj = new protocolMap.PRT_UPDATE_DAILY_BONUS_ARG(); ProtoReader.NoteObject(obj, source); }
          obj.FanBonus = source.ReadInt32();
          break;
        case 9:
          if(obj==null) { obj = new protocolMap.PRT_UPDATE_DAILY_BONUS_ARG(); ProtoReader.NoteObject(obj, source); }
          obj.VipBonus = source.ReadInt32();
          break;
        case 10:
          if(obj==null) { obj = new protocolMap.PRT_UPDATE_DAILY_BONUS_ARG(); ProtoReader.NoteObject(obj, source); }
          // Booleans are varints of 0 or 1, matching WriteBoolean on field 10.
          obj.ForceShow = source.ReadBoolean();
          break;
      } }
      if(obj== null) { obj = new protocolMap.PRT_UPDATE_DAILY_BONUS_ARG(); ProtoReader.NoteObject(obj, source); }
      return obj;
    }
    /// <summary>
    /// Only SuperSaleRemainTime is written unconditionally; strings are skipped when null or empty,
    /// numbers and flags when at their default, and each list element gets its own header.
    /// </summary>
    private static void Write(protocolMap.PRT_UPDATE_IAP_SALE_ARG obj, ProtoBuf.ProtoWriter dest) {
      if(obj.GetType() != typeof(protocolMap.PRT_UPDATE_IAP_SALE_ARG)) { TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.PRT_UPDATE_IAP_SALE_ARG), obj.GetType()); }
      {
        // A zero remaining time is still sent, as 0x08 0x00, because field 1 has no default check.
        uint val0 = obj.SuperSaleRemainTime;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(val0, dest);
      }
      // Null and empty banners produce identical output, so the reader cannot tell which one the
      // sender had.
      if(!string.IsNullOrEmpty(obj.SuperSaleBanner)) {
        string val0 = obj.SuperSaleBanner;
        ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
        ProtoWriter.WriteString(val0, dest);
      }
      if(obj.SuperSaleItems != null) {
        // Each string is a separate length-prefixed field 3 entry; strings have no packed form, so
        // the matching Read handles only this per-element layout.
        foreach(string val0 in obj.SuperSaleItems) {
          ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
          ProtoWriter.WriteString(val0, dest);
        }
      }
      if(obj.SuperSaleNow != default(bool)) {
        bool val0 = obj.SuperSaleNow;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteBoolean(val0, dest);
      }
      if(obj.EventSaleRemainTime != default(uint)) {
        uint val0 = obj.EventSaleRemainTime;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(val0, dest);
      }
      if(obj.EventSaleNum != default(int)) {
        int val0 = obj.EventSaleNum;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val0, dest);
      }
      if(!string.IsNullOrEmpty(obj.EventSaleBanner)) {
        string val0 = obj.EventSaleBanner;
        ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
        ProtoWriter.WriteString(val0, dest);
      }
      // Same per-element layout as field 3, under field number 8.
      if(obj.EventSaleItems != null) {
        foreach(string val0 in obj.EventSaleItems) {
          ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
          ProtoWriter.WriteString(val0, dest);
        }
      }
      if(obj.SuperSaleBannerX != default(int)) {
        int val0 = obj.SuperSaleBannerX;
        ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val0, dest);
      }
      if(obj.SuperSaleBannerY != default(int)) {
        int val0 = obj.SuperSaleBannerY;
        ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val0, dest);
      }
      if(obj.EventSaleBannerX != default(int)) {
        int val0 = obj.EventSaleBannerX;
        ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val0, dest);
      }
      if(obj.EventSaleBannerY != default(int)) {
        int val0 = obj.EventSaleBannerY;
        ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val0, dest);
      }
      if(obj.EventSaleNow != default(bool)) {
        bool val0 = obj.EventSaleNow;
        ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest);
        ProtoWriter.WriteBoolean(val0, dest);
      }
      // Field 14 follows the same one-header-per-string pattern as fields 3 and 8.
      if(obj.SuperSaleBoughtItems != null) {
        foreach(string val0 in obj.SuperSaleBoughtItems) {
          ProtoWriter.WriteFieldHeader(14, WireType.String, dest);
          ProtoWriter.WriteString(val0, dest);
        }
      }
      // Unlike SuperSaleRemainTime, this remaining time is omitted when zero.
      if(obj.MyCardSaleRemainTime != default(uint)) {
        uint val0 = obj.MyCardSaleRemainTime;
        ProtoWriter.WriteFieldHeader(15, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(val0, dest);
      }
      if(!string.IsNullOrEmpty(obj.MyCardSaleBanner)) {
        string val0 = obj.MyCardSaleBanner;
        ProtoWriter.WriteFieldHeader(16, WireType.String, dest);
        ProtoWriter.WriteString(val0, dest);
      }
      if(obj.MyCardSaleNow != default(bool)) {
        bool val0 = obj.MyCardSaleNow;
        ProtoWriter.WriteFieldHeader(17, WireType.Variant, dest);
        ProtoWriter.WriteBoolean(val0, dest);
      }
      if(obj.MyCardSaleBannerX != default(int)) {
        int val0 = obj.MyCardSaleBannerX;
        ProtoWriter.WriteFieldHeader(18, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val0, dest);
      }
      if(obj.MyCardSaleBannerY != default(int)) {
        int val0 = obj.MyCardSaleBannerY;
        ProtoWriter.WriteFieldHeader(19, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val0, dest);
      }
      ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Decodes PRT_UPDATE_IAP_SALE_ARG with one case per field number written by its Write; unknown
    /// numbers become extension data.
    /// </summary>
    private static protocolMap.PRT_UPDATE_IAP_SALE_ARG Read(protocolMap.PRT_UPDATE_IAP_SALE_ARG obj, ProtoBuf.ProtoReader source) {
      int fieldNumber;
      while((fieldNumber = source.ReadFieldHeader()) > 0) { switch(fieldNumber) {
        default:
          if(obj==null) { obj = new protocolMap.PRT_UPDATE_IAP_SALE_ARG(); ProtoReader.NoteObject(obj, source); }
          source.AppendExtensionData(obj);
          break;
        case 1:
          if(obj==null) { obj = new protocolMap.PRT_UPDATE_IAP_SALE_ARG(); ProtoReader.NoteObject(obj, source); }
          obj.SuperSaleRemainTime = source.ReadUInt32();
          break;
        case 2:
          if(obj==null) { obj = new protocolMap.PRT_UPDATE_IAP_SALE_ARG(); ProtoReader.NoteObject(obj, source); }
          // The banner is assigned only when ReadString returns non-null, so otherwise the
          // property keeps its previous value.
          global::System.String SuperSaleBanner = source.ReadString();
          if (SuperSaleBanner != null) { obj.SuperSaleBanner = SuperSaleBanner; }
          break;
        case 3:
          if(obj==null) { obj = new protocolMap.PRT_UPDATE_IAP_SALE_ARG(); ProtoReader.NoteObject(obj, source); }
          // Starting from the existing list lets repeated field 3 entries accumulate across
          // occurrences.
          global::System.Collections.Generic.List<string> SuperSaleItems = obj.SuperSaleItems;
          if (SuperSaleItems == null) SuperSaleItems = new global::System.Collections.Generic.List<string>();
          // The field number is captured before the loop because TryReadFieldHeader compares the
          // next header against it; the do/while reads the current string first, since its header
          // has already been consumed.
          int num0 = source.FieldNumber;
          do {
            SuperSaleItems.Add(source.ReadString());
          } while(source.TryReadFieldHeader(num0));
          break;
        case 4:
          if(obj==null) { obj = new protocolMap.PRT_UPDATE_IAP_SALE_ARG(); ProtoReader.NoteObject(obj, source); }
          obj.SuperSaleNow = source.ReadBoolean();
          break;
        case 5:
          if(obj==null) { obj = new protocolMap.PRT_UPDATE_IAP_SALE_ARG(); ProtoReader.NoteObject(obj, source); }
          obj.EventSaleRemainTime = source.ReadUInt32();
          break;
        case 6:
          if(obj==null) { obj = new protocolMap.PRT_UPDATE_IAP_SALE_ARG(); ProtoReader.NoteObject(obj, source); }
          obj.EventSaleNum = source.ReadInt32();
          break;
        case 7:
          if(obj==null) { obj = new protocolMap.PRT_UPDATE_IAP_SALE_ARG(); ProtoReader.NoteObject(obj, source); }
          global::System.String EventSaleBanner = source.ReadString();
          if (EventSaleBanner != null) { obj.EventSaleBanner = EventSaleBanner; }
          break;
        case 8:
          if(obj==null) { obj = new protocolMap.PRT_UPDATE_IAP_SALE_ARG(); ProtoReader.NoteObject(obj, source); }
          global::System.Collections.Generic.List<string> EventSaleItems = obj.EventSaleItems;
          if (EventSaleItems == null) EventSaleItems = new global::System.Collections.Generic.List<string>();
          // A separate name (num1, and num2 below) is needed because all switch sections share one
          // declaration space in C#.
          int num1 = source.FieldNumber;
          do {
            EventSaleItems.Add(source.ReadString());
          } while(source.TryReadFieldHeader(num1));
          break;
        case 9:
          if(obj==null) { obj = new protocolMap.PRT_UPDATE_IAP_SALE_ARG(); ProtoReader.NoteObject(obj, source); }
          obj.SuperSaleBannerX = source.ReadInt32();
          break;
        case 10:
          if(obj==null) { obj = new protocolMap.PRT_UPDATE_IAP_SALE_ARG(); ProtoReader.NoteObject(obj, source); }
          obj.SuperSaleBannerY = source.ReadInt32();
          break;
        case 11:
          if(obj==null) { obj = new protocolMap.PRT_UPDATE_IAP_SALE_ARG(); ProtoReader.NoteObject(obj, source); }
          obj.EventSaleBannerX = source.ReadInt32();
          break;
        case 12:
          if(obj==null) { obj = new protocolMap.PRT_UPDATE_IAP_SALE_ARG(); ProtoReader.NoteObject(obj, source); }
          obj.EventSaleBannerY = source.ReadInt32();
          break;
        case 13:
          if(obj==null) { obj = new protocolMap.PRT_UPDATE_IAP_SALE_ARG(); ProtoReader.NoteObject(obj, source); }
          obj.EventSaleNow = source.ReadBoolean();
          break;
        case 14:
          if(obj==null) { obj = new protocolMap.PRT_UPDATE_IAP_SALE_ARG(); ProtoReader.NoteObject(obj, source); }
          global::System.Collections.Generic.List<string> SuperSaleBoughtItems = obj.SuperSaleBoughtItems;
          if (SuperSaleBoughtItems == null) SuperSaleBoughtItems = new global::System.Collections.Generic.List<string>();
          // Gathers consecutive field 14 strings the same way fields 3 and 8 are read.
          int num2 = source.FieldNumber;
          do {
            SuperSaleBoughtItems.Add(source.ReadString());
          } while(source.TryReadFieldHeader(num2));
          break;
        case 15:
          if(obj==null) { obj = new protocolMap.PRT_UPDATE_IAP_SALE_ARG(); ProtoReader.NoteObject(obj, source); }
          obj.MyCardSaleRemainTime = source.ReadUInt32();
          break;
        case 16:
          if(obj==null) { obj = new protocolMap.PRT_UPDATE_IAP_SALE_ARG(); ProtoReader.NoteObject(obj, source); }
          // As with the other banners, a null result leaves MyCardSaleBanner unchanged.
          global::System.String MyCardSaleBanner = source.ReadString();
          if (MyCardSaleBanner != null) { obj.MyCardSaleBanner = MyCardSaleBanner; }
          break;
        case 17:
          if(obj==null) { obj = new protocolMap.PRT_UPDATE_IAP_SALE_ARG(); ProtoReader.NoteObject(obj, source); }
          obj.MyCardSaleNow = source.ReadBoolean();
          break;
        case 18:
          if(obj==null) { obj = new protocolMap.PRT_UPDATE_IAP_SALE_ARG(); ProtoReader.NoteObject(obj, source); }
          obj.MyCardSaleBannerX = source.ReadInt32();
          break;
        case 19:
          if(obj==null) { obj = new protocolMap.PRT_UPDATE_IAP_SALE_ARG(); ProtoReader.NoteObject(obj, source); }
          obj.MyCardSaleBannerY = source.ReadInt32();
          break;
      } }
      if(obj== null) { obj = new protocolMap.PRT_UPDATE_IAP_SALE_ARG(); ProtoReader.NoteObject(obj, source); }
      return obj;
    }
    /// <summary>
    /// Both jackpot values are always written as unsigned varints, which take between one and ten
    /// bytes; for example, 300 encodes as 0xAC 0x02.
    /// </summary>
    private static void Write(protocolMap.PRT_UPDATE_JACK_POT_ARG obj, ProtoBuf.ProtoWriter dest) {
      if(obj.GetType() != typeof(protocolMap.PRT_UPDATE_JACK_POT_ARG)) { TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.PRT_UPDATE_JACK_POT_ARG), obj.GetType()); }
      {
        ulong val0 = obj.BigJP;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt64(val0, dest);
      }
      {
        ulong val0 = obj.SmallJP;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteUInt64(val0, dest);
      }
      ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Decodes the two jackpot fields; unknown fields are kept as extension data, and an empty
    /// message yields a default instance.
    /// </summary>
    private static protocolMap.PRT_UPDATE_JACK_POT_ARG Read(protocolMap.PRT_UPDATE_JACK_POT_ARG obj, ProtoBuf.ProtoReader source) {
      int fieldNumber;
      while((fieldNumber = source.ReadFieldHeader()) > 0) { switch(fieldNumber) {
        default:
          if(obj==null) { obj = new protocolMap.PRT_UPDATE_JACK_POT_ARG(); ProtoReader.NoteObject(obj, source); }
          source.AppendExtensionData(obj);
          break;
        case 1:
          if(obj==null) { obj = new protocolMap.PRT_UPDATE_JACK_POT_ARG(); ProtoReader.NoteObject(obj, source); }
          // ReadUInt64 must pair with WriteUInt64 on field 1; a signed read would turn values
          // above long.MaxValue negative.
          obj.BigJP = source.ReadUInt64();
          break;
        case 2:
          if(obj==null) { obj = new protocolMap.PRT_UPDATE_JACK_POT_ARG(); ProtoReader.NoteObject(obj, source); }
          obj.SmallJP = source.ReadUInt64();
          break;
      } }
      if(obj== null) { obj = new protocolMap.PRT_UPDATE_JACK_POT_ARG(); ProtoReader.NoteObject(obj, source); }
      return obj;
    }
    /// <summary>
    /// RoomID is always written, but MachineIndex and CasinoGameType only when non-zero; RoomID 0,
    /// MachineIndex 0 and CasinoGameType 5 therefore encode as 0x08 0x00 0x18 0x05.
    /// </summary>
    private static void Write(protocolMap.PRT_UPDATE_LOC_ARG obj, ProtoBuf.ProtoWriter dest) {
      if(obj.GetType() != typeof(protocolMap.PRT_UPDATE_LOC_ARG)) { TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.PRT_UPDATE_LOC_ARG), obj.GetType()); }
      {
        int val0 = obj.RoomID;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val0, dest);
      }
      if(obj.MachineIndex != default(int)) {
        int val0 = obj.MachineIndex;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val0, dest);
      }
      if(obj.CasinoGameType != default(int)) {
        int val0 = obj.CasinoGameType;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val0, dest);
      }
      // Unknown fields kept from an earlier read are written after the known ones, and the field
      // numbers in their headers let a reader place them correctly.
      ProtoWriter.AppendExtensionData(obj, dest);
    }
    #endregion
    #pragma warning restore 0169
  }
#pragma warning restore CS1591, CS0612, CS3021
