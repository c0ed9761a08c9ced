/*
 * Hand-written protobuf-net read and write routines for the account protocol's message and enum
 * types, all overloads named Read or Write on the shared serializer model. Each message Read loops
 * over field headers until the reader reports none are left, creates the target object on the
 * first field it sees, assigns known fields by number, and stores unknown fields as extension
 * data. Each message Write first rejects subclasses, then emits known fields in ascending
 * field-number order, skipping some default values, and finally appends any extension data kept
 * from an earlier Read. Enum routines translate each member to a fixed wire number and back,
 * throwing on anything unlisted. The common-result writer nests each list element as a sub-message
 * through the CExtParam overload of Write.
 */
using System;

public sealed partial class ProtoBufModelCoreSerializer : global::ProtoBuf.Meta.TypeModel {

    /// <summary>
    /// Fills value when the caller passes one, so fields merge into an existing object; otherwise
    /// it builds a new one. Fields 1, 2 and 3 are each read as an unsigned 32-bit varint into
    /// AccountId, AddFlag and RemoveFlag. If a field number repeats in the input, the later value
    /// overwrites the earlier one, because each case simply assigns.
    /// </summary>
    private static protocolCoreAccount.CMD_SET_ACCOUNT_FLAG_ARG Read(protocolCoreAccount.CMD_SET_ACCOUNT_FLAG_ARG value, global::ProtoBuf.ProtoReader source) {
      int fieldNumber;
      uint num;
      // ReadFieldHeader returns 0 once the current message or stream is exhausted, which ends the
      // loop. Fields may arrive in any order, since each one is dispatched by its number alone.
      while ((fieldNumber = source.ReadFieldHeader()) > 0) {
        switch (fieldNumber) {
  
          case (int)1: {
            // The object is created lazily, only when a field actually arrives. NoteObject
            // registers the new instance with the reader before its fields are set, so the
            // reader's tracking sees the same object that is returned.
            if (value == null) {
              protocolCoreAccount.CMD_SET_ACCOUNT_FLAG_ARG __newInstance = new protocolCoreAccount.CMD_SET_ACCOUNT_FLAG_ARG();
              global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
              value = __newInstance;
            }
            num = source.ReadUInt32();
            value.AccountId = num;
            break;
          }
          case (int)2: {
            if (value == null) {
              protocolCoreAccount.CMD_SET_ACCOUNT_FLAG_ARG __newInstance = new protocolCoreAccount.CMD_SET_ACCOUNT_FLAG_ARG();
              global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
              value = __newInstance;
            }
            num = source.ReadUInt32();
            value.AddFlag = num;
            break;
          }
          case (int)3: {
            if (value == null) {
              protocolCoreAccount.CMD_SET_ACCOUNT_FLAG_ARG __newInstance = new protocolCoreAccount.CMD_SET_ACCOUNT_FLAG_ARG();
              global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
              value = __newInstance;
            }
            num = source.ReadUInt32();
            value.RemoveFlag = num;
            break;
          }
          // An unrecognised field number is not dropped; its payload is kept on the object as
          // extension data, so a later Write can re-emit it. The cast to IExtensible throws
          // InvalidCastException if the type does not implement that interface.
          default: {
            if (value == null) {
              protocolCoreAccount.CMD_SET_ACCOUNT_FLAG_ARG __newInstance = new protocolCoreAccount.CMD_SET_ACCOUNT_FLAG_ARG();
              global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
              value = __newInstance;
            }
            source.AppendExtensionData((global::ProtoBuf.IExtensible)value);
            break;
          }
        }
      }
      // With no fields at all, for example empty input and a null value, a fresh default instance
      // is still returned, so callers never receive null from this method.
      if (value == null) {
        protocolCoreAccount.CMD_SET_ACCOUNT_FLAG_ARG __newInstance = new protocolCoreAccount.CMD_SET_ACCOUNT_FLAG_ARG();
        global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
        value = __newInstance;
      }
      return value;
    }

