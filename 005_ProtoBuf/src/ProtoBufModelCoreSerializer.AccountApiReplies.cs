/*
 * Converts account API messages to and from the protobuf wire format using protobuf-net's
 * ProtoReader and ProtoWriter, as part of a TypeModel. Each Write emits its known fields in
 * ascending field-number order and then appends any preserved unknown data. Each matching Read
 * loops over field headers, fills a lazily created instance and keeps unrecognized fields as
 * extension data. Nested CExtParam key/value entries travel as length-delimited sub-messages under
 * field 4 of their parent, and the parent calls the nested overload between StartSubItem and
 * EndSubItem. Overloads are picked by static parameter type, so a typed null selects the right
 * Read.
 */
using System;
using System.Collections.Generic;
using System.Security;
using ProtoBuf;
using ProtoBuf.Meta;
using protocolCoreAccount;

public sealed partial class ProtoBufModelCoreSerializer : global::ProtoBuf.Meta.TypeModel {

    #pragma warning disable 1591 // xml doc comments
    /// <summary>
    /// Reads a common-result message: APIAgentID (1), Ack (2), Message (3) and repeated ExtParams
    /// (4), keeping other field numbers as extension data. Passing an existing obj merges into it,
    /// and passing null makes Read create one.
    /// </summary>
    private  static protocolCoreAccount.PRT_API_COMMON_RESULT_ARG Read(protocolCoreAccount.PRT_API_COMMON_RESULT_ARG obj, ProtoBuf.ProtoReader reader) {
      int field;
  // ReadFieldHeader returns 0 at the end of the message or the current sub-item, which ends the
  // loop. Each branch must consume its field's payload before continue, or the next header read
  // would land mid-value.
  while((field = reader.ReadFieldHeader()) > 0) {
        uint uintValue;
        if(field == 1) {
        // The instance is created only when the first field arrives, and NoteObject registers it
        // with the reader before any of its fields are filled.
        if(obj == null) {
          protocolCoreAccount.PRT_API_COMMON_RESULT_ARG created = new protocolCoreAccount.PRT_API_COMMON_RESULT_ARG();
        ProtoBuf.ProtoReader.NoteObject(created, reader);
        obj = created; }
  uintValue = reader.ReadUInt32();
        obj.APIAgentID = uintValue;
        continue;
        }
        int intValue;
        if(field == 2) {
        if(obj == null) {
          protocolCoreAccount.PRT_API_COMMON_RESULT_ARG created = new protocolCoreAccount.PRT_API_COMMON_RESULT_ARG();
        ProtoBuf.ProtoReader.NoteObject(created, reader);
        obj = created; }
  // Ack is read as a signed 32-bit varint, so negative codes survive the round trip.
  intValue = reader.ReadInt32();
        obj.Ack = intValue;
        continue;
        }
        if(field == 3) {
        if(obj == null) {
          protocolCoreAccount.PRT_API_COMMON_RESULT_ARG created = new protocolCoreAccount.PRT_API_COMMON_RESULT_ARG();
        ProtoBuf.ProtoReader.NoteObject(created, reader);
        obj = created; }
  string text = reader.ReadString();
        // Only a non-null string is assigned, so a null result leaves any value already on a
        // passed-in obj unchanged.
        if(text != null) {
          obj.Message = text;
        }
        continue;
        }
        if(field == 4) {
        if(obj == null) {
          protocolCoreAccount.PRT_API_COMMON_RESULT_ARG created = new protocolCoreAccount.PRT_API_COMMON_RESULT_ARG();
        ProtoBuf.ProtoReader.NoteObject(created, reader);
        obj = created; }
  // Items are appended to the list taken from ExtParams, so reading into an existing obj adds to
  // its entries rather than replacing them.
  global::System.Collections.Generic.List<protocolCoreAccount.PRT_API_COMMON_RESULT_ARG.CExtParam> list = obj.ExtParams;
        if(list == null) {
          list = new global::System.Collections.Generic.List<protocolCoreAccount.PRT_API_COMMON_RESULT_ARG.CExtParam>();
        }
  // Remembers field number 4 so the do/while can keep consuming back-to-back entries with that
  // number without going through the outer loop.
  intValue = reader.FieldNumber;
        // Each entry is length-delimited: StartSubItem bounds the reader to the entry, the nested
        // Read stops at that bound, and EndSubItem moves past it. For headers 4,4,1,4 the first
        // two entries are read in one pass of this loop, field 1 is handled next, and the last 4
        // re-enters this branch and appends again.
        do {
          ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
          // The typed null cast picks the CExtParam overload and makes it create a fresh entry.
          protocolCoreAccount.PRT_API_COMMON_RESULT_ARG.CExtParam item = Read((protocolCoreAccount.PRT_API_COMMON_RESULT_ARG.CExtParam)null, reader);
          ProtoBuf.ProtoReader.EndSubItem(token, reader);
          list.Add(item);
        } while(reader.TryReadFieldHeader(intValue));
        continue;
        }
        // Any other field number reaches here, and AppendExtensionData stores its raw bytes on the
        // IExtensible object so a later Write can emit them again.
        if(obj == null) {
          protocolCoreAccount.PRT_API_COMMON_RESULT_ARG created = new protocolCoreAccount.PRT_API_COMMON_RESULT_ARG();
        ProtoBuf.ProtoReader.NoteObject(created, reader);
        obj = created; }
  reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
}

      // Covers an empty message with no fields, so the caller always gets a non-null instance
      // back.
      if(obj == null) {
        protocolCoreAccount.PRT_API_COMMON_RESULT_ARG created = new protocolCoreAccount.PRT_API_COMMON_RESULT_ARG();
        ProtoBuf.ProtoReader.NoteObject(created, reader);
        obj = created; }
  return obj;
}
  #pragma warning restore 1591

