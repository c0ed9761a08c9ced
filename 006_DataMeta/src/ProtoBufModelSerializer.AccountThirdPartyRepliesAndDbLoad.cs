public sealed partial class ProtoBufModelSerializer : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Serializes one MyCard result record as fields 1 to 9 in ascending order, then appends any
    /// unknown fields kept from an earlier read. Numeric fields are written even when zero, so a
    /// reader always sees them. The three strings are left out when null. Field numbers and wire
    /// types here must match the Read method below, which dispatches on the same numbers.
    /// </summary>
    private static void Write(protocolAccount.PRT_MAP_ThirdPartyCB_9SPlay_MyCardResult_ARG a, ProtoBuf.ProtoWriter b)
    {
        // The runtime type is compared with the declared one, so a derived instance throws before
        // any field is written.
        if ((object)(a.GetType()) != (object)(typeof(protocolAccount.PRT_MAP_ThirdPartyCB_9SPlay_MyCardResult_ARG))) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(protocolAccount.PRT_MAP_ThirdPartyCB_9SPlay_MyCardResult_ARG), a.GetType());
        uint num = a.APIAgentID;
        // Varint wire type: an ID below 128 takes one byte after the header, while an ID of 300
        // takes two.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteUInt32(num, b);
        uint num2 = a.ACCAgentID;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteUInt32(num2, b);
        string tradeId = a.TradeId;
        // A null TradeId is omitted entirely, so a reader merging into an existing object keeps
        // its old TradeId. An empty string is still written as a zero-length field 3.
        if (tradeId != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, b);
            ProtoBuf.ProtoWriter.WriteString(tradeId, b);
        }
        // Channel is a signed 32-bit varint. A negative channel is sign-extended and costs ten
        // bytes on the wire; values from 0 to 127 cost one.
        int channel = a.Channel;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(channel, b);
        string gameUid = a.GameUid;
        // Same null rule as TradeId: a null GameUid produces no field 5 at all.
        if (gameUid != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, b);
            ProtoBuf.ProtoWriter.WriteString(gameUid, b);
        }
        string itemId = a.ItemId;
        if (itemId != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, b);
            ProtoBuf.ProtoWriter.WriteString(itemId, b);
        }
        // Price goes out as a fixed 8-byte double, so its size on the wire does not depend on its
        // value and no precision is lost.
        double price = a.Price;
        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Fixed64, b);
        ProtoBuf.ProtoWriter.WriteDouble(price, b);
        // AddMoneyBase is a signed 64-bit varint: a value of 1000 encodes in two bytes, and any
        // negative value in ten.
        long addMoneyBase = a.AddMoneyBase;
        ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt64(addMoneyBase, b);
        // Fixed32 carries the 4-byte float as is; it must be read back with ReadSingle, as Read
        // does for field 9.
        float addMoneyPer = a.AddMoneyPer;
        ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Fixed32, b);
        ProtoBuf.ProtoWriter.WriteSingle(addMoneyPer, b);
        // Writes any fields with numbers this method does not know that Read's fallback branch
        // stored on the object. A record read and written again therefore keeps those fields.
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Reads fields until ReadFieldHeader returns 0 at the end of the message. Fields may come in
    /// any order, and a field that appears twice keeps its last value. When a is passed in, values
    /// are merged into it and fields absent from the stream keep their old values. When a is null,
    /// the object is created lazily, so the method never returns null.
    /// </summary>
    private static protocolAccount.PRT_MAP_ThirdPartyCB_9SPlay_MyCardResult_ARG Read(protocolAccount.PRT_MAP_ThirdPartyCB_9SPlay_MyCardResult_ARG a, ProtoBuf.ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0) {
            
            if (num == 1)
            {
                // When the caller passes null, the object is created on the first field that
                // arrives. NoteObject hands the new instance to the reader before any member is
                // assigned to it. Every later branch repeats this test, so whichever field comes
                // first creates the object.
                if ((object)a == null) {
                    var format = new protocolAccount.PRT_MAP_ThirdPartyCB_9SPlay_MyCardResult_ARG();
                    ProtoBuf.ProtoReader.NoteObject(format, b);
                    a = format;
                }
                // Field 1 is read as an unsigned 32-bit varint, matching WriteUInt32 in Write.
                uint num2 = b.ReadUInt32();
                a.APIAgentID = num2;
            }
            else
            {
                if (num == 2)
                {
                    if ((object)a == null) {
                        var format = new protocolAccount.PRT_MAP_ThirdPartyCB_9SPlay_MyCardResult_ARG();
                        ProtoBuf.ProtoReader.NoteObject(format, b);
                        a = format;
                    }
                    uint num3 = b.ReadUInt32();
                    a.ACCAgentID = num3;
                }
                else
                {
                    if (num == 3)
                    {
                        if ((object)a == null) {
                            var format = new protocolAccount.PRT_MAP_ThirdPartyCB_9SPlay_MyCardResult_ARG();
                            ProtoBuf.ProtoReader.NoteObject(format, b);
                            a = format;
                        }
                        string text = b.ReadString();
                        // A null result leaves TradeId as it was; any non-null string, even an
                        // empty one, replaces it.
                        if (text != null) {
                            a.TradeId = text;
                        }
                    }
                    else
                    {
                        if (num == 4)
                        {
                            if ((object)a == null) {
                                var format = new protocolAccount.PRT_MAP_ThirdPartyCB_9SPlay_MyCardResult_ARG();
                                ProtoBuf.ProtoReader.NoteObject(format, b);
                                a = format;
                            }
                            int num4 = b.ReadInt32();
                            a.Channel = num4;
                        }
                        else
                        {
                            if (num == 5)
                            {
                                if ((object)a == null) {
                                    var format = new protocolAccount.PRT_MAP_ThirdPartyCB_9SPlay_MyCardResult_ARG();
                                    ProtoBuf.ProtoReader.NoteObject(format, b);
                                    a = format;
                                }
                                string text2 = b.ReadString();
                                if (text2 != null) {
                                    a.GameUid = text2;
                                }
                            }
                            else
                            {
                                if (num == 6)
                                {
                                    if ((object)a == null) {
                                        var format = new protocolAccount.PRT_MAP_ThirdPartyCB_9SPlay_MyCardResult_ARG();
                                        ProtoBuf.ProtoReader.NoteObject(format, b);
                                        a = format;
                                    }
                                    string text3 = b.ReadString();
                                    if (text3 != null) {
                                        a.ItemId = text3;
                                    }
                                }
                                else
                                {
                                    if (num == 7)
                                    {
                                        if ((object)a == null) {
                                            var format = new protocolAccount.PRT_MAP_ThirdPartyCB_9SPlay_MyCardResult_ARG();
                                            ProtoBuf.ProtoReader.NoteObject(format, b);
                                            a = format;
                                        }
                                        // Matches Write's Fixed64 field 7: eight bytes read back
                                        // as a double.
                                        double num5 = b.ReadDouble();
                                        a.Price = num5;
                                    }
                                    else
                                    {
                                        if (num == 8)
                                        {
                                            if ((object)a == null) {
                                                var format = new protocolAccount.PRT_MAP_ThirdPartyCB_9SPlay_MyCardResult_ARG();
                                                ProtoBuf.ProtoReader.NoteObject(format, b);
                                                a = format;
                                            }
                                            // Field 8 is read as a 64-bit varint, so a negative
                                            // AddMoneyBase written by Write comes back with its
                                            // sign intact.
                                            long num6 = b.ReadInt64();
                                            a.AddMoneyBase = num6;
                                        }
                                        else
                                        {
                                            if (num == 9)
                                            {
                                                if ((object)a == null) {
                                                    var format = new protocolAccount.PRT_MAP_ThirdPartyCB_9SPlay_MyCardResult_ARG();
                                                    ProtoBuf.ProtoReader.NoteObject(format, b);
                                                    a = format;
                                                }
                                                // Field 9 is read as four fixed bytes, the inverse
                                                // of WriteSingle.
                                                float num7 = b.ReadSingle();
                                                a.AddMoneyPer = num7;
                                            }
                                            else
                                            {
                                                // Any field number other than 1 to 9 lands here. Its
                                                // raw bytes are stored on the object as extension
                                                // data rather than dropped, and Write emits them
                                                // again after field 9.
                                                if ((object)a == null) {
                                                    var format = new protocolAccount.PRT_MAP_ThirdPartyCB_9SPlay_MyCardResult_ARG();
                                                    ProtoBuf.ProtoReader.NoteObject(format, b);
                                                    a = format;
                                                }
                                                b.AppendExtensionData(a);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        // Reached with a still null only when the stream held no fields at all. The result is then
        // a new object with every member at its default.
        if ((object)a == null) {
            var format = new protocolAccount.PRT_MAP_ThirdPartyCB_9SPlay_MyCardResult_ARG();
            ProtoBuf.ProtoReader.NoteObject(format, b);
            a = format;
        }
        return a;
    }
    /// <summary>
    /// Serializes a 1758Play billing result as AgentID in field 1, Ack in field 2 and Message in
    /// field 3, then any stored unknown fields. AgentID and Ack are always written, so an Ack of 0
    /// is still present on the wire; Message is skipped when null. The 1758Play IAB result and both
    /// 9SPlay result types below use this same three-field layout.
    /// </summary>
    private static void Write(protocolAccount.PRT_ThirdPartyCB_1758Play_35BillingResult_ARG a, ProtoBuf.ProtoWriter b)
    {
        // A derived instance fails this exact-type check before anything reaches the writer.
        if ((object)(a.GetType()) != (object)(typeof(protocolAccount.PRT_ThirdPartyCB_1758Play_35BillingResult_ARG))) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(protocolAccount.PRT_ThirdPartyCB_1758Play_35BillingResult_ARG), a.GetType());
        uint num = a.AgentID;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteUInt32(num, b);
        // Ack is a signed 32-bit varint: an Ack of -1 costs ten bytes after the header, while 0
        // costs one.
        int ack = a.Ack;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(ack, b);
        string message = a.Message;
        // Null messages are left out, so a reader merging into an existing object keeps its
        // previous Message.
        if (message != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, b);
            ProtoBuf.ProtoWriter.WriteString(message, b);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Follows the same loop as the MyCard reader, with only fields 1 to 3 known. It stops when
    /// ReadFieldHeader returns 0, lets the last duplicate win, and creates the object on first use
    /// or after the loop, so it never returns null.
    /// </summary>
    private static protocolAccount.PRT_ThirdPartyCB_1758Play_35BillingResult_ARG Read(protocolAccount.PRT_ThirdPartyCB_1758Play_35BillingResult_ARG a, ProtoBuf.ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0) {
            
            if (num == 1)
            {
                if ((object)a == null) {
                    var format = new protocolAccount.PRT_ThirdPartyCB_1758Play_35BillingResult_ARG();
                    ProtoBuf.ProtoReader.NoteObject(format, b);
                    a = format;
                }
                uint num2 = b.ReadUInt32();
                a.AgentID = num2;
            }
            else
            {
                if (num == 2)
                {
                    if ((object)a == null) {
                        var format = new protocolAccount.PRT_ThirdPartyCB_1758Play_35BillingResult_ARG();
                        ProtoBuf.ProtoReader.NoteObject(format, b);
                        a = format;
                    }
                    int num3 = b.ReadInt32();
                    a.Ack = num3;
                }
                else
                {
                    if (num == 3)
                    {
                        if ((object)a == null) {
                            var format = new protocolAccount.PRT_ThirdPartyCB_1758Play_35BillingResult_ARG();
                            ProtoBuf.ProtoReader.NoteObject(format, b);
                            a = format;
                        }
                        string text = b.ReadString();
                        if (text != null) {
                            a.Message = text;
                        }
                    }
                    else
                    {
                        // Field numbers other than 1 to 3 are kept as extension data for the next
                        // Write.
                        if ((object)a == null) {
                            var format = new protocolAccount.PRT_ThirdPartyCB_1758Play_35BillingResult_ARG();
                            ProtoBuf.ProtoReader.NoteObject(format, b);
                            a = format;
                        }
                        b.AppendExtensionData(a);
                    }
                }
            }
        }
        // An empty message with a null a still yields a new object, with AgentID and Ack at 0.
        if ((object)a == null) {
            var format = new protocolAccount.PRT_ThirdPartyCB_1758Play_35BillingResult_ARG();
            ProtoBuf.ProtoReader.NoteObject(format, b);
            a = format;
        }
        return a;
    }
    /// <summary>
    /// Writes a 1758Play IAB result with the same numbers and wire types as the billing result
    /// above. AgentID is an unsigned varint in field 1, Ack a signed varint in field 2, and Message
    /// a length-prefixed string in field 3 when not null.
    /// </summary>
    private static void Write(protocolAccount.PRT_ThirdPartyCB_1758Play_423IABResult_ARG a, ProtoBuf.ProtoWriter b)
    {
        if ((object)(a.GetType()) != (object)(typeof(protocolAccount.PRT_ThirdPartyCB_1758Play_423IABResult_ARG))) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(protocolAccount.PRT_ThirdPartyCB_1758Play_423IABResult_ARG), a.GetType());
        uint num = a.AgentID;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteUInt32(num, b);
        int ack = a.Ack;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(ack, b);
        string message = a.Message;
        if (message != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, b);
            ProtoBuf.ProtoWriter.WriteString(message, b);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Reads fields 1 to 3 into a new or passed-in object until ReadFieldHeader returns 0. Other
    /// fields are saved as extension data, and an empty message gives a default object rather than
    /// null.
    /// </summary>
    private static protocolAccount.PRT_ThirdPartyCB_1758Play_423IABResult_ARG Read(protocolAccount.PRT_ThirdPartyCB_1758Play_423IABResult_ARG a, ProtoBuf.ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0) {
            
            if (num == 1)
            {
                if ((object)a == null) {
                    var format = new protocolAccount.PRT_ThirdPartyCB_1758Play_423IABResult_ARG();
                    ProtoBuf.ProtoReader.NoteObject(format, b);
                    a = format;
                }
                uint num2 = b.ReadUInt32();
                a.AgentID = num2;
            }
            else
            {
                if (num == 2)
                {
                    if ((object)a == null) {
                        var format = new protocolAccount.PRT_ThirdPartyCB_1758Play_423IABResult_ARG();
                        ProtoBuf.ProtoReader.NoteObject(format, b);
                        a = format;
                    }
                    int num3 = b.ReadInt32();
                    a.Ack = num3;
                }
                else
                {
                    if (num == 3)
                    {
                        if ((object)a == null) {
                            var format = new protocolAccount.PRT_ThirdPartyCB_1758Play_423IABResult_ARG();
                            ProtoBuf.ProtoReader.NoteObject(format, b);
                            a = format;
                        }
                        // Only a non-null string overwrites Message.
                        string text = b.ReadString();
                        if (text != null) {
                            a.Message = text;
                        }
                    }
                    else
                    {
                        if ((object)a == null) {
                            var format = new protocolAccount.PRT_ThirdPartyCB_1758Play_423IABResult_ARG();
                            ProtoBuf.ProtoReader.NoteObject(format, b);
                            a = format;
                        }
                        b.AppendExtensionData(a);
                    }
                }
            }
        }
        if ((object)a == null) {
            var format = new protocolAccount.PRT_ThirdPartyCB_1758Play_423IABResult_ARG();
            ProtoBuf.ProtoReader.NoteObject(format, b);
            a = format;
        }
        return a;
    }
    /// <summary>
    /// Writes a 9SPlay IAB result in the shared AgentID, Ack, Message layout. A derived instance is
    /// rejected by the exact-type check before any byte is written.
    /// </summary>
    private static void Write(protocolAccount.PRT_ThirdPartyCB_9SPlay_IABResult_ARG a, ProtoBuf.ProtoWriter b)
    {
        if ((object)(a.GetType()) != (object)(typeof(protocolAccount.PRT_ThirdPartyCB_9SPlay_IABResult_ARG))) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(protocolAccount.PRT_ThirdPartyCB_9SPlay_IABResult_ARG), a.GetType());
        uint num = a.AgentID;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteUInt32(num, b);
        int ack = a.Ack;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(ack, b);
        string message = a.Message;
        if (message != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, b);
            ProtoBuf.ProtoWriter.WriteString(message, b);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Reads a 9SPlay IAB result and mirrors Write field for field. If a field number or type
    /// changes on one side, the other must change too.
    /// </summary>
    private static protocolAccount.PRT_ThirdPartyCB_9SPlay_IABResult_ARG Read(protocolAccount.PRT_ThirdPartyCB_9SPlay_IABResult_ARG a, ProtoBuf.ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0) {
            
            if (num == 1)
            {
                if ((object)a == null) {
                    var format = new protocolAccount.PRT_ThirdPartyCB_9SPlay_IABResult_ARG();
                    ProtoBuf.ProtoReader.NoteObject(format, b);
                    a = format;
                }
                uint num2 = b.ReadUInt32();
                a.AgentID = num2;
            }
            else
            {
                if (num == 2)
                {
                    if ((object)a == null) {
                        var format = new protocolAccount.PRT_ThirdPartyCB_9SPlay_IABResult_ARG();
                        ProtoBuf.ProtoReader.NoteObject(format, b);
                        a = format;
                    }
                    int num3 = b.ReadInt32();
                    a.Ack = num3;
                }
                else
                {
                    if (num == 3)
                    {
                        if ((object)a == null) {
                            var format = new protocolAccount.PRT_ThirdPartyCB_9SPlay_IABResult_ARG();
                            ProtoBuf.ProtoReader.NoteObject(format, b);
                            a = format;
                        }
                        string text = b.ReadString();
                        if (text != null) {
                            a.Message = text;
                        }
                    }
                    else
                    {
                        // Unknown field numbers are stored rather than skipped, so they survive a
                        // read followed by a write.
                        if ((object)a == null) {
                            var format = new protocolAccount.PRT_ThirdPartyCB_9SPlay_IABResult_ARG();
                            ProtoBuf.ProtoReader.NoteObject(format, b);
                            a = format;
                        }
                        b.AppendExtensionData(a);
                    }
                }
            }
        }
        if ((object)a == null) {
            var format = new protocolAccount.PRT_ThirdPartyCB_9SPlay_IABResult_ARG();
            ProtoBuf.ProtoReader.NoteObject(format, b);
            a = format;
        }
        return a;
    }
    /// <summary>
    /// Writes the 9SPlay MyCard result, which carries only AgentID, Ack and Message. The record
    /// with price and money fields is the separate MAP type at the top.
    /// </summary>
    private static void Write(protocolAccount.PRT_ThirdPartyCB_9SPlay_MyCardResult_ARG a, ProtoBuf.ProtoWriter b)
    {
        if ((object)(a.GetType()) != (object)(typeof(protocolAccount.PRT_ThirdPartyCB_9SPlay_MyCardResult_ARG))) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(protocolAccount.PRT_ThirdPartyCB_9SPlay_MyCardResult_ARG), a.GetType());
        uint num = a.AgentID;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteUInt32(num, b);
        int ack = a.Ack;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(ack, b);
        string message = a.Message;
        if (message != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, b);
            ProtoBuf.ProtoWriter.WriteString(message, b);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Reads the three-field 9SPlay MyCard result. Fields missing from the stream keep their prior
    /// values when a is supplied, and their defaults when the object is created here.
    /// </summary>
    private static protocolAccount.PRT_ThirdPartyCB_9SPlay_MyCardResult_ARG Read(protocolAccount.PRT_ThirdPartyCB_9SPlay_MyCardResult_ARG a, ProtoBuf.ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0) {
            
            if (num == 1)
            {
                if ((object)a == null) {
                    var format = new protocolAccount.PRT_ThirdPartyCB_9SPlay_MyCardResult_ARG();
                    ProtoBuf.ProtoReader.NoteObject(format, b);
                    a = format;
                }
                uint num2 = b.ReadUInt32();
                a.AgentID = num2;
            }
            else
            {
                if (num == 2)
                {
                    if ((object)a == null) {
                        var format = new protocolAccount.PRT_ThirdPartyCB_9SPlay_MyCardResult_ARG();
                        ProtoBuf.ProtoReader.NoteObject(format, b);
                        a = format;
                    }
                    int num3 = b.ReadInt32();
                    a.Ack = num3;
                }
                else
                {
                    if (num == 3)
                    {
                        if ((object)a == null) {
                            var format = new protocolAccount.PRT_ThirdPartyCB_9SPlay_MyCardResult_ARG();
                            ProtoBuf.ProtoReader.NoteObject(format, b);
                            a = format;
                        }
                        string text = b.ReadString();
                        if (text != null) {
                            a.Message = text;
                        }
                    }
                    else
                    {
                        // Any field number other than 1 to 3 is kept on the object as extension
                        // data.
                        if ((object)a == null) {
                            var format = new protocolAccount.PRT_ThirdPartyCB_9SPlay_MyCardResult_ARG();
                            ProtoBuf.ProtoReader.NoteObject(format, b);
                            a = format;
                        }
                        b.AppendExtensionData(a);
                    }
                }
            }
        }
        // Covers the empty-message case so the caller always gets an instance.
        if ((object)a == null) {
            var format = new protocolAccount.PRT_ThirdPartyCB_9SPlay_MyCardResult_ARG();
            ProtoBuf.ProtoReader.NoteObject(format, b);
            a = format;
        }
        return a;
    }
    /// <summary>
    /// Writes the enum as field 1 with a fixed mapping: Major goes out as 1 and Minor as 0, numbers
    /// set here and not taken from the enum's own values. Any other value reaches
    /// ThrowEnumException after only the header has been written.
    /// </summary>
    private static void Write(protocolAccount.Version a, ProtoBuf.ProtoWriter b) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
        if (a != protocolAccount.Version.Major)
        {
            // Reached only when a is not Major, so Minor is the one value that gets past this
            // check to the write of 0.
            if (a != protocolAccount.Version.Minor) ProtoBuf.ProtoWriter.ThrowEnumException(b, a);
            ProtoBuf.ProtoWriter.WriteInt32(0, b);
        }
        else
        {
            ProtoBuf.ProtoWriter.WriteInt32(1, b);
        }
    }
    /// <summary>
    /// Maps the wire integer back: 1 gives Major, 0 gives Minor, and any other number throws. The
    /// field header has already been consumed before this is called.
    /// </summary>
    private static protocolAccount.Version Read(protocolAccount.Version a, ProtoBuf.ProtoReader b) {
        protocolAccount.Version result = default(protocolAccount.Version);
        int num2 = b.ReadInt32();
        if (num2 == 1) {
            result = protocolAccount.Version.Major;
        } else {
            // 0 is the only number that falls through to Minor. For example, a stream holding 2
            // throws here with the Version type and the value 2.
            if (num2 != 0) b.ThrowEnumException(typeof(protocolAccount.Version), num2);
            result = protocolAccount.Version.Minor;
        }
        return result;
    }
    /// <summary>
    /// Commands go on the wire as CMD_LOAD 1001, CMD_SAVE 1002, CMD_SAVE_PART 1003 and
    /// CMD_LOAD_SHARE 1004, their enum values. These numbers must stay in step with Read below and with every peer.
    /// </summary>
    private static void Write(protocolDB.Cmd a, ProtoBuf.ProtoWriter b) {
        // The header is fixed at field 1, Variant. Each of the numbers 1001 to 1004 encodes as a
        // two-byte varint after it.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
        if (a != protocolDB.Cmd.CMD_LOAD) {
            if (a != protocolDB.Cmd.CMD_SAVE) {
                if (a != protocolDB.Cmd.CMD_SAVE_PART) {
                    // Any other Cmd value throws here, so 1004 is written only for CMD_LOAD_SHARE.
                    if (a != protocolDB.Cmd.CMD_LOAD_SHARE) ProtoBuf.ProtoWriter.ThrowEnumException(b, a);
                    ProtoBuf.ProtoWriter.WriteInt32(1004, b);
                }
                else {
                    ProtoBuf.ProtoWriter.WriteInt32(1003, b);
                }
            }
            else {
                ProtoBuf.ProtoWriter.WriteInt32(1002, b);
            }
        }
        else {
            ProtoBuf.ProtoWriter.WriteInt32(1001, b);
        }
    }
    /// <summary>
    /// Inverse of Write above: 1001 maps to CMD_LOAD, 1002 to CMD_SAVE, 1003 to CMD_SAVE_PART and
    /// 1004 to CMD_LOAD_SHARE. Anything else, such as 0 or 1005, throws with the Cmd type and the
    /// number read.
    /// </summary>
    private static protocolDB.Cmd Read(protocolDB.Cmd a, ProtoBuf.ProtoReader b) {
        // This default is never returned, since every accepted number assigns a member below.
        protocolDB.Cmd result = default(protocolDB.Cmd);
        int num2 = b.ReadInt32();
        if (num2 != 1001) {
            if (num2 != 1002) {
                if (num2 != 1003) {
                    if (num2 != 1004) b.ThrowEnumException(typeof(protocolDB.Cmd), num2);
                    result = protocolDB.Cmd.CMD_LOAD_SHARE;
                }
                else {
                    result = protocolDB.Cmd.CMD_SAVE_PART;
                }
            }
            else {
                result = protocolDB.Cmd.CMD_SAVE;
            }
        }
        else {
            result = protocolDB.Cmd.CMD_LOAD;
        }
        return result;
    }
    /// <summary>
    /// Writes a DB load request. AgentID and AccountId go out as unsigned varints in fields 1 and
    /// 2, and Name as string field 3 when not null. Flag is written as an unsigned varint in field
    /// 4 even when 0, and unknown fields picked up by Read follow.
    /// </summary>
    private static void Write(protocolDB.CMD_LOAD_ARG a, ProtoBuf.ProtoWriter b)
    {
        if ((object)(a.GetType()) != (object)(typeof(protocolDB.CMD_LOAD_ARG))) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(protocolDB.CMD_LOAD_ARG), a.GetType());
        uint num = a.AgentID;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteUInt32(num, b);
        uint num2 = a.AccountId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteUInt32(num2, b);
        string name = a.Name;
        if (name != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, b);
            ProtoBuf.ProtoWriter.WriteString(name, b);
        }
        // Flag is a uint, so it encodes as a plain varint; a flag of 5 takes one byte after the
        // header.
        uint flag = a.Flag;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteUInt32(flag, b);
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Reads a DB load request field by field until the end marker. Fields 1 to 4 fill the matching
    /// members, later duplicates replace earlier ones, and any other number goes to extension data.
    /// An empty stream still produces a default request object.
    /// </summary>
    private static protocolDB.CMD_LOAD_ARG Read(protocolDB.CMD_LOAD_ARG a, ProtoBuf.ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0) {
            
            if (num == 1)
            {
                if ((object)a == null) {
                    var format = new protocolDB.CMD_LOAD_ARG();
                    ProtoBuf.ProtoReader.NoteObject(format, b);
                    a = format;
                }
                uint num2 = b.ReadUInt32();
                a.AgentID = num2;
            }
            else
            {
                if (num == 2)
                {
                    if ((object)a == null) {
                        var format = new protocolDB.CMD_LOAD_ARG();
                        ProtoBuf.ProtoReader.NoteObject(format, b);
                        a = format;
                    }
                    uint num3 = b.ReadUInt32();
                    a.AccountId = num3;
                }
                else
                {
                    if (num == 3)
                    {
                        if ((object)a == null) {
                            var format = new protocolDB.CMD_LOAD_ARG();
                            ProtoBuf.ProtoReader.NoteObject(format, b);
                            a = format;
                        }
                        // A null read leaves Name as it was; an empty string replaces it.
                        string text = b.ReadString();
                        if (text != null) {
                            a.Name = text;
                        }
                    }
                    else
                    {
                        if (num == 4)
                        {
                            if ((object)a == null) {
                                var format = new protocolDB.CMD_LOAD_ARG();
                                ProtoBuf.ProtoReader.NoteObject(format, b);
                                a = format;
                            }
                            uint num4 = b.ReadUInt32();
                            a.Flag = num4;
                        }
                        else
                        {
                            // Any field number other than 1 to 4 keeps its bytes on the object, so
                            // Write can emit them again.
                            if ((object)a == null) {
                                var format = new protocolDB.CMD_LOAD_ARG();
                                ProtoBuf.ProtoReader.NoteObject(format, b);
                                a = format;
                            }
                            b.AppendExtensionData(a);
                        }
                    }
                }
            }
        }
        if ((object)a == null) {
            var format = new protocolDB.CMD_LOAD_ARG();
            ProtoBuf.ProtoReader.NoteObject(format, b);
            a = format;
        }
        return a;
    }
    /// <summary>
    /// Writes a shared-data load request: AgentID and AccountId in fields 1 and 2, Act as string
    /// field 3 and ExtraData as string field 4, then any stored unknown fields.
    /// </summary>
    private static void Write(protocolDB.CMD_LOAD_SHARE_ARG a, ProtoBuf.ProtoWriter b)
    {
        if ((object)(a.GetType()) != (object)(typeof(protocolDB.CMD_LOAD_SHARE_ARG))) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(protocolDB.CMD_LOAD_SHARE_ARG), a.GetType());
        uint num = a.AgentID;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteUInt32(num, b);
        uint num2 = a.AccountId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteUInt32(num2, b);
        // An empty Act is still written as a zero-length field 3, so the reader receives an empty
        // string.
        string act = a.Act;
        if (act != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, b);
            ProtoBuf.ProtoWriter.WriteString(act, b);
        }
        string extraData = a.ExtraData;
        // Unlike Act, ExtraData is also skipped when it is empty. Both null and "" produce no
        // field 4, so a reader cannot tell them apart and keeps whatever ExtraData its object
        // already had.
        if (extraData != null && extraData != "") {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, b);
            ProtoBuf.ProtoWriter.WriteString(extraData, b);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
}