    /// <summary>
    /// AgentID (field 1) and AccountId (field 3) are always written, even when zero. Code (field 2)
    /// is written whenever it is non-null, so an empty string still goes out as a zero-length
    /// field. For example, AgentID 0 produces the header byte 8 ((1 &lt;&lt; 3) | varint type 0),
    /// followed by the byte 0.
    /// </summary>
    private static void Write(protocolCoreAccount.CMD_USE_INVITE_CODE_ARG instance, global::ProtoBuf.ProtoWriter dest) {
      // The comparison is exact, so an instance of a derived type throws here, because this
      // routine knows only this type's fields. A null instance fails at the GetType call with a
      // NullReferenceException.
      if(instance.GetType() != typeof(protocolCoreAccount.CMD_USE_INVITE_CODE_ARG)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(protocolCoreAccount.CMD_USE_INVITE_CODE_ARG), instance.GetType());
      uint num = instance.AgentID;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant,dest);
      global::ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
      string str = instance.Code;
      if(str != null) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String,dest);
        global::ProtoBuf.ProtoWriter.WriteString(str, dest);
      }
      uint num2 = instance.AccountId;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant,dest);
      global::ProtoBuf.ProtoWriter.WriteUInt32(num2, dest);
      // Extension data captured by Read goes last, after all known fields. Unknown fields
      // therefore survive a read-then-write round trip.
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
    }

    /// <summary>
    /// Uses the same merge and lazy-creation pattern as the other message readers. Field 1 goes to
    /// AgentID, field 2 to Code and field 3 to AccountId.
    /// </summary>
    private static protocolCoreAccount.CMD_USE_INVITE_CODE_ARG Read(protocolCoreAccount.CMD_USE_INVITE_CODE_ARG value, global::ProtoBuf.ProtoReader source) {
      int fieldNumber;
      uint num;
      while ((fieldNumber = source.ReadFieldHeader()) > 0) {
        switch (fieldNumber) {
  
          case (int)1: {
            if (value == null) {
              protocolCoreAccount.CMD_USE_INVITE_CODE_ARG __newInstance = new protocolCoreAccount.CMD_USE_INVITE_CODE_ARG();
              global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
              value = __newInstance;
            }
            num = source.ReadUInt32();
            value.AgentID = num;
            break;
          }
          case (int)2: {
            if (value == null) {
              protocolCoreAccount.CMD_USE_INVITE_CODE_ARG __newInstance = new protocolCoreAccount.CMD_USE_INVITE_CODE_ARG();
              global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
              value = __newInstance;
            }
            string str = source.ReadString();
            // A null read result leaves any existing Code untouched, while a non-null one replaces
            // it.
            if(str != null) value.Code = str;
            break;
          }
          case (int)3: {
            if (value == null) {
              protocolCoreAccount.CMD_USE_INVITE_CODE_ARG __newInstance = new protocolCoreAccount.CMD_USE_INVITE_CODE_ARG();
              global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
              value = __newInstance;
            }
            num = source.ReadUInt32();
            value.AccountId = num;
            break;
          }
          default: {
            if (value == null) {
              protocolCoreAccount.CMD_USE_INVITE_CODE_ARG __newInstance = new protocolCoreAccount.CMD_USE_INVITE_CODE_ARG();
              global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
              value = __newInstance;
            }
            source.AppendExtensionData((global::ProtoBuf.IExtensible)value);
            break;
          }
        }
      }
      if (value == null) {
        protocolCoreAccount.CMD_USE_INVITE_CODE_ARG __newInstance = new protocolCoreAccount.CMD_USE_INVITE_CODE_ARG();
        global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
        value = __newInstance;
      }
      return value;
    }

    /// <summary>
    /// Writes field header 1 and then the fixed wire number for the member: BillingInit becomes 1,
    /// BillingEnd 2 and IngameResult 3. Any other underlying value, such as a cast integer, hits
    /// ThrowEnumException instead of writing a number.
    /// </summary>
    private static void Write(protocolCoreAccount.EMyCardBillingResultAction value, global::ProtoBuf.ProtoWriter dest) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant,dest);
      switch(value) {
        case protocolCoreAccount.EMyCardBillingResultAction.BillingInit: global::ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
        case protocolCoreAccount.EMyCardBillingResultAction.BillingEnd: global::ProtoBuf.ProtoWriter.WriteInt32(2, dest); break;
        case protocolCoreAccount.EMyCardBillingResultAction.IngameResult: global::ProtoBuf.ProtoWriter.WriteInt32(3, dest); break;
        default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value); break;
      }
    }

    /// <summary>
    /// The incoming value is ignored; the result depends only on the int32 read from the stream. A
    /// number outside 1 to 3 goes to ThrowEnumException, and the default return after it only
    /// satisfies the method's return type.
    /// </summary>
    private static protocolCoreAccount.EMyCardBillingResultAction Read(protocolCoreAccount.EMyCardBillingResultAction value, global::ProtoBuf.ProtoReader source) {
      int num = source.ReadInt32();
      switch(num) {
        case (int)1: return protocolCoreAccount.EMyCardBillingResultAction.BillingInit;
        case (int)2: return protocolCoreAccount.EMyCardBillingResultAction.BillingEnd;
        case (int)3: return protocolCoreAccount.EMyCardBillingResultAction.IngameResult;
        default: source.ThrowEnumException(typeof(protocolCoreAccount.EMyCardBillingResultAction), num); return default(protocolCoreAccount.EMyCardBillingResultAction);
      }
    }

    /// <summary>
    /// Maps PURCHASE to 1, CONFIRM to 2 and PURCHASE_AND_CONFIRM to 3 under field header 1. These
    /// numbers must stay equal to the ones in the matching Read, or a round trip would change the
    /// member.
    /// </summary>
    private static void Write(protocolCoreAccount.IAPAction value, global::ProtoBuf.ProtoWriter dest) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant,dest);
      switch(value) {
        case protocolCoreAccount.IAPAction.PURCHASE: global::ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
        case protocolCoreAccount.IAPAction.CONFIRM: global::ProtoBuf.ProtoWriter.WriteInt32(2, dest); break;
        case protocolCoreAccount.IAPAction.PURCHASE_AND_CONFIRM: global::ProtoBuf.ProtoWriter.WriteInt32(3, dest); break;
        default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value); break;
      }
    }

    /// <summary>
    /// Reverses the IAPAction mapping; any number other than 1, 2 or 3 throws.
    /// </summary>
    private static protocolCoreAccount.IAPAction Read(protocolCoreAccount.IAPAction value, global::ProtoBuf.ProtoReader source) {
      int num = source.ReadInt32();
      switch(num) {
        case (int)1: return protocolCoreAccount.IAPAction.PURCHASE;
        case (int)2: return protocolCoreAccount.IAPAction.CONFIRM;
        case (int)3: return protocolCoreAccount.IAPAction.PURCHASE_AND_CONFIRM;
        default: source.ThrowEnumException(typeof(protocolCoreAccount.IAPAction), num); return default(protocolCoreAccount.IAPAction);
      }
    }

    /// <summary>
    /// Only two members are mapped, to 1 and 2. Any other value of the enum throws rather than
    /// being written.
    /// </summary>
    private static void Write(protocolCoreAccount.IAPType value, global::ProtoBuf.ProtoWriter dest) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant,dest);
      switch(value) {
        case protocolCoreAccount.IAPType.ANDROID: global::ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
        case protocolCoreAccount.IAPType.IOS: global::ProtoBuf.ProtoWriter.WriteInt32(2, dest); break;
        default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value); break;
      }
    }

    /// <summary>
    /// A wire value of 0 also throws, because no case maps it.
    /// </summary>
    private static protocolCoreAccount.IAPType Read(protocolCoreAccount.IAPType value, global::ProtoBuf.ProtoReader source) {
      int num = source.ReadInt32();
      switch(num) {
        case (int)1: return protocolCoreAccount.IAPType.ANDROID;
        case (int)2: return protocolCoreAccount.IAPType.IOS;
        default: source.ThrowEnumException(typeof(protocolCoreAccount.IAPType), num); return default(protocolCoreAccount.IAPType);
      }
    }

    /// <summary>
    /// Members map to 1 through 19 in a contiguous run, then to 100 through 104. Nothing uses 20
    /// through 99. A new member needs a case here and a case with the same number in the matching
    /// Read; otherwise writing it throws.
    /// </summary>
    private static void Write(protocolCoreAccount.Prt value, global::ProtoBuf.ProtoWriter dest) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant,dest);
      switch(value) {
        case protocolCoreAccount.Prt.PRT_LOGIN: global::ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
        case protocolCoreAccount.Prt.PRT_API_LOGIN: global::ProtoBuf.ProtoWriter.WriteInt32(2, dest); break;
        case protocolCoreAccount.Prt.PRT_API_CREATE: global::ProtoBuf.ProtoWriter.WriteInt32(3, dest); break;
        case protocolCoreAccount.Prt.PRT_LOGOUT: global::ProtoBuf.ProtoWriter.WriteInt32(4, dest); break;
        case protocolCoreAccount.Prt.PRT_KICK_ACCOUNT: global::ProtoBuf.ProtoWriter.WriteInt32(5, dest); break;
        case protocolCoreAccount.Prt.PRT_API_BIND: global::ProtoBuf.ProtoWriter.WriteInt32(6, dest); break;
        case protocolCoreAccount.Prt.PRT_API_ADDPOINTS: global::ProtoBuf.ProtoWriter.WriteInt32(7, dest); break;
        case protocolCoreAccount.Prt.PRT_CHECK_ADDPOINTS: global::ProtoBuf.ProtoWriter.WriteInt32(8, dest); break;
        case protocolCoreAccount.Prt.PRT_GET_INVITE_CODE: global::ProtoBuf.ProtoWriter.WriteInt32(9, dest); break;
        case protocolCoreAccount.Prt.PRT_USE_INVITE_CODE: global::ProtoBuf.ProtoWriter.WriteInt32(10, dest); break;
        case protocolCoreAccount.Prt.PRT_API_USE_INVITE_CODE: global::ProtoBuf.ProtoWriter.WriteInt32(11, dest); break;
        case protocolCoreAccount.Prt.PRT_ADDPOINTS: global::ProtoBuf.ProtoWriter.WriteInt32(12, dest); break;
        case protocolCoreAccount.Prt.PRT_IAP: global::ProtoBuf.ProtoWriter.WriteInt32(13, dest); break;
        case protocolCoreAccount.Prt.PRT_MAP_CROSS: global::ProtoBuf.ProtoWriter.WriteInt32(14, dest); break;
        case protocolCoreAccount.Prt.PRT_IAP_CHECK_GET_LIST: global::ProtoBuf.ProtoWriter.WriteInt32(15, dest); break;
        case protocolCoreAccount.Prt.PRT_API_COMMON_RESULT: global::ProtoBuf.ProtoWriter.WriteInt32(16, dest); break;
        case protocolCoreAccount.Prt.PRT_UPDATE_PLATFORM: global::ProtoBuf.ProtoWriter.WriteInt32(17, dest); break;
        case protocolCoreAccount.Prt.PRT_GET_ACCOUNT: global::ProtoBuf.ProtoWriter.WriteInt32(18, dest); break;
        case protocolCoreAccount.Prt.PRT_REFOUND: global::ProtoBuf.ProtoWriter.WriteInt32(19, dest); break;
        case protocolCoreAccount.Prt.PRT_API_MYCARD_BILLING_RESULT_API2ACC: global::ProtoBuf.ProtoWriter.WriteInt32(100, dest); break;
        case protocolCoreAccount.Prt.PRT_API_MYCARD_BILLING_RESULT_ACC2MAP: global::ProtoBuf.ProtoWriter.WriteInt32(101, dest); break;
        case protocolCoreAccount.Prt.PRT_API_MYCARD_BILLING_RESULT_MAP2ACC: global::ProtoBuf.ProtoWriter.WriteInt32(102, dest); break;
        case protocolCoreAccount.Prt.PRT_API_MYCARD_BILLING_RESULT_ACC2API: global::ProtoBuf.ProtoWriter.WriteInt32(103, dest); break;
        case protocolCoreAccount.Prt.PRT_API_MYCARD_TRADE_QUERY_API2ACC: global::ProtoBuf.ProtoWriter.WriteInt32(104, dest); break;
        default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value); break;
      }
    }

    /// <summary>
    /// Example: a wire value of 101 returns PRT_API_MYCARD_BILLING_RESULT_ACC2MAP. A value in the
    /// gap, such as 50, or 0, reaches ThrowEnumException.
    /// </summary>
    private static protocolCoreAccount.Prt Read(protocolCoreAccount.Prt value, global::ProtoBuf.ProtoReader source) {
      int num = source.ReadInt32();
      switch(num) {
        case (int)1: return protocolCoreAccount.Prt.PRT_LOGIN;
        case (int)2: return protocolCoreAccount.Prt.PRT_API_LOGIN;
        case (int)3: return protocolCoreAccount.Prt.PRT_API_CREATE;
        case (int)4: return protocolCoreAccount.Prt.PRT_LOGOUT;
        case (int)5: return protocolCoreAccount.Prt.PRT_KICK_ACCOUNT;
        case (int)6: return protocolCoreAccount.Prt.PRT_API_BIND;
        case (int)7: return protocolCoreAccount.Prt.PRT_API_ADDPOINTS;
        case (int)8: return protocolCoreAccount.Prt.PRT_CHECK_ADDPOINTS;
        case (int)9: return protocolCoreAccount.Prt.PRT_GET_INVITE_CODE;
        case (int)10: return protocolCoreAccount.Prt.PRT_USE_INVITE_CODE;
        case (int)11: return protocolCoreAccount.Prt.PRT_API_USE_INVITE_CODE;
        case (int)12: return protocolCoreAccount.Prt.PRT_ADDPOINTS;
        case (int)13: return protocolCoreAccount.Prt.PRT_IAP;
        case (int)14: return protocolCoreAccount.Prt.PRT_MAP_CROSS;
        case (int)15: return protocolCoreAccount.Prt.PRT_IAP_CHECK_GET_LIST;
        case (int)16: return protocolCoreAccount.Prt.PRT_API_COMMON_RESULT;
        case (int)17: return protocolCoreAccount.Prt.PRT_UPDATE_PLATFORM;
        case (int)18: return protocolCoreAccount.Prt.PRT_GET_ACCOUNT;
        case (int)19: return protocolCoreAccount.Prt.PRT_REFOUND;
        case (int)100: return protocolCoreAccount.Prt.PRT_API_MYCARD_BILLING_RESULT_API2ACC;
        case (int)101: return protocolCoreAccount.Prt.PRT_API_MYCARD_BILLING_RESULT_ACC2MAP;
        case (int)102: return protocolCoreAccount.Prt.PRT_API_MYCARD_BILLING_RESULT_MAP2ACC;
        case (int)103: return protocolCoreAccount.Prt.PRT_API_MYCARD_BILLING_RESULT_ACC2API;
        case (int)104: return protocolCoreAccount.Prt.PRT_API_MYCARD_TRADE_QUERY_API2ACC;
        default: source.ThrowEnumException(typeof(protocolCoreAccount.Prt), num); return default(protocolCoreAccount.Prt);
      }
    }

    /// <summary>
    /// AgentID (field 1) and Ack (field 2) are always written. Points (field 3) is written only
    /// when it is non-zero. A negative Ack or Points is encoded as a sign-extended varint, which
    /// takes ten bytes.
    /// </summary>
    private static void Write(protocolCoreAccount.PRT_ADDPOINTS_ARG instance, global::ProtoBuf.ProtoWriter dest) {
      if(instance.GetType() != typeof(protocolCoreAccount.PRT_ADDPOINTS_ARG)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(protocolCoreAccount.PRT_ADDPOINTS_ARG), instance.GetType());
      uint num = instance.AgentID;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant,dest);
      global::ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
      int num2 = instance.Ack;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant,dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
      long num3 = instance.Points;
      // Because a zero Points is omitted, the reader never sees field 3 for it. The result's
      // Points then keeps the merged object's value, or the new instance's initial value.
      if(num3 != (long)0) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant,dest);
        global::ProtoBuf.ProtoWriter.WriteInt64(num3, dest);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
    }

    /// <summary>
    /// Reads AgentID as uint32, Ack as int32 and Points as int64. This is the reverse of the Write
    /// above, with the same field numbers.
    /// </summary>
    private static protocolCoreAccount.PRT_ADDPOINTS_ARG Read(protocolCoreAccount.PRT_ADDPOINTS_ARG value, global::ProtoBuf.ProtoReader source) {
      int fieldNumber;
      while ((fieldNumber = source.ReadFieldHeader()) > 0) {
        switch (fieldNumber) {
  
          case (int)1: {
            if (value == null) {
              protocolCoreAccount.PRT_ADDPOINTS_ARG __newInstance = new protocolCoreAccount.PRT_ADDPOINTS_ARG();
              global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
              value = __newInstance;
            }
            uint num = source.ReadUInt32();
            value.AgentID = num;
            break;
          }
          case (int)2: {
            if (value == null) {
              protocolCoreAccount.PRT_ADDPOINTS_ARG __newInstance = new protocolCoreAccount.PRT_ADDPOINTS_ARG();
              global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
              value = __newInstance;
            }
            int num2 = source.ReadInt32();
            value.Ack = num2;
            break;
          }
          case (int)3: {
            if (value == null) {
              protocolCoreAccount.PRT_ADDPOINTS_ARG __newInstance = new protocolCoreAccount.PRT_ADDPOINTS_ARG();
              global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
              value = __newInstance;
            }
            long num3 = source.ReadInt64();
            value.Points = num3;
            break;
          }
          default: {
            if (value == null) {
              protocolCoreAccount.PRT_ADDPOINTS_ARG __newInstance = new protocolCoreAccount.PRT_ADDPOINTS_ARG();
              global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
              value = __newInstance;
            }
            source.AppendExtensionData((global::ProtoBuf.IExtensible)value);
            break;
          }
        }
      }
      if (value == null) {
        protocolCoreAccount.PRT_ADDPOINTS_ARG __newInstance = new protocolCoreAccount.PRT_ADDPOINTS_ARG();
        global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
        value = __newInstance;
      }
      return value;
    }

    /// <summary>
    /// The field numbers, wire types and zero-skipping of Points are the same as for
    /// PRT_ADDPOINTS_ARG. Bytes written for one of the two types therefore decode field for field
    /// as the other.
    /// </summary>
    private static void Write(protocolCoreAccount.PRT_API_ADDPOINTS_ARG instance, global::ProtoBuf.ProtoWriter dest) {
      if(instance.GetType() != typeof(protocolCoreAccount.PRT_API_ADDPOINTS_ARG)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(protocolCoreAccount.PRT_API_ADDPOINTS_ARG), instance.GetType());
      uint num = instance.AgentID;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant,dest);
      global::ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
      int num2 = instance.Ack;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant,dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
      long num3 = instance.Points;
      if(num3 != (long)0) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant,dest);
        global::ProtoBuf.ProtoWriter.WriteInt64(num3, dest);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
    }

    /// <summary>
    /// Uses the same merge and lazy-creation pattern. An absent field 3, which Write produces for
    /// zero Points, leaves Points unchanged.
    /// </summary>
    private static protocolCoreAccount.PRT_API_ADDPOINTS_ARG Read(protocolCoreAccount.PRT_API_ADDPOINTS_ARG value, global::ProtoBuf.ProtoReader source) {
      int fieldNumber;
      while ((fieldNumber = source.ReadFieldHeader()) > 0) {
        switch (fieldNumber) {
  
          case (int)1: {
            if (value == null) {
              protocolCoreAccount.PRT_API_ADDPOINTS_ARG __newInstance = new protocolCoreAccount.PRT_API_ADDPOINTS_ARG();
              global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
              value = __newInstance;
            }
            uint num = source.ReadUInt32();
            value.AgentID = num;
            break;
          }
          case (int)2: {
            if (value == null) {
              protocolCoreAccount.PRT_API_ADDPOINTS_ARG __newInstance = new protocolCoreAccount.PRT_API_ADDPOINTS_ARG();
              global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
              value = __newInstance;
            }
            int num2 = source.ReadInt32();
            value.Ack = num2;
            break;
          }
          case (int)3: {
            if (value == null) {
              protocolCoreAccount.PRT_API_ADDPOINTS_ARG __newInstance = new protocolCoreAccount.PRT_API_ADDPOINTS_ARG();
              global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
              value = __newInstance;
            }
            long num3 = source.ReadInt64();
            value.Points = num3;
            break;
          }
          default: {
            if (value == null) {
              protocolCoreAccount.PRT_API_ADDPOINTS_ARG __newInstance = new protocolCoreAccount.PRT_API_ADDPOINTS_ARG();
              global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
              value = __newInstance;
            }
            source.AppendExtensionData((global::ProtoBuf.IExtensible)value);
            break;
          }
        }
      }
      if (value == null) {
        protocolCoreAccount.PRT_API_ADDPOINTS_ARG __newInstance = new protocolCoreAccount.PRT_API_ADDPOINTS_ARG();
        global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
        value = __newInstance;
      }
      return value;
    }

    /// <summary>
    /// AgentID and Ack are always written. AccessToken (field 3) and Identifier (field 5) are
    /// skipped when null or empty, and Type (field 4) is skipped when 0. An empty string therefore
    /// cannot be told apart from an absent one after a round trip.
    /// </summary>
    private static void Write(protocolCoreAccount.PRT_API_BIND_ARG instance, global::ProtoBuf.ProtoWriter dest) {
      if(instance.GetType() != typeof(protocolCoreAccount.PRT_API_BIND_ARG)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(protocolCoreAccount.PRT_API_BIND_ARG), instance.GetType());
      uint num = instance.AgentID;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant,dest);
      global::ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
      int num2 = instance.Ack;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant,dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
      string str = instance.AccessToken;
      if(str != null && str != "") {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String,dest);
        global::ProtoBuf.ProtoWriter.WriteString(str, dest);
      }
      int num3 = instance.Type;
      if(num3 != (int)0) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant,dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
      }
      string str2 = instance.Identifier;
      if(str2 != null && str2 != "") {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String,dest);
        global::ProtoBuf.ProtoWriter.WriteString(str2, dest);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
    }

    /// <summary>
    /// The single num variable is reused for both int32 fields, Ack and Type, which is harmless
    /// because each case assigns it right before use.
    /// </summary>
    private static protocolCoreAccount.PRT_API_BIND_ARG Read(protocolCoreAccount.PRT_API_BIND_ARG value, global::ProtoBuf.ProtoReader source) {
      int fieldNumber, num;
      while ((fieldNumber = source.ReadFieldHeader()) > 0) {
        switch (fieldNumber) {
  
          case (int)1: {
            if (value == null) {
              protocolCoreAccount.PRT_API_BIND_ARG __newInstance = new protocolCoreAccount.PRT_API_BIND_ARG();
              global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
              value = __newInstance;
            }
            uint agentId = source.ReadUInt32();
            value.AgentID = agentId;
            break;
          }
          case (int)2: {
            if (value == null) {
              protocolCoreAccount.PRT_API_BIND_ARG __newInstance = new protocolCoreAccount.PRT_API_BIND_ARG();
              global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
              value = __newInstance;
            }
            num = source.ReadInt32();
            value.Ack = num;
            break;
          }
          case (int)3: {
            if (value == null) {
              protocolCoreAccount.PRT_API_BIND_ARG __newInstance = new protocolCoreAccount.PRT_API_BIND_ARG();
              global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
              value = __newInstance;
            }
            string str = source.ReadString();
            // Only a non-null string replaces AccessToken, so merging into an existing object
            // keeps the old token when nothing usable is read.
            if(str != null) value.AccessToken = str;
            break;
          }
          case (int)4: {
            if (value == null) {
              protocolCoreAccount.PRT_API_BIND_ARG __newInstance = new protocolCoreAccount.PRT_API_BIND_ARG();
              global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
              value = __newInstance;
            }
            num = source.ReadInt32();
            value.Type = num;
            break;
          }
          case (int)5: {
            if (value == null) {
              protocolCoreAccount.PRT_API_BIND_ARG __newInstance = new protocolCoreAccount.PRT_API_BIND_ARG();
              global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
              value = __newInstance;
            }
            string str = source.ReadString();
            // Identifier follows the same rule as AccessToken: it is replaced only by a non-null
            // read.
            if(str != null) value.Identifier = str;
            break;
          }
          default: {
            if (value == null) {
              protocolCoreAccount.PRT_API_BIND_ARG __newInstance = new protocolCoreAccount.PRT_API_BIND_ARG();
              global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
              value = __newInstance;
            }
            source.AppendExtensionData((global::ProtoBuf.IExtensible)value);
            break;
          }
        }
      }
      if (value == null) {
        protocolCoreAccount.PRT_API_BIND_ARG __newInstance = new protocolCoreAccount.PRT_API_BIND_ARG();
        global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
        value = __newInstance;
      }
      return value;
    }

    /// <summary>
    /// APIAgentID and Ack are always written. Message is written when it is non-null, including an
    /// empty string. Each ExtParams element is written as its own length-delimited field 4 in list
    /// order, so the list is a repeated field. A null or empty list writes nothing for field 4.
    /// </summary>
    private static void Write(protocolCoreAccount.PRT_API_COMMON_RESULT_ARG instance, global::ProtoBuf.ProtoWriter dest) {
      if(instance.GetType() != typeof(protocolCoreAccount.PRT_API_COMMON_RESULT_ARG)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(protocolCoreAccount.PRT_API_COMMON_RESULT_ARG), instance.GetType());
      uint num = instance.APIAgentID;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant,dest);
      global::ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
      int num2 = instance.Ack;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant,dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
      string str = instance.Message;
      if(str != null) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String,dest);
        global::ProtoBuf.ProtoWriter.WriteString(str, dest);
      }
      System.Collections.Generic.List<protocolCoreAccount.PRT_API_COMMON_RESULT_ARG.CExtParam> tmp4 = instance.ExtParams;
      if(tmp4 != null) {
        // The list's own enumerator is used, so adding or removing items while writing makes
        // MoveNext throw InvalidOperationException.
        System.Collections.Generic.List<protocolCoreAccount.PRT_API_COMMON_RESULT_ARG.CExtParam>.Enumerator en = tmp4.GetEnumerator();
        while(en.MoveNext()) {
          protocolCoreAccount.PRT_API_COMMON_RESULT_ARG.CExtParam obj = en.Current;
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String,dest);
          // StartSubItem and EndSubItem bracket the element's fields so the writer can emit a
          // length prefix for the nested message. Every token must be passed back to EndSubItem,
          // in matching order, for the output to stay well formed.
          global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(obj, dest);
          Write(obj, dest);
          global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
      }
      // Extension data is appended after the repeated field, keeping unknown fields from an
      // earlier Read at the end of the message.
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
    }
}