    #pragma warning disable 1591 // xml doc comments
    /// <summary>
    /// Writes one key/value entry. The parent Write calls it inside a sub-item, so it emits only
    /// its own fields and no length prefix. obj must be non-null, because GetType is called on it
    /// first.
    /// </summary>
    private  static void Write(protocolCoreAccount.PRT_API_COMMON_RESULT_ARG.CExtParam obj, ProtoBuf.ProtoWriter writer) {
      // Only the exact type is accepted; a derived instance throws instead of being written with
      // some of its fields missing.
      if(obj.GetType() != typeof(protocolCoreAccount.PRT_API_COMMON_RESULT_ARG.CExtParam))
      {
        TypeModel.ThrowUnexpectedSubtype(typeof(protocolCoreAccount.PRT_API_COMMON_RESULT_ARG.CExtParam), obj.GetType());
      }

      {
        string key = obj.Key;
        // A null Key is skipped, but an empty string is still written as a zero-length field 1.
        if(key != null) {
          ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
          ProtoBuf.ProtoWriter.WriteString(key, writer);
        }
      }

      {
        string value = obj.Value;
        if(value != null) {
          ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
          ProtoBuf.ProtoWriter.WriteString(value, writer);
        }
      }
      // Unknown fields captured by Read are written after the known ones, so data from a newer
      // sender survives a read-then-write pass.
      ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
}
  #pragma warning restore 1591

    #pragma warning disable 1591 // xml doc comments
    /// <summary>
    /// Reads one entry within the bounds set by StartSubItem, where a header of 0 marks the end of
    /// the entry.
    /// </summary>
    private  static protocolCoreAccount.PRT_API_COMMON_RESULT_ARG.CExtParam Read(protocolCoreAccount.PRT_API_COMMON_RESULT_ARG.CExtParam obj, ProtoBuf.ProtoReader reader) {
      int field;
  while((field = reader.ReadFieldHeader()) > 0) {
        string text;
        if(field == 1) {
        if(obj == null) {
          protocolCoreAccount.PRT_API_COMMON_RESULT_ARG.CExtParam created = new protocolCoreAccount.PRT_API_COMMON_RESULT_ARG.CExtParam();
        ProtoBuf.ProtoReader.NoteObject(created, reader);
        obj = created; }
  text = reader.ReadString();
        if(text != null) {
          obj.Key = text;
        }
        continue;
        }
        if(field == 2) {
        if(obj == null) {
          protocolCoreAccount.PRT_API_COMMON_RESULT_ARG.CExtParam created = new protocolCoreAccount.PRT_API_COMMON_RESULT_ARG.CExtParam();
        ProtoBuf.ProtoReader.NoteObject(created, reader);
        obj = created; }
  text = reader.ReadString();
        if(text != null) {
          obj.Value = text;
        }
        continue;
        }
        if(obj == null) {
          protocolCoreAccount.PRT_API_COMMON_RESULT_ARG.CExtParam created = new protocolCoreAccount.PRT_API_COMMON_RESULT_ARG.CExtParam();
        ProtoBuf.ProtoReader.NoteObject(created, reader);
        obj = created; }
  reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
}

      // An entry with no fields still yields a new object, so the parent list never gets a null
      // item.
      if(obj == null) {
        protocolCoreAccount.PRT_API_COMMON_RESULT_ARG.CExtParam created = new protocolCoreAccount.PRT_API_COMMON_RESULT_ARG.CExtParam();
        ProtoBuf.ProtoReader.NoteObject(created, reader);
        obj = created; }
  return obj;
}
  #pragma warning restore 1591

