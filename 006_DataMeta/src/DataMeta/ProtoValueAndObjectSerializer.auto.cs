	/*
	 * Converts account-protocol messages to and from the protobuf wire format through static
	 * Write/Read overload pairs on a protobuf-net TypeModel subclass, plus a fixed table between
	 * enum members and wire numbers. Each Write emits its fields in ascending field-number order
	 * and ends by re-emitting any unknown fields stored on the object. Each Read loops over field
	 * headers until the reader reports the end of the message. It creates the target lazily,
	 * registers it with NoteObject, and sends unmatched fields to the object's extension data.
	 * Room records nest as length-prefixed sub-items, so the room-list methods call the record
	 * methods between StartSubItem and EndSubItem.
	 */
	using ProtoBuf;
	using System;
	using System.Collections.Generic;
	using System.Runtime.CompilerServices;
	
	
		public sealed partial class ProtoBufModelSerializer : global::ProtoBuf.Meta.TypeModel
        {
    		/// <summary>
    		/// Fills instance from the current message, or a new object when instance is null.
    		/// Fields 1 to 3 are varints read as uint into the three counters. Passing an existing
    		/// instance merges into it: fields absent from the stream leave its values unchanged,
    		/// and a repeated field overwrites, so the last occurrence wins.
    		/// </summary>
    		private static global::protocolAccount.CMD_UPDATE_ONLINE_NUM_ARG Read(global::protocolAccount.CMD_UPDATE_ONLINE_NUM_ARG instance, ProtoBuf.ProtoReader source)
		    {
			    int num;
			    // ReadFieldHeader returns 0 at the end of the message or the enclosing sub-item,
			    // which ends the loop. Every case ends in continue, so only unmatched field
			    // numbers reach the code after the switch.
			    while ((num = source.ReadFieldHeader()) > 0)
			    {
				    uint num2;
				    switch (num)
				    {
				    case 1:
					    // The object is built on the first field rather than up front, and
					    // NoteObject registers it with the reader straight after construction,
					    // before its values are read.
					    if (instance == null) { instance = new global::protocolAccount.CMD_UPDATE_ONLINE_NUM_ARG(); ProtoReader.NoteObject(instance, source); }
					    num2 = source.ReadUInt32();
					    instance.ServerSubID = num2;
					    continue;
				    case 2:
					    if (instance == null) { instance = new global::protocolAccount.CMD_UPDATE_ONLINE_NUM_ARG(); ProtoReader.NoteObject(instance, source); }
					    num2 = source.ReadUInt32();
					    instance.TotalPlayerNum = num2;
					    continue;
				    case 3:
					    if (instance == null) { instance = new global::protocolAccount.CMD_UPDATE_ONLINE_NUM_ARG(); ProtoReader.NoteObject(instance, source); }
					    num2 = source.ReadUInt32();
					    instance.TotalRobotNum = num2;
					    continue;
				    }
				    // Unknown field numbers land here. AppendExtensionData keeps the raw field in
				    // the instance's extension data, so a later Write can emit it again instead of
				    // dropping it.
				    if (instance == null)
				    {
					    instance = new global::protocolAccount.CMD_UPDATE_ONLINE_NUM_ARG();
					    ProtoReader.NoteObject(instance, source);
				    }
				    source.AppendExtensionData(instance);
			    }
			    // A message with no fields at all still yields a fresh default object rather than
			    // null.
			    if (instance == null)
			    {
				    instance = new global::protocolAccount.CMD_UPDATE_ONLINE_NUM_ARG();
				    ProtoReader.NoteObject(instance, source);
			    }
			    return instance;
		    }
        
				
		    /// <summary>
		    /// Writes the enum as field 1, a varint holding the fixed wire number of the member.
		    /// For example, PRT_MANAGED_ROOMS gives header byte 0x08, then 1001 as the varint bytes
		    /// 0xE9 0x07. Each case returns, which skips the throw; only a value missing from the
		    /// table, such as a cast integer, reaches ThrowEnumException.
		    /// </summary>
		    private static void Write(global::protocolAccount.Prt value, ProtoBuf.ProtoWriter dest)
		    {
			    // The header is written before the value is matched, so for a value missing from
			    // the table the header is already in dest when the exception is raised.
			    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			    switch (value)
			    {
			    case global::protocolAccount.Prt.PRT_MANAGED_ROOMS:
				    ProtoWriter.WriteInt32(1001, dest);
				    return;
			    case global::protocolAccount.Prt.PRT_ThirdPartyCB_1758Play_423IABResult:
				    ProtoWriter.WriteInt32(2000, dest);
				    return;
			    case global::protocolAccount.Prt.PRT_ThirdPartyCB_1758Play_35BillingResult:
				    ProtoWriter.WriteInt32(2001, dest);
				    return;
			    case global::protocolAccount.Prt.PRT_MAP_ThirdPartyCB_1758Play_35BillingResult:
				    ProtoWriter.WriteInt32(2002, dest);
				    return;
			    case global::protocolAccount.Prt.PRT_ThirdPartyCB_9SPlay_IABResult:
				    ProtoWriter.WriteInt32(3000, dest);
				    return;
			    case global::protocolAccount.Prt.PRT_MAP_ThirdPartyCB_9SPlay_IABResult:
				    ProtoWriter.WriteInt32(3001, dest);
				    return;
			    case global::protocolAccount.Prt.PRT_ThirdPartyCB_9SPlay_MyCardResult:
				    ProtoWriter.WriteInt32(3002, dest);
				    return;
			    case global::protocolAccount.Prt.PRT_MAP_ThirdPartyCB_9SPlay_MyCardResult:
				    ProtoWriter.WriteInt32(3003, dest);
				    return;
			    }
			    ProtoWriter.ThrowEnumException(dest, value);
		    }
	        /// <summary>
	        /// Reverses the table in Write by reading one varint from the current position and
	        /// mapping it back to a member. Any member added to the enum needs a case here and in
	        /// Write with the same number, or it cannot round-trip.
	        /// </summary>
	        private static global::protocolAccount.Prt Read(global::protocolAccount.Prt value, ProtoBuf.ProtoReader source)
		    {
			    int num = source.ReadInt32();
			    switch (num)
			    {
			    case 1001:
				    return global::protocolAccount.Prt.PRT_MANAGED_ROOMS;
			    case 2000:
				    return global::protocolAccount.Prt.PRT_ThirdPartyCB_1758Play_423IABResult;
			    case 2001:
				    return global::protocolAccount.Prt.PRT_ThirdPartyCB_1758Play_35BillingResult;
			    case 2002:
				    return global::protocolAccount.Prt.PRT_MAP_ThirdPartyCB_1758Play_35BillingResult;
			    case 3000:
				    return global::protocolAccount.Prt.PRT_ThirdPartyCB_9SPlay_IABResult;
			    case 3001:
				    return global::protocolAccount.Prt.PRT_MAP_ThirdPartyCB_9SPlay_IABResult;
			    case 3002:
				    return global::protocolAccount.Prt.PRT_ThirdPartyCB_9SPlay_MyCardResult;
			    case 3003:
				    return global::protocolAccount.Prt.PRT_MAP_ThirdPartyCB_9SPlay_MyCardResult;
			    }
			    // A number missing from the table, such as 1002, goes to ThrowEnumException; the
			    // default return after it is reached only if that call returns.
			    source.ThrowEnumException(typeof(global::protocolAccount.Prt), num);
			    return default(global::protocolAccount.Prt);
		    }
        

		    /// <summary>
		    /// Writes each ServerInfo entry as its own field-1 length-delimited record. A null list
		    /// and an empty list both write nothing, so they read back alike. value must be
		    /// non-null, because GetType is called on it first.
		    /// </summary>
		    private static void Write(global::protocolAccount.PRT_MANAGED_ROOMS_ARG value, ProtoBuf.ProtoWriter dest)
		    {
			    // Only the exact type is accepted. A subclass may carry fields this writer does
			    // not know, so ThrowUnexpectedSubtype rejects it.
			    if (value.GetType() != typeof(global::protocolAccount.PRT_MANAGED_ROOMS_ARG))
			    {
				    global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(protocolAccount.PRT_MANAGED_ROOMS_ARG), value.GetType());
			    }
			    List<global::protocolAccount.PRT_MANAGED_ROOMS_ARG.CServerRoomData> serverInfo = value.ServerInfo;
			    if (serverInfo != null)
			    {
				    List<global::protocolAccount.PRT_MANAGED_ROOMS_ARG.CServerRoomData>.Enumerator enumerator = serverInfo.GetEnumerator();
				    try
				    {
					    while (enumerator.MoveNext())
					    {
						    global::protocolAccount.PRT_MANAGED_ROOMS_ARG.CServerRoomData current = enumerator.Current;
						    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
						    // StartSubItem and EndSubItem wrap the nested Write so the record goes
						    // out length-prefixed. The token must be handed back to the matching
						    // EndSubItem.
						    SubItemToken token = ProtoWriter.StartSubItem(current, dest);
						    ProtoBufModelSerializer.Write(current, dest);
						    ProtoWriter.EndSubItem(token, dest);
					    }
				    }
				    finally
				    {
					    // The finally disposes the List enumerator even when a nested Write
					    // throws.
					    enumerator.Dispose();
				    }
			    }
			    // Unknown fields captured when this object was read are appended after the known
			    // ones, so they survive a read-then-write round trip.
			    ProtoWriter.AppendExtensionData(value, dest);
		    }
	        /// <summary>
	        /// Reads every field-1 record and adds it to the list, keeping stream order. Any other
	        /// field number goes to extension data.
	        /// </summary>
	        private static global::protocolAccount.PRT_MANAGED_ROOMS_ARG Read(global::protocolAccount.PRT_MANAGED_ROOMS_ARG instance, ProtoBuf.ProtoReader source)
		    {
			    int num;
			    while ((num = source.ReadFieldHeader()) > 0)
			    {
				    switch (num)
				    {
				    case 1:
				    {
					    if (instance == null) { instance = new global::protocolAccount.PRT_MANAGED_ROOMS_ARG(); ProtoReader.NoteObject(instance, source); }
					    List<global::protocolAccount.PRT_MANAGED_ROOMS_ARG.CServerRoomData> list = instance.ServerInfo;
					    if (list == null) list = new List<global::protocolAccount.PRT_MANAGED_ROOMS_ARG.CServerRoomData>();
					    // fieldNumber is kept so that TryReadFieldHeader can consume a run of
					    // consecutive field-1 records in one pass. It takes the next header only
					    // when it matches; any other header is left for the outer loop. Field-1
					    // records separated by other fields are picked up on a later pass through
					    // case 1.
					    int fieldNumber = source.FieldNumber;
					    do
					    {
						    List<global::protocolAccount.PRT_MANAGED_ROOMS_ARG.CServerRoomData> items = list;
						    SubItemToken token = ProtoReader.StartSubItem(source);
						    // The cast null makes overload resolution pick the room-record Read,
						    // and the null asks it to create a new record for each entry.
						    global::protocolAccount.PRT_MANAGED_ROOMS_ARG.CServerRoomData item = ProtoBufModelSerializer.Read((global::protocolAccount.PRT_MANAGED_ROOMS_ARG.CServerRoomData)null, source);
						    ProtoReader.EndSubItem(token, source);
						    items.Add(item);
					    }
					    while (source.TryReadFieldHeader(fieldNumber));
					    continue;
				    }
				    }
				    if (instance == null)
				    {
					    instance = new global::protocolAccount.PRT_MANAGED_ROOMS_ARG();
					    ProtoReader.NoteObject(instance, source);
				    }
				    source.AppendExtensionData(instance);
			    }
			    if (instance == null)
			    {
				    instance = new global::protocolAccount.PRT_MANAGED_ROOMS_ARG();
				    ProtoReader.NoteObject(instance, source);
			    }
			    return instance;
		    }
        

		    /// <summary>
		    /// Always emits SubID and Port, even when they are 0. The two strings are skipped when
		    /// null. Each ManagedRoomID entry gets its own field-4 header, so the list goes out
		    /// unpacked. Example: Port 8080 becomes header 0x18 followed by the varint bytes 0x90
		    /// 0x3F.
		    /// </summary>
		    private static void Write(global::protocolAccount.PRT_MANAGED_ROOMS_ARG.CServerRoomData value, ProtoBuf.ProtoWriter dest)
		    {
			    if (value.GetType() != typeof(global::protocolAccount.PRT_MANAGED_ROOMS_ARG.CServerRoomData))
			    {
				    global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(protocolAccount.PRT_MANAGED_ROOMS_ARG.CServerRoomData), value.GetType());
			    }
			    int subID = value.SubID;
			    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			    // SubID is written as a signed varint, so a negative value takes ten bytes on the
			    // wire.
			    ProtoWriter.WriteInt32(subID, dest);
			    string outIP = value.OutIP;
			    if (outIP != null)
			    {
				    ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				    ProtoWriter.WriteString(outIP, dest);
			    }
			    int port = value.Port;
			    ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			    ProtoWriter.WriteInt32(port, dest);
			    // A null ManagedRoomID writes no field 4 at all, the same as an empty list.
			    List<int> managedRoomID = value.ManagedRoomID;
			    if (managedRoomID != null)
			    {
				    List<int>.Enumerator enumerator = managedRoomID.GetEnumerator();
				    try
				    {
					    while (enumerator.MoveNext())
					    {
						    int current = enumerator.Current;
						    ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
						    ProtoWriter.WriteInt32(current, dest);
					    }
				    }
				    finally
				    {
					    enumerator.Dispose();
				    }
			    }
			    string innerIP = value.InnerIP;
			    if (innerIP != null)
			    {
				    ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
				    ProtoWriter.WriteString(innerIP, dest);
			    }
			    ProtoWriter.AppendExtensionData(value, dest);
		    }
	        /// <summary>
	        /// Merges fields 1 to 5 into instance, creating it on the first field. Scalars
	        /// overwrite, so a duplicate field keeps its last value. Room IDs are added to the list
	        /// in stream order.
	        /// </summary>
	        private static global::protocolAccount.PRT_MANAGED_ROOMS_ARG.CServerRoomData Read(global::protocolAccount.PRT_MANAGED_ROOMS_ARG.CServerRoomData instance, ProtoBuf.ProtoReader source)
		    {
			    int num;
			    while ((num = source.ReadFieldHeader()) > 0)
			    {
				    switch (num)
				    {
				    case 1:
				    {
					    if (instance == null) { instance = new protocolAccount.PRT_MANAGED_ROOMS_ARG.CServerRoomData(); ProtoReader.NoteObject(instance, source); }
					    int num2 = source.ReadInt32();
					    instance.SubID = num2;
					    continue;
				    }
				    case 2:
				    {
					    if (instance == null) { instance = new protocolAccount.PRT_MANAGED_ROOMS_ARG.CServerRoomData(); ProtoReader.NoteObject(instance, source); }
					    string text = source.ReadString();
					    // A null from ReadString leaves any earlier OutIP in place; otherwise a
					    // repeated field 2 overwrites.
					    if (text != null)
					    {
						    instance.OutIP = text;
					    }
					    continue;
				    }
				    case 3:
				    {
					    if (instance == null) { instance = new protocolAccount.PRT_MANAGED_ROOMS_ARG.CServerRoomData(); ProtoReader.NoteObject(instance, source); }
					    int num2 = source.ReadInt32();
					    instance.Port = num2;
					    continue;
				    }
				    case 4:
				    {
					    if (instance == null) { instance = new protocolAccount.PRT_MANAGED_ROOMS_ARG.CServerRoomData(); ProtoReader.NoteObject(instance, source); }
					    List<int> list = instance.ManagedRoomID;
					    if (list == null) list = new List<int>();
					    // Field 4 may arrive unpacked, with one header per varint as Write
					    // produces it, or packed, as one length-delimited block of varints. The
					    // wire type of the current header tells which, and both forms are
					    // accepted.
					    if (source.WireType != ProtoBuf.WireType.String)
					    {
						    // num is reused to hold the current field number, 4, so the do-while
						    // keeps consuming field-4 headers until a different one appears.
						    num = source.FieldNumber;
						    do
						    {
							    list.Add(source.ReadInt32());
						    }
						    while (source.TryReadFieldHeader(num));
					    }
					    else
					    {
						    // HasSubValue stays true while bytes remain inside the packed block,
						    // so each pass reads one varint. EndSubItem then returns the reader to
						    // the enclosing message.
						    SubItemToken token = ProtoReader.StartSubItem(source);
						    while (ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
						    {
							    list.Add(source.ReadInt32());
						    }
						    ProtoReader.EndSubItem(token, source);
					    }
					    continue;
				    }
				    case 5:
				    {
					    if (instance == null) { instance = new protocolAccount.PRT_MANAGED_ROOMS_ARG.CServerRoomData(); ProtoReader.NoteObject(instance, source); }
					    string text = source.ReadString();
					    if (text != null)
					    {
						    instance.InnerIP = text;
					    }
					    continue;
				    }
				    }
				    if (instance == null)
				    {
					    instance = new protocolAccount.PRT_MANAGED_ROOMS_ARG.CServerRoomData();
					    ProtoReader.NoteObject(instance, source);
				    }
				    source.AppendExtensionData(instance);
			    }
			    // A record with no fields, as a zero-length sub-item, still becomes a default
			    // object that is added to the list.
			    if (instance == null)
			    {
				    instance = new protocolAccount.PRT_MANAGED_ROOMS_ARG.CServerRoomData();
				    ProtoReader.NoteObject(instance, source);
			    }
			    return instance;
		    }
        

		    /// <summary>
		    /// Always writes both agent IDs, Price, AddMoneyBase and AddMoneyPer, even when zero;
		    /// the four strings go out only when non-null. Price is written as 8 raw bytes under
		    /// Fixed64 (header 0x39 for field 7), and AddMoneyPer as 4 bytes under Fixed32 (header
		    /// 0x4D for field 9), so their exact bit patterns round-trip.
		    /// </summary>
		    private static void Write(global::protocolAccount.PRT_MAP_ThirdPartyCB_1758Play_35BillingResult_ARG value, ProtoBuf.ProtoWriter dest)
		    {
			    if (value.GetType() != typeof(global::protocolAccount.PRT_MAP_ThirdPartyCB_1758Play_35BillingResult_ARG))
			    {
				    global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(protocolAccount.PRT_MAP_ThirdPartyCB_1758Play_35BillingResult_ARG), value.GetType());
			    }
			    uint aPIAgentID = value.APIAgentID;
			    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			    // The agent IDs are unsigned varints: an ID of 300 takes two bytes, 0xAC 0x02.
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
			    double price = value.Price;
			    ProtoWriter.WriteFieldHeader(7, WireType.Fixed64, dest);
			    ProtoWriter.WriteDouble(price, dest);
			    long addMoneyBase = value.AddMoneyBase;
			    ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
			    // AddMoneyBase is a 64-bit varint: 100 fits in one byte, while a negative amount
			    // takes ten.
			    ProtoWriter.WriteInt64(addMoneyBase, dest);
			    float addMoneyPer = value.AddMoneyPer;
			    ProtoWriter.WriteFieldHeader(9, WireType.Fixed32, dest);
			    ProtoWriter.WriteSingle(addMoneyPer, dest);
			    ProtoWriter.AppendExtensionData(value, dest);
		    }
	        /// <summary>
	        /// Mirrors Write field for field, so field numbers and value kinds must match it.
	        /// Fields may arrive in any order, and any number outside 1 to 9 is kept as extension
	        /// data.
	        /// </summary>
	        private static global::protocolAccount.PRT_MAP_ThirdPartyCB_1758Play_35BillingResult_ARG Read(global::protocolAccount.PRT_MAP_ThirdPartyCB_1758Play_35BillingResult_ARG instance, ProtoBuf.ProtoReader source)
		    {
			    int num;
			    while ((num = source.ReadFieldHeader()) > 0)
			    {
				    uint num2;
				    switch (num)
				    {
				    case 1:
					    if (instance == null) { instance = new global::protocolAccount.PRT_MAP_ThirdPartyCB_1758Play_35BillingResult_ARG(); ProtoReader.NoteObject(instance, source); }
					    num2 = source.ReadUInt32();
					    instance.APIAgentID = num2;
					    continue;
				    case 2:
					    if (instance == null) { instance = new global::protocolAccount.PRT_MAP_ThirdPartyCB_1758Play_35BillingResult_ARG(); ProtoReader.NoteObject(instance, source); }
					    num2 = source.ReadUInt32();
					    instance.ACCAgentID = num2;
					    continue;
				    case 3:
				    {
					    if (instance == null) { instance = new protocolAccount.PRT_MAP_ThirdPartyCB_1758Play_35BillingResult_ARG(); ProtoReader.NoteObject(instance, source); }
					    // A null string leaves the earlier TradeSeq in place; a repeated field 3
					    // overwrites, so the last occurrence wins. Fields 4 to 6 follow the same
					    // rule.
					    string text = source.ReadString();
					    if (text != null)
					    {
						    instance.TradeSeq = text;
					    }
					    continue;
				    }
				    case 4:
				    {
					    if (instance == null) { instance = new protocolAccount.PRT_MAP_ThirdPartyCB_1758Play_35BillingResult_ARG(); ProtoReader.NoteObject(instance, source); }
					    string text = source.ReadString();
					    if (text != null)
					    {
						    instance.BillingType = text;
					    }
					    continue;
				    }
				    case 5:
				    {
					    if (instance == null) { instance = new protocolAccount.PRT_MAP_ThirdPartyCB_1758Play_35BillingResult_ARG(); ProtoReader.NoteObject(instance, source); }
					    string text = source.ReadString();
					    if (text != null)
					    {
						    instance.UserIId1758 = text;
					    }
					    continue;
				    }
				    case 6:
				    {
					    if (instance == null) { instance = new protocolAccount.PRT_MAP_ThirdPartyCB_1758Play_35BillingResult_ARG(); ProtoReader.NoteObject(instance, source); }
					    string text = source.ReadString();
					    if (text != null)
					    {
						    instance.Item = text;
					    }
					    continue;
				    }
				    case 7:
				    {
					    if (instance == null) { instance = new protocolAccount.PRT_MAP_ThirdPartyCB_1758Play_35BillingResult_ARG(); ProtoReader.NoteObject(instance, source); }
					    // Field 7 is read back as a double and field 9 as a float, matching the
					    // fixed widths Write uses for them.
					    double num3 = source.ReadDouble();
					    instance.Price = num3;
					    continue;
				    }
				    case 8:
				    {
					    if (instance == null) { instance = new protocolAccount.PRT_MAP_ThirdPartyCB_1758Play_35BillingResult_ARG(); ProtoReader.NoteObject(instance, source); }
					    long num4 = source.ReadInt64();
					    instance.AddMoneyBase = num4;
					    continue;
				    }
				    case 9:
				    {
					    if (instance == null) { instance = new protocolAccount.PRT_MAP_ThirdPartyCB_1758Play_35BillingResult_ARG(); ProtoReader.NoteObject(instance, source); }
					    float num5 = source.ReadSingle();
					    instance.AddMoneyPer = num5;
					    continue;
				    }
				    }
				    if (instance == null)
				    {
					    instance = new global::protocolAccount.PRT_MAP_ThirdPartyCB_1758Play_35BillingResult_ARG();
					    ProtoReader.NoteObject(instance, source);
				    }
				    source.AppendExtensionData(instance);
			    }
			    if (instance == null)
			    {
				    instance = new global::protocolAccount.PRT_MAP_ThirdPartyCB_1758Play_35BillingResult_ARG();
				    ProtoReader.NoteObject(instance, source);
			    }
			    return instance;
		    }
        

		    /// <summary>
		    /// Follows the same pattern as the 1758 billing writer. Here BillingType and TradeType
		    /// are always-written int varints, and an optional BundleId comes after the ten other
		    /// fields.
		    /// </summary>
		    private static void Write(global::protocolAccount.PRT_MAP_ThirdPartyCB_9SPlay_IABResult_ARG value, ProtoBuf.ProtoWriter dest)
		    {
			    if (value.GetType() != typeof(global::protocolAccount.PRT_MAP_ThirdPartyCB_9SPlay_IABResult_ARG))
			    {
				    global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(protocolAccount.PRT_MAP_ThirdPartyCB_9SPlay_IABResult_ARG), value.GetType());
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
			    // BillingType here is an int varint, unlike the string BillingType of the 1758
			    // message, so the two messages' readers are not interchangeable.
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
			    double price = value.Price;
			    ProtoWriter.WriteFieldHeader(8, WireType.Fixed64, dest);
			    ProtoWriter.WriteDouble(price, dest);
			    long addMoneyBase = value.AddMoneyBase;
			    ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
			    ProtoWriter.WriteInt64(addMoneyBase, dest);
			    float addMoneyPer = value.AddMoneyPer;
			    // The field-10 header byte is 0x55, that is (10 << 3) | 5 for Fixed32.
			    ProtoWriter.WriteFieldHeader(10, WireType.Fixed32, dest);
			    ProtoWriter.WriteSingle(addMoneyPer, dest);
			    string bundleId = value.BundleId;
			    // BundleId is the only string in this writer that is skipped when empty as well as
			    // when null, so in both cases field 11 is absent from the output.
			    if (bundleId != null && bundleId != "")
			    {
				    ProtoWriter.WriteFieldHeader(11, WireType.String, dest);
				    ProtoWriter.WriteString(bundleId, dest);
			    }
			    ProtoWriter.AppendExtensionData(value, dest);
		    }
	        /// <summary>
	        /// Accepts fields 1 to 11 in any order. A message without field 11 leaves BundleId as
	        /// the instance already had it, or as constructed when the instance is new.
	        /// </summary>
	        private static global::protocolAccount.PRT_MAP_ThirdPartyCB_9SPlay_IABResult_ARG Read(global::protocolAccount.PRT_MAP_ThirdPartyCB_9SPlay_IABResult_ARG instance, ProtoBuf.ProtoReader source)
		    {
			    int num;
			    while ((num = source.ReadFieldHeader()) > 0)
			    {
				    uint num2;
				    switch (num)
				    {
				    case 1:
					    if (instance == null) { instance = new global::protocolAccount.PRT_MAP_ThirdPartyCB_9SPlay_IABResult_ARG(); ProtoReader.NoteObject(instance, source); }
					    num2 = source.ReadUInt32();
					    instance.APIAgentID = num2;
					    continue;
				    case 2:
					    if (instance == null) { instance = new global::protocolAccount.PRT_MAP_ThirdPartyCB_9SPlay_IABResult_ARG(); ProtoReader.NoteObject(instance, source); }
					    num2 = source.ReadUInt32();
					    instance.ACCAgentID = num2;
					    continue;
				    case 3:
				    {
					    if (instance == null) { instance = new global::protocolAccount.PRT_MAP_ThirdPartyCB_9SPlay_IABResult_ARG(); ProtoReader.NoteObject(instance, source); }
					    string text = source.ReadString();
					    if (text != null)
					    {
						    instance.TradeId = text;
					    }
					    continue;
				    }
				    case 4:
				    {
					    if (instance == null) { instance = new global::protocolAccount.PRT_MAP_ThirdPartyCB_9SPlay_IABResult_ARG(); ProtoReader.NoteObject(instance, source); }
					    // Read as a signed varint, matching WriteInt32 in the writer; a negative
					    // BillingType arrives as a ten-byte varint and decodes correctly.
					    int num3 = source.ReadInt32();
					    instance.BillingType = num3;
					    continue;
				    }
				    case 5:
				    {
					    if (instance == null) { instance = new global::protocolAccount.PRT_MAP_ThirdPartyCB_9SPlay_IABResult_ARG(); ProtoReader.NoteObject(instance, source); }
					    int num3 = source.ReadInt32();
					    instance.TradeType = num3;
					    continue;
				    }
				    case 6:
				    {
					    if (instance == null) { instance = new global::protocolAccount.PRT_MAP_ThirdPartyCB_9SPlay_IABResult_ARG(); ProtoReader.NoteObject(instance, source); }
					    string text = source.ReadString();
					    if (text != null)
					    {
						    instance.GameUid = text;
					    }
					    continue;
				    }
				    case 7:
				    {
					    if (instance == null) { instance = new global::protocolAccount.PRT_MAP_ThirdPartyCB_9SPlay_IABResult_ARG(); ProtoReader.NoteObject(instance, source); }
					    string text = source.ReadString();
					    if (text != null)
					    {
						    instance.ItemId = text;
					    }
					    continue;
				    }
				    case 8:
				    {
					    if (instance == null) { instance = new global::protocolAccount.PRT_MAP_ThirdPartyCB_9SPlay_IABResult_ARG(); ProtoReader.NoteObject(instance, source); }
					    double num4 = source.ReadDouble();
					    instance.Price = num4;
					    continue;
				    }
				    case 9:
				    {
					    if (instance == null) { instance = new global::protocolAccount.PRT_MAP_ThirdPartyCB_9SPlay_IABResult_ARG(); ProtoReader.NoteObject(instance, source); }
					    long num5 = source.ReadInt64();
					    instance.AddMoneyBase = num5;
					    continue;
				    }
				    case 10:
				    {
					    if (instance == null) { instance = new global::protocolAccount.PRT_MAP_ThirdPartyCB_9SPlay_IABResult_ARG(); ProtoReader.NoteObject(instance, source); }
					    float num6 = source.ReadSingle();
					    instance.AddMoneyPer = num6;
					    continue;
				    }
				    case 11:
				    {
					    if (instance == null) { instance = new global::protocolAccount.PRT_MAP_ThirdPartyCB_9SPlay_IABResult_ARG(); ProtoReader.NoteObject(instance, source); }
					    // Only a non-null result replaces BundleId, as with the other strings.
					    string text = source.ReadString();
					    if (text != null)
					    {
						    instance.BundleId = text;
					    }
					    continue;
				    }
				    }
				    if (instance == null)
				    {
					    instance = new global::protocolAccount.PRT_MAP_ThirdPartyCB_9SPlay_IABResult_ARG();
					    ProtoReader.NoteObject(instance, source);
				    }
				    // Field numbers 12 and above, or fields written by a newer sender, are kept
				    // here so they can be re-emitted on the next Write.
				    source.AppendExtensionData(instance);
			    }
			    if (instance == null)
			    {
				    instance = new global::protocolAccount.PRT_MAP_ThirdPartyCB_9SPlay_IABResult_ARG();
				    ProtoReader.NoteObject(instance, source);
			    }
			    return instance;
		    }
        }

