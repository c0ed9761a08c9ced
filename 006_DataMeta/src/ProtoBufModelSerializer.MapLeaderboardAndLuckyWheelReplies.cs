/*
 * Static protobuf-net Read and Write overloads on a partial TypeModel subclass, turning several
 * protocolMap message types into the protobuf wire format and back one field at a time. Each Write
 * rejects derived types, writes each field as a numbered header followed by its value, and then
 * writes back any unknown fields kept from an earlier read. Each Read loops over field headers
 * until the current message ends, creates the target object on the first field it meets, picks a
 * branch by field number, and keeps unknown fields as extension data. Nested and repeated messages
 * are wrapped in StartSubItem and EndSubItem tokens, and the overloads call one another by static
 * type. A lucky wheel message therefore goes down through its GUI definition, its item definitions
 * and each item's drops, with the start and end calls of each token paired on the same reader or
 * writer.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::ProtoBuf;
using pbm = global::ProtoBuf.Meta;

public sealed partial class ProtoBufModelSerializer : pbm::TypeModel {
  #region Methods

    /// <summary>
    /// Fills obj from the current message, or builds a new instance when the caller passes null.
    /// ReadFieldHeader returns 0 at the end of the message or sub-item, which ends the loop.
    /// </summary>
    private static global::protocolMap.PRT_GET_LEADERBOARD_ARG Read(global::protocolMap.PRT_GET_LEADERBOARD_ARG obj, pb::ProtoReader source) {
          int num;
          while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                    // Every branch creates the object the first time it is needed, so an instance
                    // passed in by the caller is merged into rather than replaced. NoteObject
                    // registers a new instance with the reader before any field is stored on it.
                    if (obj == null) {
                      obj = new global::protocolMap.PRT_GET_LEADERBOARD_ARG();
                      pb::ProtoReader.NoteObject(obj, source);
                    }
                    global::protocolMap.LeaderBoardType val = default(global::protocolMap.LeaderBoardType);
                    // The enum is read as a plain varint and only raw values 1 through 6 are
                    // mapped: 3 becomes LAST and 6 becomes GAME_CURRENT. A raw 0, a negative value
                    // or anything from 7 up goes to ThrowEnumException instead of being stored.
                    int rawValue = source.ReadInt32();
                    switch (rawValue)
                    {
                      default:
                        source.ThrowEnumException(typeof(global::protocolMap.LeaderBoardType), rawValue);
                        break;
                      case 1: val = global::protocolMap.LeaderBoardType.ALL; break;
                      case 2: val = global::protocolMap.LeaderBoardType.CURRENT; break;
                      case 3: val = global::protocolMap.LeaderBoardType.LAST; break;
                      case 4: val = global::protocolMap.LeaderBoardType.OVERALL; break;
                      case 5: val = global::protocolMap.LeaderBoardType.NEW_ALL; break;
                      case 6: val = global::protocolMap.LeaderBoardType.GAME_CURRENT; break;
                    }
                    obj.Type = val;
                    break;
                }
                case 2: {
                    if (obj == null) {
                      obj = new global::protocolMap.PRT_GET_LEADERBOARD_ARG();
                      pb::ProtoReader.NoteObject(obj, source);
                    }
                    // prop is Items, or a fresh list when Items is null, and the entries read
                    // below are appended to prop.
                    var prop = obj.Items;
                    if (prop == null) {prop = new global::System.Collections.Generic.List<global::protocolMap.LeaderBoardItem>();}
                    // The current field number is kept so that a run of consecutive entries for
                    // the same repeated field is read in one pass.
                    int num2 = source.FieldNumber;
                    // Each entry is a length-prefixed nested message. The token limits the reader
                    // to that entry, Read with a null target builds a new LeaderBoardItem, and
                    // EndSubItem returns the reader to the enclosing message.
                    do {
                      global::protocolMap.LeaderBoardItem val;
                      {
                        var token_ = pb::ProtoReader.StartSubItem(source);
                        val = Read((global::protocolMap.LeaderBoardItem)null, source);
                        pb::ProtoReader.EndSubItem(token_, source);
                      }
                      prop.Add(val);
                    } while (source.TryReadFieldHeader(num2));
                    break;
                }
                case 3: {
                    if (obj == null) {
                      obj = new global::protocolMap.PRT_GET_LEADERBOARD_ARG();
                      pb::ProtoReader.NoteObject(obj, source);
                    }
                    // RemainTime is an unsigned varint, so values above int.MaxValue are read back
                    // intact.
                    obj.RemainTime = source.ReadUInt32();
                    break;
                }
                // Any field number not listed above is kept as extension data on obj rather than
                // dropped, so a later Write of the same object can emit it again.
                default: {
                    if (obj == null) {
                      obj = new global::protocolMap.PRT_GET_LEADERBOARD_ARG();
                      pb::ProtoReader.NoteObject(obj, source);
                    }
                    source.AppendExtensionData(obj);
                    break;
                }
            }
          }
          // A message with no fields at all still yields a new, registered instance, so this
          // method never returns null.
          if (obj == null) {
            obj = new global::protocolMap.PRT_GET_LEADERBOARD_ARG();
            pb::ProtoReader.NoteObject(obj, source);
          }
          return obj;
    }

    /// <summary>
    /// RawID is written as field 1 even when it is zero, so the field is always present on the
    /// wire.
    /// </summary>
    private static void Write(global::protocolMap.PRT_GM_GET_ODDS_PATTERN_ARG obj, pb::ProtoWriter dest) {
          // Only the exact declared type is accepted: passing an instance of a derived class makes
          // ThrowUnexpectedSubtype stop the write before anything is emitted. Every Write below
          // starts with the same check.
          if(obj.GetType() != typeof(global::protocolMap.PRT_GM_GET_ODDS_PATTERN_ARG)) pbm::TypeModel.ThrowUnexpectedSubtype(typeof(global::protocolMap.PRT_GM_GET_ODDS_PATTERN_ARG), obj.GetType());
          ulong valueOfRawID = obj.RawID;
          pb::ProtoWriter.WriteFieldHeader(1, pb::WireType.Variant, dest);
          pb::ProtoWriter.WriteUInt64(valueOfRawID, dest);
          // Unknown fields that an earlier Read stored on obj are appended after the known ones,
          // which keeps them through a read-write round trip.
          pb::ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Uses the same create-on-first-field loop as the leaderboard reader. RawID comes back as an
    /// unsigned 64-bit varint, and if field 1 is absent RawID keeps the value of the newly created
    /// instance.
    /// </summary>
    private static global::protocolMap.PRT_GM_GET_ODDS_PATTERN_ARG Read(global::protocolMap.PRT_GM_GET_ODDS_PATTERN_ARG obj, pb::ProtoReader source) {
          int num;
          while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                    if (obj == null) {
                      obj = new global::protocolMap.PRT_GM_GET_ODDS_PATTERN_ARG();
                      pb::ProtoReader.NoteObject(obj, source);
                    }
                    obj.RawID = source.ReadUInt64();
                    break;
                }
                default: {
                    if (obj == null) {
                      obj = new global::protocolMap.PRT_GM_GET_ODDS_PATTERN_ARG();
                      pb::ProtoReader.NoteObject(obj, source);
                    }
                    source.AppendExtensionData(obj);
                    break;
                }
            }
          }
          if (obj == null) {
            obj = new global::protocolMap.PRT_GM_GET_ODDS_PATTERN_ARG();
            pb::ProtoReader.NoteObject(obj, source);
          }
          return obj;
    }

    /// <summary>
    /// All nine fields are written unconditionally, even when a rate is zero. Each float is a
    /// one-byte header plus four fixed bytes, so the eight floats take 40 bytes. With rateCustom1ID
    /// = 5, field 8 adds two bytes, for a 42-byte body before any extension data.
    /// </summary>
    private static void Write(global::protocolMap.PRT_GM_UPDATE_WORLD_FILL_RATE_ARG obj, pb::ProtoWriter dest) {
          if(obj.GetType() != typeof(global::protocolMap.PRT_GM_UPDATE_WORLD_FILL_RATE_ARG)) pbm::TypeModel.ThrowUnexpectedSubtype(typeof(global::protocolMap.PRT_GM_UPDATE_WORLD_FILL_RATE_ARG), obj.GetType());
          float valueOfrate = obj.rate;
          // Fixed32 matches WriteSingle, and the reader must use ReadSingle for the same field
          // numbers so the four value bytes line up.
          pb::ProtoWriter.WriteFieldHeader(1, pb::WireType.Fixed32, dest);
          pb::ProtoWriter.WriteSingle(valueOfrate, dest);
          float valueOfrateBigJP = obj.rateBigJP;
          pb::ProtoWriter.WriteFieldHeader(2, pb::WireType.Fixed32, dest);
          pb::ProtoWriter.WriteSingle(valueOfrateBigJP, dest);
          float valueOfrateSmallJP = obj.rateSmallJP;
          pb::ProtoWriter.WriteFieldHeader(3, pb::WireType.Fixed32, dest);
          pb::ProtoWriter.WriteSingle(valueOfrateSmallJP, dest);
          float valueOfrateByBet = obj.rateByBet;
          pb::ProtoWriter.WriteFieldHeader(4, pb::WireType.Fixed32, dest);
          pb::ProtoWriter.WriteSingle(valueOfrateByBet, dest);
          float valueOfrateFever = obj.rateFever;
          pb::ProtoWriter.WriteFieldHeader(5, pb::WireType.Fixed32, dest);
          pb::ProtoWriter.WriteSingle(valueOfrateFever, dest);
          float valueOfrateMachine = obj.rateMachine;
          pb::ProtoWriter.WriteFieldHeader(6, pb::WireType.Fixed32, dest);
          pb::ProtoWriter.WriteSingle(valueOfrateMachine, dest);
          float valueOfratePersonal = obj.ratePersonal;
          pb::ProtoWriter.WriteFieldHeader(7, pb::WireType.Fixed32, dest);
          pb::ProtoWriter.WriteSingle(valueOfratePersonal, dest);
          // rateCustom1ID is the only integer among the rates and uses Variant encoding. Under
          // protobuf int32 rules a negative ID is written as a ten-byte varint.
          int valueOfrateCustom1ID = obj.rateCustom1ID;
          pb::ProtoWriter.WriteFieldHeader(8, pb::WireType.Variant, dest);
          pb::ProtoWriter.WriteInt32(valueOfrateCustom1ID, dest);
          float valueOfrateCustom1 = obj.rateCustom1;
          pb::ProtoWriter.WriteFieldHeader(9, pb::WireType.Fixed32, dest);
          pb::ProtoWriter.WriteSingle(valueOfrateCustom1, dest);
          pb::ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Fields 1 to 7 and 9 are read with ReadSingle and field 8 with ReadInt32, mirroring the wire
    /// types Write uses. A change to one side must be made to the other as well, or the bytes no
    /// longer match.
    /// </summary>
    private static global::protocolMap.PRT_GM_UPDATE_WORLD_FILL_RATE_ARG Read(global::protocolMap.PRT_GM_UPDATE_WORLD_FILL_RATE_ARG obj, pb::ProtoReader source) {
          int num;
          while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                    if (obj == null) {
                      obj = new global::protocolMap.PRT_GM_UPDATE_WORLD_FILL_RATE_ARG();
                      pb::ProtoReader.NoteObject(obj, source);
                    }
                    obj.rate = source.ReadSingle();
                    break;
                }
                case 2: {
                    if (obj == null) {
                      obj = new global::protocolMap.PRT_GM_UPDATE_WORLD_FILL_RATE_ARG();
                      pb::ProtoReader.NoteObject(obj, source);
                    }
                    obj.rateBigJP = source.ReadSingle();
                    break;
                }
                case 3: {
                    if (obj == null) {
                      obj = new global::protocolMap.PRT_GM_UPDATE_WORLD_FILL_RATE_ARG();
                      pb::ProtoReader.NoteObject(obj, source);
                    }
                    obj.rateSmallJP = source.ReadSingle();
                    break;
                }
                case 4: {
                    if (obj == null) {
                      obj = new global::protocolMap.PRT_GM_UPDATE_WORLD_FILL_RATE_ARG();
                      pb::ProtoReader.NoteObject(obj, source);
                    }
                    obj.rateByBet = source.ReadSingle();
                    break;
                }
                case 5: {
                    if (obj == null) {
                      obj = new global::protocolMap.PRT_GM_UPDATE_WORLD_FILL_RATE_ARG();
                      pb::ProtoReader.NoteObject(obj, source);
                    }
                    obj.rateFever = source.ReadSingle();
                    break;
                }
                case 6: {
                    if (obj == null) {
                      obj = new global::protocolMap.PRT_GM_UPDATE_WORLD_FILL_RATE_ARG();
                      pb::ProtoReader.NoteObject(obj, source);
                    }
                    obj.rateMachine = source.ReadSingle();
                    break;
                }
                case 7: {
                    if (obj == null) {
                      obj = new global::protocolMap.PRT_GM_UPDATE_WORLD_FILL_RATE_ARG();
                      pb::ProtoReader.NoteObject(obj, source);
                    }
                    obj.ratePersonal = source.ReadSingle();
                    break;
                }
                case 8: {
                    if (obj == null) {
                      obj = new global::protocolMap.PRT_GM_UPDATE_WORLD_FILL_RATE_ARG();
                      pb::ProtoReader.NoteObject(obj, source);
                    }
                    obj.rateCustom1ID = source.ReadInt32();
                    break;
                }
                case 9: {
                    if (obj == null) {
                      obj = new global::protocolMap.PRT_GM_UPDATE_WORLD_FILL_RATE_ARG();
                      pb::ProtoReader.NoteObject(obj, source);
                    }
                    obj.rateCustom1 = source.ReadSingle();
                    break;
                }
                default: {
                    if (obj == null) {
                      obj = new global::protocolMap.PRT_GM_UPDATE_WORLD_FILL_RATE_ARG();
                      pb::ProtoReader.NoteObject(obj, source);
                    }
                    source.AppendExtensionData(obj);
                    break;
                }
            }
          }
          // As in the other readers, an empty message still produces a fresh registered instance
          // with every rate left at its default.
          if (obj == null) {
            obj = new global::protocolMap.PRT_GM_UPDATE_WORLD_FILL_RATE_ARG();
            pb::ProtoReader.NoteObject(obj, source);
          }
          return obj;
    }

    /// <summary>
    /// Level is always written as field 1 using Variant encoding, including when it is zero.
    /// </summary>
    private static void Write(global::protocolMap.PRT_LEVEL_UP_ARG obj, pb::ProtoWriter dest) {
          if(obj.GetType() != typeof(global::protocolMap.PRT_LEVEL_UP_ARG)) pbm::TypeModel.ThrowUnexpectedSubtype(typeof(global::protocolMap.PRT_LEVEL_UP_ARG), obj.GetType());
          int valueOfLevel = obj.Level;
          pb::ProtoWriter.WriteFieldHeader(1, pb::WireType.Variant, dest);
          pb::ProtoWriter.WriteInt32(valueOfLevel, dest);
          pb::ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads field 1 into Level as a signed varint. Every other field is kept as extension data,
    /// and an empty message still returns a new instance.
    /// </summary>
    private static global::protocolMap.PRT_LEVEL_UP_ARG Read(global::protocolMap.PRT_LEVEL_UP_ARG obj, pb::ProtoReader source) {
          int num;
          while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                    if (obj == null) {
                      obj = new global::protocolMap.PRT_LEVEL_UP_ARG();
                      pb::ProtoReader.NoteObject(obj, source);
                    }
                    obj.Level = source.ReadInt32();
                    break;
                }
                default: {
                    if (obj == null) {
                      obj = new global::protocolMap.PRT_LEVEL_UP_ARG();
                      pb::ProtoReader.NoteObject(obj, source);
                    }
                    source.AppendExtensionData(obj);
                    break;
                }
            }
          }
          if (obj == null) {
            obj = new global::protocolMap.PRT_LEVEL_UP_ARG();
            pb::ProtoReader.NoteObject(obj, source);
          }
          return obj;
    }

    /// <summary>
    /// DataID and DataID_GUI are always written. Name is written whenever it is non-null, so an
    /// empty name still produces field 3 with length zero; the nested definitions below instead
    /// skip empty strings.
    /// </summary>
    private static void Write(global::protocolMap.PRT_LUCKY_WHEEL_ARG obj, pb::ProtoWriter dest) {
          if(obj.GetType() != typeof(global::protocolMap.PRT_LUCKY_WHEEL_ARG)) pbm::TypeModel.ThrowUnexpectedSubtype(typeof(global::protocolMap.PRT_LUCKY_WHEEL_ARG), obj.GetType());
          int valueOfDataID = obj.DataID;
          pb::ProtoWriter.WriteFieldHeader(1, pb::WireType.Variant, dest);
          pb::ProtoWriter.WriteInt32(valueOfDataID, dest);
          int valueOfDataID_GUI = obj.DataID_GUI;
          pb::ProtoWriter.WriteFieldHeader(2, pb::WireType.Variant, dest);
          pb::ProtoWriter.WriteInt32(valueOfDataID_GUI, dest);
          string valueOfName = obj.Name;
          if (valueOfName != null) {
            pb::ProtoWriter.WriteFieldHeader(3, pb::WireType.String, dest);
            pb::ProtoWriter.WriteString(valueOfName, dest);
          }
          // GuiDefine is left out when null. Otherwise it is written as a length-delimited
          // sub-message, and StartSubItem and EndSubItem supply the length around the nested
          // Write.
          global::protocolMap.PRT_LUCKY_WHEEL_ARG.CGuiDefine valueOfGuiDefine = obj.GuiDefine;
          if (valueOfGuiDefine != null) {
            pb::ProtoWriter.WriteFieldHeader(4, pb::WireType.String, dest);
            var token_ = pb::ProtoWriter.StartSubItem(valueOfGuiDefine, dest);
            Write(valueOfGuiDefine, dest);
            pb::ProtoWriter.EndSubItem(token_, dest);
          }
          // Each element of ItemDefine becomes its own field-5 entry in list order, each framed as
          // a separate sub-message. A null list and an empty list both write nothing.
          global::System.Collections.Generic.List<global::protocolMap.PRT_LUCKY_WHEEL_ARG.CItemDefine> valueOfItemDefine = obj.ItemDefine;
          if (valueOfItemDefine != null) {
            global::System.Collections.Generic.List<global::protocolMap.PRT_LUCKY_WHEEL_ARG.CItemDefine> list = valueOfItemDefine;
            foreach (global::protocolMap.PRT_LUCKY_WHEEL_ARG.CItemDefine item in list) {
              pb::ProtoWriter.WriteFieldHeader(5, pb::WireType.String, dest);
              var token_ = pb::ProtoWriter.StartSubItem(item, dest);
              Write(item, dest);
              pb::ProtoWriter.EndSubItem(token_, dest);
            }
          }
          pb::ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads fields 1 to 5 into a lucky wheel message. Fields 4 and 5 go down into the nested
    /// readers below, and unknown fields are kept as extension data.
    /// </summary>
    private static global::protocolMap.PRT_LUCKY_WHEEL_ARG Read(global::protocolMap.PRT_LUCKY_WHEEL_ARG obj, pb::ProtoReader source) {
          int num;
          while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                    if (obj == null) {
                      obj = new global::protocolMap.PRT_LUCKY_WHEEL_ARG();
                      pb::ProtoReader.NoteObject(obj, source);
                    }
                    obj.DataID = source.ReadInt32();
                    break;
                }
                case 2: {
                    if (obj == null) {
                      obj = new global::protocolMap.PRT_LUCKY_WHEEL_ARG();
                      pb::ProtoReader.NoteObject(obj, source);
                    }
                    obj.DataID_GUI = source.ReadInt32();
                    break;
                }
                case 3: {
                    if (obj == null) {
                      obj = new global::protocolMap.PRT_LUCKY_WHEEL_ARG();
                      pb::ProtoReader.NoteObject(obj, source);
                    }
                    // A null result from ReadString leaves any Name already on obj untouched.
                    string val = source.ReadString();
                    if (val != null) {
                      obj.Name = val;
                    }
                    break;
                }
                case 4: {
                    if (obj == null) {
                      obj = new global::protocolMap.PRT_LUCKY_WHEEL_ARG();
                      pb::ProtoReader.NoteObject(obj, source);
                    }
                    // Any existing GuiDefine is passed in so incoming fields are merged into it.
                    // When it is null the nested Read creates one, and because that Read returns
                    // an instance on every path, the assignment below always runs.
                    var prop = obj.GuiDefine;
                    {
                      var token_ = pb::ProtoReader.StartSubItem(source);
                      var val = Read(prop, source);
                      pb::ProtoReader.EndSubItem(token_, source);
                      if (val != null)  {obj.GuiDefine = val;}
                    }
                    break;
                }
                case 5: {
                    if (obj == null) {
                      obj = new global::protocolMap.PRT_LUCKY_WHEEL_ARG();
                      pb::ProtoReader.NoteObject(obj, source);
                    }
                    // Works like the leaderboard list: prop is ItemDefine or a fresh list when
                    // that is null. Each consecutive field-5 entry is read into a new CItemDefine
                    // and appended to prop.
                    var prop = obj.ItemDefine;
                    if (prop == null) {prop = new global::System.Collections.Generic.List<global::protocolMap.PRT_LUCKY_WHEEL_ARG.CItemDefine>();}
                    int num2 = source.FieldNumber;
                    do {
                      global::protocolMap.PRT_LUCKY_WHEEL_ARG.CItemDefine val;
                      {
                        var token_ = pb::ProtoReader.StartSubItem(source);
                        val = Read((global::protocolMap.PRT_LUCKY_WHEEL_ARG.CItemDefine)null, source);
                        pb::ProtoReader.EndSubItem(token_, source);
                      }
                      prop.Add(val);
                    } while (source.TryReadFieldHeader(num2));
                    break;
                }
                default: {
                    if (obj == null) {
                      obj = new global::protocolMap.PRT_LUCKY_WHEEL_ARG();
                      pb::ProtoReader.NoteObject(obj, source);
                    }
                    source.AppendExtensionData(obj);
                    break;
                }
            }
          }
          if (obj == null) {
            obj = new global::protocolMap.PRT_LUCKY_WHEEL_ARG();
            pb::ProtoReader.NoteObject(obj, source);
          }
          return obj;
    }

    /// <summary>
    /// Each string is written only when it is neither null nor empty. A reader then leaves that
    /// property at whatever the new instance holds.
    /// </summary>
    private static void Write(global::protocolMap.PRT_LUCKY_WHEEL_ARG.CGuiDefine obj, pb::ProtoWriter dest) {
          if(obj.GetType() != typeof(global::protocolMap.PRT_LUCKY_WHEEL_ARG.CGuiDefine)) pbm::TypeModel.ThrowUnexpectedSubtype(typeof(global::protocolMap.PRT_LUCKY_WHEEL_ARG.CGuiDefine), obj.GetType());
          string valueOfInfoTitle = obj.InfoTitle;
          if (valueOfInfoTitle != null && valueOfInfoTitle != "") {
            pb::ProtoWriter.WriteFieldHeader(1, pb::WireType.String, dest);
            pb::ProtoWriter.WriteString(valueOfInfoTitle, dest);
          }
          string valueOfInfo = obj.Info;
          if (valueOfInfo != null && valueOfInfo != "") {
            pb::ProtoWriter.WriteFieldHeader(2, pb::WireType.String, dest);
            pb::ProtoWriter.WriteString(valueOfInfo, dest);
          }
          pb::ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Fields 1 and 2 go to InfoTitle and Info, and a null string from the reader never overwrites
    /// a value already present. Because Write skips empty strings, an empty InfoTitle is simply
    /// absent after a round trip.
    /// </summary>
    private static global::protocolMap.PRT_LUCKY_WHEEL_ARG.CGuiDefine Read(global::protocolMap.PRT_LUCKY_WHEEL_ARG.CGuiDefine obj, pb::ProtoReader source) {
          int num;
          while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                    if (obj == null) {
                      obj = new global::protocolMap.PRT_LUCKY_WHEEL_ARG.CGuiDefine();
                      pb::ProtoReader.NoteObject(obj, source);
                    }
                    string val = source.ReadString();
                    if (val != null) {
                      obj.InfoTitle = val;
                    }
                    break;
                }
                case 2: {
                    if (obj == null) {
                      obj = new global::protocolMap.PRT_LUCKY_WHEEL_ARG.CGuiDefine();
                      pb::ProtoReader.NoteObject(obj, source);
                    }
                    string val = source.ReadString();
                    if (val != null) {
                      obj.Info = val;
                    }
                    break;
                }
                default: {
                    if (obj == null) {
                      obj = new global::protocolMap.PRT_LUCKY_WHEEL_ARG.CGuiDefine();
                      pb::ProtoReader.NoteObject(obj, source);
                    }
                    source.AppendExtensionData(obj);
                    break;
                }
            }
          }
          if (obj == null) {
            obj = new global::protocolMap.PRT_LUCKY_WHEEL_ARG.CGuiDefine();
            pb::ProtoReader.NoteObject(obj, source);
          }
          return obj;
    }

    /// <summary>
    /// Name is skipped when null or empty. Each element of Drops is written in order as its own
    /// length-delimited field-2 sub-message, and a null Drops list writes nothing.
    /// </summary>
    private static void Write(global::protocolMap.PRT_LUCKY_WHEEL_ARG.CItemDefine obj, pb::ProtoWriter dest) {
          if(obj.GetType() != typeof(global::protocolMap.PRT_LUCKY_WHEEL_ARG.CItemDefine)) pbm::TypeModel.ThrowUnexpectedSubtype(typeof(global::protocolMap.PRT_LUCKY_WHEEL_ARG.CItemDefine), obj.GetType());
          string valueOfName = obj.Name;
          if (valueOfName != null && valueOfName != "") {
            pb::ProtoWriter.WriteFieldHeader(1, pb::WireType.String, dest);
            pb::ProtoWriter.WriteString(valueOfName, dest);
          }
          global::System.Collections.Generic.List<global::protocolMap.PRT_LUCKY_WHEEL_ARG.CItemDropDefine> valueOfDrops = obj.Drops;
          if (valueOfDrops != null) {
            global::System.Collections.Generic.List<global::protocolMap.PRT_LUCKY_WHEEL_ARG.CItemDropDefine> list = valueOfDrops;
            foreach (global::protocolMap.PRT_LUCKY_WHEEL_ARG.CItemDropDefine item in list) {
              pb::ProtoWriter.WriteFieldHeader(2, pb::WireType.String, dest);
              var token_ = pb::ProtoWriter.StartSubItem(item, dest);
              Write(item, dest);
              pb::ProtoWriter.EndSubItem(token_, dest);
            }
          }
          pb::ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Field 1 fills Name and field 2 collects drop entries. prop is Drops or a fresh list when
    /// that is null, and each consecutive field-2 entry is read into a new CItemDropDefine and
    /// appended to prop.
    /// </summary>
    private static global::protocolMap.PRT_LUCKY_WHEEL_ARG.CItemDefine Read(global::protocolMap.PRT_LUCKY_WHEEL_ARG.CItemDefine obj, pb::ProtoReader source) {
          int num;
          while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                    if (obj == null) {
                      obj = new global::protocolMap.PRT_LUCKY_WHEEL_ARG.CItemDefine();
                      pb::ProtoReader.NoteObject(obj, source);
                    }
                    string val = source.ReadString();
                    if (val != null) {
                      obj.Name = val;
                    }
                    break;
                }
                case 2: {
                    if (obj == null) {
                      obj = new global::protocolMap.PRT_LUCKY_WHEEL_ARG.CItemDefine();
                      pb::ProtoReader.NoteObject(obj, source);
                    }
                    var prop = obj.Drops;
                    if (prop == null) {prop = new global::System.Collections.Generic.List<global::protocolMap.PRT_LUCKY_WHEEL_ARG.CItemDropDefine>();}
                    int num2 = source.FieldNumber;
                    do {
                      global::protocolMap.PRT_LUCKY_WHEEL_ARG.CItemDropDefine val;
                      {
                        var token_ = pb::ProtoReader.StartSubItem(source);
                        val = Read((global::protocolMap.PRT_LUCKY_WHEEL_ARG.CItemDropDefine)null, source);
                        pb::ProtoReader.EndSubItem(token_, source);
                      }
                      prop.Add(val);
                    } while (source.TryReadFieldHeader(num2));
                    break;
                }
                default: {
                    if (obj == null) {
                      obj = new global::protocolMap.PRT_LUCKY_WHEEL_ARG.CItemDefine();
                      pb::ProtoReader.NoteObject(obj, source);
                    }
                    source.AppendExtensionData(obj);
                    break;
                }
            }
          }
          if (obj == null) {
            obj = new global::protocolMap.PRT_LUCKY_WHEEL_ARG.CItemDefine();
            pb::ProtoReader.NoteObject(obj, source);
          }
          return obj;
    }

    /// <summary>
    /// Name is skipped when null or empty. A Money of 0 is not written at all.
    /// </summary>
    private static void Write(global::protocolMap.PRT_LUCKY_WHEEL_ARG.CItemDropDefine obj, pb::ProtoWriter dest) {
          if(obj.GetType() != typeof(global::protocolMap.PRT_LUCKY_WHEEL_ARG.CItemDropDefine)) pbm::TypeModel.ThrowUnexpectedSubtype(typeof(global::protocolMap.PRT_LUCKY_WHEEL_ARG.CItemDropDefine), obj.GetType());
          string valueOfName = obj.Name;
          if (valueOfName != null && valueOfName != "") {
            pb::ProtoWriter.WriteFieldHeader(1, pb::WireType.String, dest);
            pb::ProtoWriter.WriteString(valueOfName, dest);
          }
          int valueOfMoney = obj.Money;
          // With Money = 250 the field is written as header byte 0x10, meaning field 2 with
          // Variant encoding, followed by the varint bytes 0xFA 0x01.
          if (valueOfMoney != 0) {
            pb::ProtoWriter.WriteFieldHeader(2, pb::WireType.Variant, dest);
            pb::ProtoWriter.WriteInt32(valueOfMoney, dest);
          }
          pb::ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Name comes from field 1 and Money from field 2 as a signed varint. When field 2 is absent,
    /// which Write arranges for zero, Money keeps the value of the newly created instance.
    /// </summary>
    private static global::protocolMap.PRT_LUCKY_WHEEL_ARG.CItemDropDefine Read(global::protocolMap.PRT_LUCKY_WHEEL_ARG.CItemDropDefine obj, pb::ProtoReader source) {
          int num;
          while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                    if (obj == null) {
                      obj = new global::protocolMap.PRT_LUCKY_WHEEL_ARG.CItemDropDefine();
                      pb::ProtoReader.NoteObject(obj, source);
                    }
                    string val = source.ReadString();
                    if (val != null) {
                      obj.Name = val;
                    }
                    break;
                }
                case 2: {
                    if (obj == null) {
                      obj = new global::protocolMap.PRT_LUCKY_WHEEL_ARG.CItemDropDefine();
                      pb::ProtoReader.NoteObject(obj, source);
                    }
                    obj.Money = source.ReadInt32();
                    break;
                }
                default: {
                    if (obj == null) {
                      obj = new global::protocolMap.PRT_LUCKY_WHEEL_ARG.CItemDropDefine();
                      pb::ProtoReader.NoteObject(obj, source);
                    }
                    source.AppendExtensionData(obj);
                    break;
                }
            }
          }
          // An empty drop message still yields a registered instance, so a list entry read above
          // never comes back null.
          if (obj == null) {
            obj = new global::protocolMap.PRT_LUCKY_WHEEL_ARG.CItemDropDefine();
            pb::ProtoReader.NoteObject(obj, source);
          }
          return obj;
    }

  #endregion
}

#endregion
#pragma warning restore 1591, 0612, 3021