    #pragma warning disable 1591 // xml doc comments
    /// <summary>
    /// Writes a create request. AgentID and Ack are always emitted, even when zero, while the
    /// optional fields below are omitted when they hold their defaults.
    /// </summary>
    private  static void Write(protocolCoreAccount.PRT_API_CREATE_ARG obj, ProtoBuf.ProtoWriter writer) {
      if(obj.GetType() != typeof(protocolCoreAccount.PRT_API_CREATE_ARG))
      {
        TypeModel.ThrowUnexpectedSubtype(typeof(protocolCoreAccount.PRT_API_CREATE_ARG), obj.GetType());
      }

      {
        // AgentID is written as an unsigned varint, so a value above int.MaxValue, such as
        // 3000000000, still encodes in five bytes without sign extension.
        uint agentId = obj.AgentID;
          ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
          ProtoBuf.ProtoWriter.WriteUInt32(agentId, writer);
      }

      {
        int ack = obj.Ack;
          // A negative Ack takes ten bytes, since protobuf int32 varints are sign-extended to 64
          // bits.
          ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
          ProtoBuf.ProtoWriter.WriteInt32(ack, writer);
      }

      {
        string accessToken = obj.AccessToken;
        // Null and empty strings are both skipped, so a reader sees no field 3 and leaves
        // AccessToken as constructed.
        if(accessToken != null && !(accessToken == "")) {
          ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
          ProtoBuf.ProtoWriter.WriteString(accessToken, writer);
        }
      }

      {
        string userAccount = obj.UserAccount;
        if(userAccount != null && !(userAccount == "")) {
          ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
          ProtoBuf.ProtoWriter.WriteString(userAccount, writer);
        }
      }

      {
        // Field numbers jump from 4 to 9, so the tag values have to match the peer's schema and
        // cannot be taken from the order of the properties.
        string loginServerIp = obj.LoginServerIP;
        if(loginServerIp != null && !(loginServerIp == "")) {
          ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, writer);
          ProtoBuf.ProtoWriter.WriteString(loginServerIp, writer);
        }
      }

      {
        int loginServerPort = obj.LoginServerPort;
        // A port of 0 is left out, and a reader then keeps its own initial value, so 0 and absent
        // cannot be told apart.
        if(loginServerPort != 0) {
          ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer);
          ProtoBuf.ProtoWriter.WriteInt32(loginServerPort, writer);
        }
      }

      {
        bool denyTopup = obj.DenyTopup;
        // Only true is written; false is sent as no field 11 at all.
        if(denyTopup) {
          ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, writer);
          ProtoBuf.ProtoWriter.WriteBoolean(denyTopup, writer);
        }
      }
      ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
}
  #pragma warning restore 1591

    #pragma warning disable 1591 // xml doc comments
    /// <summary>
    /// Reads a create request. Fields 5 to 8 have no branch here, so a field 5 sent by a peer, for
    /// example, is kept as extension data instead of being dropped.
    /// </summary>
    private  static protocolCoreAccount.PRT_API_CREATE_ARG Read(protocolCoreAccount.PRT_API_CREATE_ARG obj, ProtoBuf.ProtoReader reader) {
      int field;
  while((field = reader.ReadFieldHeader()) > 0) {
        uint uintValue;
        if(field == 1) {
        if(obj == null) {
          protocolCoreAccount.PRT_API_CREATE_ARG created = new protocolCoreAccount.PRT_API_CREATE_ARG();
        ProtoBuf.ProtoReader.NoteObject(created, reader);
        obj = created; }
  uintValue = reader.ReadUInt32();
        obj.AgentID = uintValue;
        continue;
        }
        int intValue;
        if(field == 2) {
        if(obj == null) {
          protocolCoreAccount.PRT_API_CREATE_ARG created = new protocolCoreAccount.PRT_API_CREATE_ARG();
        ProtoBuf.ProtoReader.NoteObject(created, reader);
        obj = created; }
  intValue = reader.ReadInt32();
        obj.Ack = intValue;
        continue;
        }
        string text;
        if(field == 3) {
        if(obj == null) {
          protocolCoreAccount.PRT_API_CREATE_ARG created = new protocolCoreAccount.PRT_API_CREATE_ARG();
        ProtoBuf.ProtoReader.NoteObject(created, reader);
        obj = created; }
  text = reader.ReadString();
        if(text != null) {
          obj.AccessToken = text;
        }
        continue;
        }
        if(field == 4) {
        if(obj == null) {
          protocolCoreAccount.PRT_API_CREATE_ARG created = new protocolCoreAccount.PRT_API_CREATE_ARG();
        ProtoBuf.ProtoReader.NoteObject(created, reader);
        obj = created; }
  text = reader.ReadString();
        if(text != null) {
          obj.UserAccount = text;
        }
        continue;
        }
        // Field 9 must be read as a string to match the String wire type that Write uses for it.
        if(field == 9) {
        if(obj == null) {
          protocolCoreAccount.PRT_API_CREATE_ARG created = new protocolCoreAccount.PRT_API_CREATE_ARG();
        ProtoBuf.ProtoReader.NoteObject(created, reader);
        obj = created; }
  text = reader.ReadString();
        if(text != null) {
          obj.LoginServerIP = text;
        }
        continue;
        }
        if(field == 10) {
        if(obj == null) {
          protocolCoreAccount.PRT_API_CREATE_ARG created = new protocolCoreAccount.PRT_API_CREATE_ARG();
        ProtoBuf.ProtoReader.NoteObject(created, reader);
        obj = created; }
  // intValue is reused from the Ack branch, because Ack and LoginServerPort are both signed 32-bit
  // varints.
  intValue = reader.ReadInt32();
        obj.LoginServerPort = intValue;
        continue;
        }
        if(field == 11) {
        if(obj == null) {
          protocolCoreAccount.PRT_API_CREATE_ARG created = new protocolCoreAccount.PRT_API_CREATE_ARG();
        ProtoBuf.ProtoReader.NoteObject(created, reader);
        obj = created; }
  // ReadBoolean decodes the varint written by WriteBoolean, and a missing field 11 leaves
  // DenyTopup untouched.
  bool flag = reader.ReadBoolean();
        obj.DenyTopup = flag;
        continue;
        }
        // Unrecognized fields, including any sent with numbers 5 to 8, land here and are
        // preserved.
        if(obj == null) {
          protocolCoreAccount.PRT_API_CREATE_ARG created = new protocolCoreAccount.PRT_API_CREATE_ARG();
        ProtoBuf.ProtoReader.NoteObject(created, reader);
        obj = created; }
  reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
}

      if(obj == null) {
        protocolCoreAccount.PRT_API_CREATE_ARG created = new protocolCoreAccount.PRT_API_CREATE_ARG();
        ProtoBuf.ProtoReader.NoteObject(created, reader);
        obj = created; }
  return obj;
}
  #pragma warning restore 1591

    #pragma warning disable 1591 // xml doc comments
    /// <summary>
    /// Writes a login request, with the same layout as the create request plus DeviceAcc as field
    /// 5.
    /// </summary>
    private  static void Write(protocolCoreAccount.PRT_API_LOGIN_ARG obj, ProtoBuf.ProtoWriter writer) {
      if(obj.GetType() != typeof(protocolCoreAccount.PRT_API_LOGIN_ARG))
      {
        TypeModel.ThrowUnexpectedSubtype(typeof(protocolCoreAccount.PRT_API_LOGIN_ARG), obj.GetType());
      }

      {
        uint agentId = obj.AgentID;
          ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
          ProtoBuf.ProtoWriter.WriteUInt32(agentId, writer);
      }

      {
        int ack = obj.Ack;
          ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
          ProtoBuf.ProtoWriter.WriteInt32(ack, writer);
      }

      {
        string accessToken = obj.AccessToken;
        if(accessToken != null && !(accessToken == "")) {
          ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
          ProtoBuf.ProtoWriter.WriteString(accessToken, writer);
        }
      }

      {
        string userAccount = obj.UserAccount;
        if(userAccount != null && !(userAccount == "")) {
          ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
          ProtoBuf.ProtoWriter.WriteString(userAccount, writer);
        }
      }

      {
        string deviceAcc = obj.DeviceAcc;
        // An empty DeviceAcc is treated the same as null and omitted.
        if(deviceAcc != null && !(deviceAcc == "")) {
          ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
          ProtoBuf.ProtoWriter.WriteString(deviceAcc, writer);
        }
      }

      {
        string loginServerIp = obj.LoginServerIP;
        if(loginServerIp != null && !(loginServerIp == "")) {
          ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, writer);
          ProtoBuf.ProtoWriter.WriteString(loginServerIp, writer);
        }
      }

      {
        int loginServerPort = obj.LoginServerPort;
        if(loginServerPort != 0) {
          ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer);
          ProtoBuf.ProtoWriter.WriteInt32(loginServerPort, writer);
        }
      }

      {
        bool denyTopup = obj.DenyTopup;
        if(denyTopup) {
          ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, writer);
          ProtoBuf.ProtoWriter.WriteBoolean(denyTopup, writer);
        }
      }
      // Appended after field 11, so preserved unknown fields follow the known ones on the wire.
      ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
}
  #pragma warning restore 1591

    #pragma warning disable 1591 // xml doc comments
    /// <summary>
    /// Reads a login request. It differs from the create-request reader only by the field 5 branch
    /// for DeviceAcc.
    /// </summary>
    private  static protocolCoreAccount.PRT_API_LOGIN_ARG Read(protocolCoreAccount.PRT_API_LOGIN_ARG obj, ProtoBuf.ProtoReader reader) {
      int field;
  while((field = reader.ReadFieldHeader()) > 0) {
        uint uintValue;
        if(field == 1) {
        if(obj == null) {
          protocolCoreAccount.PRT_API_LOGIN_ARG created = new protocolCoreAccount.PRT_API_LOGIN_ARG();
        ProtoBuf.ProtoReader.NoteObject(created, reader);
        obj = created; }
  uintValue = reader.ReadUInt32();
        obj.AgentID = uintValue;
        continue;
        }
        int intValue;
        if(field == 2) {
        if(obj == null) {
          protocolCoreAccount.PRT_API_LOGIN_ARG created = new protocolCoreAccount.PRT_API_LOGIN_ARG();
        ProtoBuf.ProtoReader.NoteObject(created, reader);
        obj = created; }
  intValue = reader.ReadInt32();
        obj.Ack = intValue;
        continue;
        }
        string text;
        if(field == 3) {
        if(obj == null) {
          protocolCoreAccount.PRT_API_LOGIN_ARG created = new protocolCoreAccount.PRT_API_LOGIN_ARG();
        ProtoBuf.ProtoReader.NoteObject(created, reader);
        obj = created; }
  text = reader.ReadString();
        if(text != null) {
          obj.AccessToken = text;
        }
        continue;
        }
        if(field == 4) {
        if(obj == null) {
          protocolCoreAccount.PRT_API_LOGIN_ARG created = new protocolCoreAccount.PRT_API_LOGIN_ARG();
        ProtoBuf.ProtoReader.NoteObject(created, reader);
        obj = created; }
  text = reader.ReadString();
        if(text != null) {
          obj.UserAccount = text;
        }
        continue;
        }
        // Field 5 is recognized here, whereas the create-request reader would keep it as extension
        // data.
        if(field == 5) {
        if(obj == null) {
          protocolCoreAccount.PRT_API_LOGIN_ARG created = new protocolCoreAccount.PRT_API_LOGIN_ARG();
        ProtoBuf.ProtoReader.NoteObject(created, reader);
        obj = created; }
  text = reader.ReadString();
        if(text != null) {
          obj.DeviceAcc = text;
        }
        continue;
        }
        if(field == 9) {
        if(obj == null) {
          protocolCoreAccount.PRT_API_LOGIN_ARG created = new protocolCoreAccount.PRT_API_LOGIN_ARG();
        ProtoBuf.ProtoReader.NoteObject(created, reader);
        obj = created; }
  text = reader.ReadString();
        if(text != null) {
          obj.LoginServerIP = text;
        }
        continue;
        }
        if(field == 10) {
        if(obj == null) {
          protocolCoreAccount.PRT_API_LOGIN_ARG created = new protocolCoreAccount.PRT_API_LOGIN_ARG();
        ProtoBuf.ProtoReader.NoteObject(created, reader);
        obj = created; }
  intValue = reader.ReadInt32();
        obj.LoginServerPort = intValue;
        continue;
        }
        if(field == 11) {
        if(obj == null) {
          protocolCoreAccount.PRT_API_LOGIN_ARG created = new protocolCoreAccount.PRT_API_LOGIN_ARG();
        ProtoBuf.ProtoReader.NoteObject(created, reader);
        obj = created; }
  bool flag = reader.ReadBoolean();
        obj.DenyTopup = flag;
        continue;
        }
        // Fields 6 to 8 and any other unknown numbers are stored here for later re-emission.
        if(obj == null) {
          protocolCoreAccount.PRT_API_LOGIN_ARG created = new protocolCoreAccount.PRT_API_LOGIN_ARG();
        ProtoBuf.ProtoReader.NoteObject(created, reader);
        obj = created; }
  reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
}

      if(obj == null) {
        protocolCoreAccount.PRT_API_LOGIN_ARG created = new protocolCoreAccount.PRT_API_LOGIN_ARG();
        ProtoBuf.ProtoReader.NoteObject(created, reader);
        obj = created; }
  return obj;
}
  #pragma warning restore 1591

    #pragma warning disable 1591 // xml doc comments
    /// <summary>
    /// Writes a billing-result message with the same field layout as the common-result message:
    /// APIAgentID, Ack, Message and repeated ExtParams.
    /// </summary>
    private  static void Write(protocolCoreAccount.PRT_API_MYCARD_BILLING_RESULT_ACC2API_ARG obj, ProtoBuf.ProtoWriter writer) {
      if(obj.GetType() != typeof(protocolCoreAccount.PRT_API_MYCARD_BILLING_RESULT_ACC2API_ARG))
      {
        TypeModel.ThrowUnexpectedSubtype(typeof(protocolCoreAccount.PRT_API_MYCARD_BILLING_RESULT_ACC2API_ARG), obj.GetType());
      }

      {
        uint apiAgentId = obj.APIAgentID;
          // APIAgentID is written unconditionally, so a value of 0 still produces a field 1
          // record.
          ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
          ProtoBuf.ProtoWriter.WriteUInt32(apiAgentId, writer);
      }

      {
        int ack = obj.Ack;
          ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
          ProtoBuf.ProtoWriter.WriteInt32(ack, writer);
      }

      {
        string message = obj.Message;
        // Message is checked only for null, so an empty string is still sent as a zero-length
        // field 3, unlike the strings in the create and login writers.
        if(message != null) {
          ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
          ProtoBuf.ProtoWriter.WriteString(message, writer);
        }
      }

      {
        global::System.Collections.Generic.List<protocolCoreAccount.PRT_API_MYCARD_BILLING_RESULT_ACC2API_ARG.CExtParam> list = obj.ExtParams;
        // A null list writes nothing, and neither does an empty list, so readers cannot tell the
        // two apart. The enumerator is disposed in finally even if a nested Write throws.
        if(list != null) { global::System.Collections.Generic.List<protocolCoreAccount.PRT_API_MYCARD_BILLING_RESULT_ACC2API_ARG.CExtParam>.Enumerator enumerator = list.GetEnumerator(); try { while(enumerator.MoveNext()) {
        protocolCoreAccount.PRT_API_MYCARD_BILLING_RESULT_ACC2API_ARG.CExtParam item = enumerator.Current;

          // Each entry gets its own field-4 header with the String wire type, since sub-messages
          // are length-delimited. With three entries the output holds three separate field-4
          // records.
          ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
          {
          // StartSubItem opens a length-delimited scope and EndSubItem closes it with the entry's
          // length, so the pair must wrap exactly one nested Write.
          ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
          Write(item, writer);
          ProtoBuf.ProtoWriter.EndSubItem(token, writer);
          }
        } } finally { enumerator.Dispose(); }}
      }
      ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
}
  #pragma warning restore 1591

    #pragma warning disable 1591 // xml doc comments
    /// <summary>
    /// Reads a billing-result message. It mirrors the common-result reader, including merging
    /// ExtParams entries into the list taken from the object.
    /// </summary>
    private  static protocolCoreAccount.PRT_API_MYCARD_BILLING_RESULT_ACC2API_ARG Read(protocolCoreAccount.PRT_API_MYCARD_BILLING_RESULT_ACC2API_ARG obj, ProtoBuf.ProtoReader reader) {
      int field;
  while((field = reader.ReadFieldHeader()) > 0) {
        uint uintValue;
        if(field == 1) {
        if(obj == null) {
          protocolCoreAccount.PRT_API_MYCARD_BILLING_RESULT_ACC2API_ARG created = new protocolCoreAccount.PRT_API_MYCARD_BILLING_RESULT_ACC2API_ARG();
        ProtoBuf.ProtoReader.NoteObject(created, reader);
        obj = created; }
  uintValue = reader.ReadUInt32();
        obj.APIAgentID = uintValue;
        continue;
        }
        int intValue;
        if(field == 2) {
        if(obj == null) {
          protocolCoreAccount.PRT_API_MYCARD_BILLING_RESULT_ACC2API_ARG created = new protocolCoreAccount.PRT_API_MYCARD_BILLING_RESULT_ACC2API_ARG();
        ProtoBuf.ProtoReader.NoteObject(created, reader);
        obj = created; }
  intValue = reader.ReadInt32();
        obj.Ack = intValue;
        continue;
        }
        if(field == 3) {
        if(obj == null) {
          protocolCoreAccount.PRT_API_MYCARD_BILLING_RESULT_ACC2API_ARG created = new protocolCoreAccount.PRT_API_MYCARD_BILLING_RESULT_ACC2API_ARG();
        ProtoBuf.ProtoReader.NoteObject(created, reader);
        obj = created; }
  string text = reader.ReadString();
        if(text != null) {
          obj.Message = text;
        }
        continue;
        }
        if(field == 4) {
        if(obj == null) {
          protocolCoreAccount.PRT_API_MYCARD_BILLING_RESULT_ACC2API_ARG created = new protocolCoreAccount.PRT_API_MYCARD_BILLING_RESULT_ACC2API_ARG();
        ProtoBuf.ProtoReader.NoteObject(created, reader);
        obj = created; }
  global::System.Collections.Generic.List<protocolCoreAccount.PRT_API_MYCARD_BILLING_RESULT_ACC2API_ARG.CExtParam> list = obj.ExtParams;
        if(list == null) {
          list = new global::System.Collections.Generic.List<protocolCoreAccount.PRT_API_MYCARD_BILLING_RESULT_ACC2API_ARG.CExtParam>();
        }
  // Keeps reading consecutive field-4 entries in this loop until a header with a different number
  // appears.
  intValue = reader.FieldNumber;
        do {
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
        // The null cast selects the billing CExtParam overload, which creates each entry.
        protocolCoreAccount.PRT_API_MYCARD_BILLING_RESULT_ACC2API_ARG.CExtParam item = Read((protocolCoreAccount.PRT_API_MYCARD_BILLING_RESULT_ACC2API_ARG.CExtParam)null, reader);
          ProtoBuf.ProtoReader.EndSubItem(token, reader);
          list.Add(item);
        } while(reader.TryReadFieldHeader(intValue));
        continue;
        }
        if(obj == null) {
          protocolCoreAccount.PRT_API_MYCARD_BILLING_RESULT_ACC2API_ARG created = new protocolCoreAccount.PRT_API_MYCARD_BILLING_RESULT_ACC2API_ARG();
        ProtoBuf.ProtoReader.NoteObject(created, reader);
        obj = created; }
  reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
}

      // Guarantees a non-null result for an empty message.
      if(obj == null) {
        protocolCoreAccount.PRT_API_MYCARD_BILLING_RESULT_ACC2API_ARG created = new protocolCoreAccount.PRT_API_MYCARD_BILLING_RESULT_ACC2API_ARG();
        ProtoBuf.ProtoReader.NoteObject(created, reader);
        obj = created; }
  return obj;
}
  #pragma warning restore 1591

    #pragma warning disable 1591 // xml doc comments
    /// <summary>
    /// Writes one billing key/value entry inside a sub-item opened by the parent Write.
    /// </summary>
    private  static void Write(protocolCoreAccount.PRT_API_MYCARD_BILLING_RESULT_ACC2API_ARG.CExtParam obj, ProtoBuf.ProtoWriter writer) {
      if(obj.GetType() != typeof(protocolCoreAccount.PRT_API_MYCARD_BILLING_RESULT_ACC2API_ARG.CExtParam))
      {
        TypeModel.ThrowUnexpectedSubtype(typeof(protocolCoreAccount.PRT_API_MYCARD_BILLING_RESULT_ACC2API_ARG.CExtParam), obj.GetType());
      }

      {
        string key = obj.Key;
        if(key != null) {
          ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
          ProtoBuf.ProtoWriter.WriteString(key, writer);
        }
      }

      {
        string value = obj.Value;
        // A null Value is skipped, while an empty Value is still written.
        if(value != null) {
          ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
          ProtoBuf.ProtoWriter.WriteString(value, writer);
        }
      }
      ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
}
  #pragma warning restore 1591

    #pragma warning disable 1591 // xml doc comments
    /// <summary>
    /// Reads one billing key/value entry up to the sub-item bound.
    /// </summary>
    private  static protocolCoreAccount.PRT_API_MYCARD_BILLING_RESULT_ACC2API_ARG.CExtParam Read(protocolCoreAccount.PRT_API_MYCARD_BILLING_RESULT_ACC2API_ARG.CExtParam obj, ProtoBuf.ProtoReader reader) {
      int field;
  while((field = reader.ReadFieldHeader()) > 0) {
        string text;
        if(field == 1) {
        if(obj == null) {
          protocolCoreAccount.PRT_API_MYCARD_BILLING_RESULT_ACC2API_ARG.CExtParam created = new protocolCoreAccount.PRT_API_MYCARD_BILLING_RESULT_ACC2API_ARG.CExtParam();
        ProtoBuf.ProtoReader.NoteObject(created, reader);
        obj = created; }
  text = reader.ReadString();
        if(text != null) {
          obj.Key = text;
        }
        continue;
        }
        if(field == 2) {
        if(obj == null) {
          protocolCoreAccount.PRT_API_MYCARD_BILLING_RESULT_ACC2API_ARG.CExtParam created = new protocolCoreAccount.PRT_API_MYCARD_BILLING_RESULT_ACC2API_ARG.CExtParam();
        ProtoBuf.ProtoReader.NoteObject(created, reader);
        obj = created; }
  text = reader.ReadString();
        if(text != null) {
          obj.Value = text;
        }
        continue;
        }
        // Unknown fields inside an entry are kept on that entry, not on the parent message.
        if(obj == null) {
          protocolCoreAccount.PRT_API_MYCARD_BILLING_RESULT_ACC2API_ARG.CExtParam created = new protocolCoreAccount.PRT_API_MYCARD_BILLING_RESULT_ACC2API_ARG.CExtParam();
        ProtoBuf.ProtoReader.NoteObject(created, reader);
        obj = created; }
  reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
}

      // An entry with no fields still becomes an object, so list.Add never receives null.
      if(obj == null) {
        protocolCoreAccount.PRT_API_MYCARD_BILLING_RESULT_ACC2API_ARG.CExtParam created = new protocolCoreAccount.PRT_API_MYCARD_BILLING_RESULT_ACC2API_ARG.CExtParam();
        ProtoBuf.ProtoReader.NoteObject(created, reader);
        obj = created; }
  return obj;
}
  #pragma warning restore 1591
}
