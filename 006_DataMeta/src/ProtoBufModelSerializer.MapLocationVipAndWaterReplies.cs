/*
 * Encodes and decodes several message types with the protobuf-net wire format: location updates,
 * timed rewards, VIP level-ups, two water-position messages with nested entries, and a two-value
 * version enum. Each type has a `Write` that emits fields by number through `ProtoWriter`, and a
 * `Read` that loops over incoming field headers and fills an instance. The outer water-position
 * messages call the nested entry overloads between `StartSubItem` and `EndSubItem`, so each entry
 * becomes a length-prefixed block. `GetKeyImpl` looks up a type in `knownTypes` and returns its
 * key, or -1 if it is not there.
 */
using System;
using System.Collections.Generic;
using ProtoBuf; using ProtoBuf.Meta;

public sealed partial class ProtoBufModelSerializer : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Reads fields 1 to 3 as varint `Int32` values into `RoomID`, `MachineIndex` and
    /// `CasinoGameType`. When `a` arrives non-null, the decoded values overwrite its properties in
    /// place; otherwise a new instance is made the first time one is needed.
    /// </summary>
    private static protocolMap.PRT_UPDATE_LOC_ARG Read(protocolMap.PRT_UPDATE_LOC_ARG a, ProtoReader b)
    {
        int num;
        // `ReadFieldHeader` returns 0 at the end of the current message or sub-item, so the loop
        // stops there. A positive value is the field number of the header just consumed.
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        // The instance is created only when a field arrives, and `NoteObject`
                        // registers it with the reader straight after construction and before any
                        // value is read. Every case repeats this check because any field number
                        // may come first.
                        if (a == null)
                        {
                            protocolMap.PRT_UPDATE_LOC_ARG obj = new protocolMap.PRT_UPDATE_LOC_ARG();
                            ProtoReader.NoteObject(obj, b);
                            a = obj;
                        }
                        int num2 = b.ReadInt32();
                        a.RoomID = num2;
                        continue;
                    }
                case 2:
                    {
                        if (a == null)
                        {
                            protocolMap.PRT_UPDATE_LOC_ARG obj2 = new protocolMap.PRT_UPDATE_LOC_ARG();
                            ProtoReader.NoteObject(obj2, b);
                            a = obj2;
                        }
                        int num3 = b.ReadInt32();
                        a.MachineIndex = num3;
                        continue;
                    }
                case 3:
                    {
                        if (a == null)
                        {
                            protocolMap.PRT_UPDATE_LOC_ARG obj3 = new protocolMap.PRT_UPDATE_LOC_ARG();
                            ProtoReader.NoteObject(obj3, b);
                            a = obj3;
                        }
                        int num4 = b.ReadInt32();
                        a.CasinoGameType = num4;
                        continue;
                    }
            }
            // Field numbers with no case fall through the switch to here. They are handed to
            // `AppendExtensionData` instead of being assigned to a property.
            if (a == null)
            {
                protocolMap.PRT_UPDATE_LOC_ARG obj4 = new protocolMap.PRT_UPDATE_LOC_ARG();
                ProtoReader.NoteObject(obj4, b);
                a = obj4;
            }
            b.AppendExtensionData(a);
        }
        // An empty payload never enters the loop, so this step makes sure the method returns an
        // instance, never null.
        if (a == null)
        {
            protocolMap.PRT_UPDATE_LOC_ARG obj5 = new protocolMap.PRT_UPDATE_LOC_ARG();
            ProtoReader.NoteObject(obj5, b);
            a = obj5;
        }
        return a;
    }

    /// <summary>
    /// Writes `RemainTime`, `Count` and `MaxCount` on every call, even when they are zero.
    /// `Interval` is written only when nonzero, so a reader receives only three fields if
    /// `Interval` is 0.
    /// </summary>
    private static void Write(protocolMap.PRT_UPDATE_TIME_REWARD_ARG a, ProtoWriter b)
    {
        // Only the exact declared type is accepted. A derived instance throws here, because its
        // extra members have no field numbers in this layout.
        if (a.GetType() != typeof(protocolMap.PRT_UPDATE_TIME_REWARD_ARG))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.PRT_UPDATE_TIME_REWARD_ARG), a.GetType());
        }
        uint remainTime = a.RemainTime;
        // For field 1 with wire type Variant, the header byte is (1 << 3) | 0 = 0x08. A
        // `RemainTime` of 0 is therefore still sent as the two bytes 0x08 0x00.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteUInt32(remainTime, b);
        int count = a.Count;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
        ProtoWriter.WriteInt32(count, b);
        int maxCount = a.MaxCount;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
        ProtoWriter.WriteInt32(maxCount, b);
        uint interval = a.Interval;
        // When field 4 is omitted, `Read` never assigns `Interval`. A round trip of 0 then relies
        // on the new instance's own default.
        if (interval != 0u)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
            ProtoWriter.WriteUInt32(interval, b);
        }
        // Re-emits any extension data held by `a` after the known fields, so unknown fields that
        // `Read` appended can travel on.
        ProtoWriter.AppendExtensionData(a, b);
    }

        /// <summary>
        /// Mirrors the `Write` above: fields 1 and 4 are read with `ReadUInt32` to match the
        /// unsigned properties, and fields 2 and 3 with `ReadInt32`.
        /// </summary>
        private static protocolMap.PRT_UPDATE_TIME_REWARD_ARG Read(protocolMap.PRT_UPDATE_TIME_REWARD_ARG a, ProtoReader b)
        {
            int num;
            while ((num = b.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (a == null)
                            {
                                protocolMap.PRT_UPDATE_TIME_REWARD_ARG obj = new protocolMap.PRT_UPDATE_TIME_REWARD_ARG();
                                ProtoReader.NoteObject(obj, b);
                                a = obj;
                            }
                            // The unsigned reader has to match the `WriteUInt32` used for field 1.
                            // A signed read could misinterpret values at or above 2^31.
                            uint num2 = b.ReadUInt32();
                            a.RemainTime = num2;
                            continue;
                        }
                    case 2:
                        {
                            if (a == null)
                            {
                                protocolMap.PRT_UPDATE_TIME_REWARD_ARG obj2 = new protocolMap.PRT_UPDATE_TIME_REWARD_ARG();
                                ProtoReader.NoteObject(obj2, b);
                                a = obj2;
                            }
                            int num3 = b.ReadInt32();
                            a.Count = num3;
                            continue;
                        }
                    case 3:
                        {
                            if (a == null)
                            {
                                protocolMap.PRT_UPDATE_TIME_REWARD_ARG obj3 = new protocolMap.PRT_UPDATE_TIME_REWARD_ARG();
                                ProtoReader.NoteObject(obj3, b);
                                a = obj3;
                            }
                            int num4 = b.ReadInt32();
                            a.MaxCount = num4;
                            continue;
                        }
                    case 4:
                        {
                            if (a == null)
                            {
                                protocolMap.PRT_UPDATE_TIME_REWARD_ARG obj4 = new protocolMap.PRT_UPDATE_TIME_REWARD_ARG();
                                ProtoReader.NoteObject(obj4, b);
                                a = obj4;
                            }
                            uint num5 = b.ReadUInt32();
                            a.Interval = num5;
                            continue;
                        }
                }

                // Fields other than 1 to 4 are not assigned to properties. They go to
                // `AppendExtensionData` on the instance, which is created here if no known field
                // came first.
                if (a == null)
                {
                    protocolMap.PRT_UPDATE_TIME_REWARD_ARG obj5 = new protocolMap.PRT_UPDATE_TIME_REWARD_ARG();
                    ProtoReader.NoteObject(obj5, b);
                    a = obj5;
                }
                b.AppendExtensionData(a);
            }
            // Reached with `a` still null only when the message had no fields at all. That happens
            // when every field was omitted, which the writer never does, since fields 1 to 3 are
            // always sent.
            if (a == null)
            {
                protocolMap.PRT_UPDATE_TIME_REWARD_ARG obj6 = new protocolMap.PRT_UPDATE_TIME_REWARD_ARG();
                ProtoReader.NoteObject(obj6, b);
                a = obj6;
            }
            return a;
        }

        /// <summary>
        /// Always sends `Level` as field 1, so a level of 0 is explicit on the wire (bytes 0x08
        /// 0x00) rather than omitted.
        /// </summary>
        private static void Write(protocolMap.PRT_VIP_LEVEL_UP_ARG a, ProtoWriter b)
        {
            if (a.GetType() != typeof(protocolMap.PRT_VIP_LEVEL_UP_ARG))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.PRT_VIP_LEVEL_UP_ARG), a.GetType());
            }
            int num = a.Level;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            ProtoWriter.WriteInt32(num, b);
            ProtoWriter.AppendExtensionData(a, b);
        }

        /// <summary>
        /// Only field 1 is recognised. Every other field number goes to `AppendExtensionData`.
        /// </summary>
        private static protocolMap.PRT_VIP_LEVEL_UP_ARG Read(protocolMap.PRT_VIP_LEVEL_UP_ARG a, ProtoReader b)
        {
            int num;
            while ((num = b.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (a == null)
                            {
                                var obj = new protocolMap.PRT_VIP_LEVEL_UP_ARG();
                                ProtoReader.NoteObject(obj, b);
                                a = obj;
                            }
                            int num2 = b.ReadInt32();
                            a.Level = num2;
                            continue;
                        }
                }

                if (a == null)
                {
                    protocolMap.PRT_VIP_LEVEL_UP_ARG obj2 = new protocolMap.PRT_VIP_LEVEL_UP_ARG();
                    ProtoReader.NoteObject(obj2, b);
                    a = obj2;
                }
                b.AppendExtensionData(a);
            }
            if (a == null)
            {
                protocolMap.PRT_VIP_LEVEL_UP_ARG obj3 = new protocolMap.PRT_VIP_LEVEL_UP_ARG();
                ProtoReader.NoteObject(obj3, b);
                a = obj3;
            }
            return a;
        }

        /// <summary>
        /// Writes `Bet` unconditionally as field 1, followed by one field-2 entry per list element.
        /// Each element is encoded by the nested `CWaterPosData` overload below.
        /// </summary>
        private static void Write(protocolMap.PRT_WATERPOS_DATA_ARG a, ProtoWriter b)
        {
            if (a.GetType() != typeof(protocolMap.PRT_WATERPOS_DATA_ARG))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.PRT_WATERPOS_DATA_ARG), a.GetType());
            }
            int bet = a.Bet;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            ProtoWriter.WriteInt32(bet, b);
            List<protocolMap.PRT_WATERPOS_DATA_ARG.CWaterPosData> waterPosDatas = a.WaterPosDatas;
            // A null list writes nothing for field 2. An empty list also writes nothing, so the
            // two cannot be told apart on the wire.
            if (waterPosDatas != null)
            {
                List<protocolMap.PRT_WATERPOS_DATA_ARG.CWaterPosData>.Enumerator enumerator = waterPosDatas.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    protocolMap.PRT_WATERPOS_DATA_ARG.CWaterPosData current = enumerator.Current;
                    // The header must use wire type String (length-delimited; header byte 0x12 for
                    // field 2) before `StartSubItem` opens the block. The `EndSubItem` call must
                    // receive the token from the matching `StartSubItem` to close that same block;
                    // if they do not match, the length prefix and nesting go wrong.
                    ProtoWriter.WriteFieldHeader(2, WireType.String, b);
                    SubItemToken token = ProtoWriter.StartSubItem(current, b);
                    Write(current, b);
                    ProtoWriter.EndSubItem(token, b);
                }
            }
            ProtoWriter.AppendExtensionData(a, b);
        }

        /// <summary>
        /// Field 1 fills `Bet`. Each field-2 entry is decoded by the nested `CWaterPosData` `Read`
        /// inside its own sub-item, and anything else becomes extension data.
        /// </summary>
        private static protocolMap.PRT_WATERPOS_DATA_ARG Read(protocolMap.PRT_WATERPOS_DATA_ARG a, ProtoReader b)
        {
            int num;
            while ((num = b.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (a == null)
                            {
                                protocolMap.PRT_WATERPOS_DATA_ARG obj = new protocolMap.PRT_WATERPOS_DATA_ARG();
                                ProtoReader.NoteObject(obj, b);
                                a = obj;
                            }
                            int num2 = b.ReadInt32();
                            a.Bet = num2;
                            continue;
                        }
                    case 2:
                        {
                            if (a == null)
                            {
                                protocolMap.PRT_WATERPOS_DATA_ARG obj2 = new protocolMap.PRT_WATERPOS_DATA_ARG();
                                ProtoReader.NoteObject(obj2, b);
                                a = obj2;
                            }
                            // Decoded entries are added to the list taken from `a.WaterPosDatas`.
                            // When that property already holds a list, new entries are appended
                            // after the existing ones rather than replacing them.
                            List<protocolMap.PRT_WATERPOS_DATA_ARG.CWaterPosData> list = a.WaterPosDatas;
                            if (list == null)
                            {
                                list = new List<protocolMap.PRT_WATERPOS_DATA_ARG.CWaterPosData>();
                            }
                            // Records the current field number (2) so the loop below can keep
                            // consuming headers as long as they repeat that same number.
                            int num3 = b.FieldNumber;
                            // The first entry's header was already consumed by the outer loop,
                            // hence do/while. `TryReadFieldHeader` consumes the next header only
                            // if it is field 2, so three consecutive entries are read in one pass.
                            // A different field leaves the header unread for the outer loop.
                            do
                            {
                                var obj3 = list;
                                var token = ProtoReader.StartSubItem(b);
                                // Passing null lets the nested `Read` create and register a fresh
                                // entry. The same applies to an empty sub-item, which still
                                // returns a non-null entry.
                                var item = Read((protocolMap.PRT_WATERPOS_DATA_ARG.CWaterPosData)null, b);
                                ProtoReader.EndSubItem(token, b);
                                obj3.Add(item);
                            }
                            while (b.TryReadFieldHeader(num3));
                            continue;
                        }
                }
                if (a == null)
                {
                    protocolMap.PRT_WATERPOS_DATA_ARG obj4 = new protocolMap.PRT_WATERPOS_DATA_ARG();
                    ProtoReader.NoteObject(obj4, b);
                    a = obj4;
                }
                b.AppendExtensionData(a);
            }
            if (a == null)
            {
                protocolMap.PRT_WATERPOS_DATA_ARG obj5 = new protocolMap.PRT_WATERPOS_DATA_ARG();
                ProtoReader.NoteObject(obj5, b);
                a = obj5;
            }
            return a;
        }

        /// <summary>
        /// Writes each field of a water-position entry only when it differs from its zero value:
        /// null `Name`, 0.0 doubles and 0 integers are skipped. `Bet` and `Level` in the messages
        /// above are sent even when zero.
        /// </summary>
        private static void Write(protocolMap.PRT_WATERPOS_DATA_ARG.CWaterPosData a, ProtoWriter b)
        {
            if (a.GetType() != typeof(protocolMap.PRT_WATERPOS_DATA_ARG.CWaterPosData))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.PRT_WATERPOS_DATA_ARG.CWaterPosData), a.GetType());
            }
            string name = a.Name;
            // A null `Name` is omitted. An empty string is not null, so it is still written as a
            // zero-length field 1.
            if (name != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, b);
                ProtoWriter.WriteString(name, b);
            }
            double curPos = a.CurPos;
            // Because -0.0 == 0.0 in C#, a negative-zero position is also omitted, while NaN
            // compares unequal to 0.0 and is written.
            if (curPos != 0.0)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Fixed64, b);
                ProtoWriter.WriteDouble(curPos, b);
            }
            double openPos = a.OpenPos;
            if (openPos != 0.0)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Fixed64, b);
                ProtoWriter.WriteDouble(openPos, b);
            }
            int type = a.Type;
            if (type != 0)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
                ProtoWriter.WriteInt32(type, b);
            }
            int currRankLevel = a.CurrRankLevel;
            if (currRankLevel != 0)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
                ProtoWriter.WriteInt32(currRankLevel, b);
            }
            // Values are written unpacked: each element gets its own header 0x31 ((6 << 3) | 1)
            // plus 8 bytes. Three ranks therefore cost 3 × 9 = 27 bytes, and a null or empty list
            // writes nothing.
            List<double> wPRank = a.WPRank;
            if (wPRank != null)
            {
                List<double>.Enumerator enumerator = wPRank.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    double current = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(6, WireType.Fixed64, b);
                    ProtoWriter.WriteDouble(current, b);
                }
            }
            int dataID = a.DataID;
            if (dataID != 0)
            {
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
                ProtoWriter.WriteInt32(dataID, b);
            }
            ProtoWriter.AppendExtensionData(a, b);
        }

        /// <summary>
        /// Fields 1 to 5 and 7 map to single properties. Field 6 accepts both the repeated and the
        /// packed layout, and unknown fields go to extension data.
        /// </summary>
        private static protocolMap.PRT_WATERPOS_DATA_ARG.CWaterPosData Read(protocolMap.PRT_WATERPOS_DATA_ARG.CWaterPosData a, ProtoReader b)
        {
            int num;
            while ((num = b.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (a == null)
                            {
                                protocolMap.PRT_WATERPOS_DATA_ARG.CWaterPosData obj = new protocolMap.PRT_WATERPOS_DATA_ARG.CWaterPosData();
                                ProtoReader.NoteObject(obj, b);
                                a = obj;
                            }
                            string text = b.ReadString();
                            // If `ReadString` returns null, `Name` keeps whatever value the
                            // instance already had.
                            if (text != null)
                            {
                                a.Name = text;
                            }
                            continue;
                        }
                    case 2:
                        {
                            if (a == null)
                            {
                                protocolMap.PRT_WATERPOS_DATA_ARG.CWaterPosData obj2 = new protocolMap.PRT_WATERPOS_DATA_ARG.CWaterPosData();
                                ProtoReader.NoteObject(obj2, b);
                                a = obj2;
                            }
                            double num2 = b.ReadDouble();
                            a.CurPos = num2;
                            continue;
                        }
                    case 3:
                        {
                            if (a == null)
                            {
                                protocolMap.PRT_WATERPOS_DATA_ARG.CWaterPosData obj3 = new protocolMap.PRT_WATERPOS_DATA_ARG.CWaterPosData();
                                ProtoReader.NoteObject(obj3, b);
                                a = obj3;
                            }
                            double num3 = b.ReadDouble();
                            a.OpenPos = num3;
                            continue;
                        }
                    case 4:
                        {
                            if (a == null)
                            {
                                protocolMap.PRT_WATERPOS_DATA_ARG.CWaterPosData obj4 = new protocolMap.PRT_WATERPOS_DATA_ARG.CWaterPosData();
                                ProtoReader.NoteObject(obj4, b);
                                a = obj4;
                            }
                            int num4 = b.ReadInt32();
                            a.Type = num4;
                            continue;
                        }
                    case 5:
                        {
                            if (a == null)
                            {
                                protocolMap.PRT_WATERPOS_DATA_ARG.CWaterPosData obj5 = new protocolMap.PRT_WATERPOS_DATA_ARG.CWaterPosData();
                                ProtoReader.NoteObject(obj5, b);
                                a = obj5;
                            }
                            int num5 = b.ReadInt32();
                            a.CurrRankLevel = num5;
                            continue;
                        }
                    case 6:
                        {
                            if (a == null)
                            {
                                protocolMap.PRT_WATERPOS_DATA_ARG.CWaterPosData obj6 = new protocolMap.PRT_WATERPOS_DATA_ARG.CWaterPosData();
                                ProtoReader.NoteObject(obj6, b);
                                a = obj6;
                            }
                            // Decoded ranks are added to the list taken from `a.WPRank`. When that
                            // property already holds a list, values accumulate after its existing
                            // contents.
                            List<double> list = a.WPRank;
                            if (list == null)
                            {
                                list = new List<double>();
                            }
                            // The branch follows the incoming wire type. Fixed64 means the
                            // unpacked form `Write` produces, with one header per value; String
                            // means a packed block.
                            if (b.WireType != WireType.String)
                            {
                                // As with the entry lists, `TryReadFieldHeader` keeps consuming
                                // only further field-6 headers. A run of three headers yields
                                // three doubles before control returns to the outer loop.
                                int num6 = b.FieldNumber;
                                do
                                {
                                    list.Add(b.ReadDouble());
                                }
                                while (b.TryReadFieldHeader(num6));
                            }
                            else
                            {
                                // In the packed form, a single header 0x32 is followed by a length
                                // and back-to-back 8-byte doubles. Three values take 1 + 1 + 24 =
                                // 26 bytes, and `HasSubValue` stops the loop when the block's
                                // bytes run out.
                                var token = ProtoReader.StartSubItem(b);
                                while (ProtoReader.HasSubValue(WireType.Fixed64, b))
                                {
                                    list.Add(b.ReadDouble());
                                }
                                ProtoReader.EndSubItem(token, b);
                            }
                            continue;
                        }
                    // Field 7 maps to `DataID`. The writer omits it when it is 0, so in that case
                    // this case is never reached.
                    case 7:
                        {
                            if (a == null)
                            {
                                protocolMap.PRT_WATERPOS_DATA_ARG.CWaterPosData obj7 = new protocolMap.PRT_WATERPOS_DATA_ARG.CWaterPosData();
                                ProtoReader.NoteObject(obj7, b);
                                a = obj7;
                            }
                            int num7 = b.ReadInt32();
                            a.DataID = num7;
                            continue;
                        }
                }

                if (a == null)
                {
                    protocolMap.PRT_WATERPOS_DATA_ARG.CWaterPosData obj8 = new protocolMap.PRT_WATERPOS_DATA_ARG.CWaterPosData();
                    ProtoReader.NoteObject(obj8, b);
                    a = obj8;
                }
                b.AppendExtensionData(a);
            }
            if (a == null)
            {
                protocolMap.PRT_WATERPOS_DATA_ARG.CWaterPosData obj9 = new protocolMap.PRT_WATERPOS_DATA_ARG.CWaterPosData();
                ProtoReader.NoteObject(obj9, b);
                a = obj9;
            }
            return a;
        }

        /// <summary>
        /// Same layout as the larger water-position message: `Bet` is always written as field 1,
        /// and each list entry is a length-delimited field 2. The entries use the `SM` nested type.
        /// </summary>
        private static void Write(protocolMap.PRT_WATERPOS_DATA_SM_ARG a, ProtoWriter b)
        {
            if (a.GetType() != typeof(protocolMap.PRT_WATERPOS_DATA_SM_ARG))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.PRT_WATERPOS_DATA_SM_ARG), a.GetType());
            }
            int bet = a.Bet;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            ProtoWriter.WriteInt32(bet, b);
            List<protocolMap.PRT_WATERPOS_DATA_SM_ARG.CWaterPosData> waterPosDatas = a.WaterPosDatas;
            if (waterPosDatas != null)
            {
                List<protocolMap.PRT_WATERPOS_DATA_SM_ARG.CWaterPosData>.Enumerator enumerator = waterPosDatas.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    protocolMap.PRT_WATERPOS_DATA_SM_ARG.CWaterPosData current = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(2, WireType.String, b);
                    SubItemToken token = ProtoWriter.StartSubItem(current, b);
                    Write(current, b);
                    ProtoWriter.EndSubItem(token, b);
                }
            }
            ProtoWriter.AppendExtensionData(a, b);
        }

        /// <summary>
        /// Reads `Bet` and the field-2 entries with the same do/while run-reading. Entries are
        /// appended to the list already held in `WaterPosDatas`.
        /// </summary>
        private static protocolMap.PRT_WATERPOS_DATA_SM_ARG Read(protocolMap.PRT_WATERPOS_DATA_SM_ARG a, ProtoReader b)
        {
            int num;
            while ((num = b.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (a == null)
                            {
                                protocolMap.PRT_WATERPOS_DATA_SM_ARG obj = new protocolMap.PRT_WATERPOS_DATA_SM_ARG();
                                ProtoReader.NoteObject(obj, b);
                                a = obj;
                            }
                            int num2 = b.ReadInt32();
                            a.Bet = num2;
                            continue;
                        }
                    case 2:
                        {
                            if (a == null)
                            {
                                protocolMap.PRT_WATERPOS_DATA_SM_ARG obj2 = new protocolMap.PRT_WATERPOS_DATA_SM_ARG();
                                ProtoReader.NoteObject(obj2, b);
                                a = obj2;
                            }
                            List<protocolMap.PRT_WATERPOS_DATA_SM_ARG.CWaterPosData> list = a.WaterPosDatas;
                            if (list == null)
                            {
                                list = new List<protocolMap.PRT_WATERPOS_DATA_SM_ARG.CWaterPosData>();
                            }
                            int num3 = b.FieldNumber;
                            do
                            {
                                var obj3 = list;
                                var token = ProtoReader.StartSubItem(b);
                                // The cast to the `SM` nested type picks the three-field entry
                                // reader below, not the seven-field one.
                                var item = Read((protocolMap.PRT_WATERPOS_DATA_SM_ARG.CWaterPosData)null, b);
                                ProtoReader.EndSubItem(token, b);
                                obj3.Add(item);
                            }
                            while (b.TryReadFieldHeader(num3));
                            continue;
                        }
                }

                if (a == null)
                {
                    protocolMap.PRT_WATERPOS_DATA_SM_ARG obj4 = new protocolMap.PRT_WATERPOS_DATA_SM_ARG();
                    ProtoReader.NoteObject(obj4, b);
                    a = obj4;
                }
                b.AppendExtensionData(a);
            }
            if (a == null)
            {
                protocolMap.PRT_WATERPOS_DATA_SM_ARG obj5 = new protocolMap.PRT_WATERPOS_DATA_SM_ARG();
                ProtoReader.NoteObject(obj5, b);
                a = obj5;
            }
            return a;
        }

        /// <summary>
        /// Only `Name`, `CurPos` and `OpenPos` exist here. Each is skipped when null or 0.0,
        /// exactly as in the larger entry writer.
        /// </summary>
        private static void Write(protocolMap.PRT_WATERPOS_DATA_SM_ARG.CWaterPosData a, ProtoWriter b)
        {
            if (a.GetType() != typeof(protocolMap.PRT_WATERPOS_DATA_SM_ARG.CWaterPosData))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.PRT_WATERPOS_DATA_SM_ARG.CWaterPosData), a.GetType());
            }
            string name = a.Name;
            if (name != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, b);
                ProtoWriter.WriteString(name, b);
            }
            double curPos = a.CurPos;
            if (curPos != 0.0)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Fixed64, b);
                ProtoWriter.WriteDouble(curPos, b);
            }
            double openPos = a.OpenPos;
            if (openPos != 0.0)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Fixed64, b);
                ProtoWriter.WriteDouble(openPos, b);
            }
            ProtoWriter.AppendExtensionData(a, b);
        }

        /// <summary>
        /// Reads fields 1 to 3 with the same types as the larger entry reader, so the two entry
        /// types share those field numbers and wire types.
        /// </summary>
        private static protocolMap.PRT_WATERPOS_DATA_SM_ARG.CWaterPosData Read(protocolMap.PRT_WATERPOS_DATA_SM_ARG.CWaterPosData a, ProtoReader b)
        {
            int num;
            while ((num = b.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (a == null)
                            {
                                protocolMap.PRT_WATERPOS_DATA_SM_ARG.CWaterPosData obj = new protocolMap.PRT_WATERPOS_DATA_SM_ARG.CWaterPosData();
                                ProtoReader.NoteObject(obj, b);
                                a = obj;
                            }
                            string text = b.ReadString();
                            if (text != null)
                            {
                                a.Name = text;
                            }
                            continue;
                        }
                    case 2:
                        {
                            if (a == null)
                            {
                                protocolMap.PRT_WATERPOS_DATA_SM_ARG.CWaterPosData obj2 = new protocolMap.PRT_WATERPOS_DATA_SM_ARG.CWaterPosData();
                                ProtoReader.NoteObject(obj2, b);
                                a = obj2;
                            }
                            double num2 = b.ReadDouble();
                            a.CurPos = num2;
                            continue;
                        }
                    case 3:
                        {
                            if (a == null)
                            {
                                protocolMap.PRT_WATERPOS_DATA_SM_ARG.CWaterPosData obj3 = new protocolMap.PRT_WATERPOS_DATA_SM_ARG.CWaterPosData();
                                ProtoReader.NoteObject(obj3, b);
                                a = obj3;
                            }
                            double num3 = b.ReadDouble();
                            a.OpenPos = num3;
                            continue;
                        }
                }

                // Fields 4 to 7, if present, have no case here. They reach `AppendExtensionData`
                // instead of being assigned to properties.
                if (a == null)
                {
                    protocolMap.PRT_WATERPOS_DATA_SM_ARG.CWaterPosData obj4 = new protocolMap.PRT_WATERPOS_DATA_SM_ARG.CWaterPosData();
                    ProtoReader.NoteObject(obj4, b);
                    a = obj4;
                }
                b.AppendExtensionData(a);
            }
            if (a == null)
            {
                protocolMap.PRT_WATERPOS_DATA_SM_ARG.CWaterPosData obj5 = new protocolMap.PRT_WATERPOS_DATA_SM_ARG.CWaterPosData();
                ProtoReader.NoteObject(obj5, b);
                a = obj5;
            }
            return a;
        }

        /// <summary>
        /// Writes its own field-1 header, then maps `Major` to 1 and `Minor` to 0. Any other enum
        /// value has no wire number here.
        /// </summary>
        private static void Write(protocolMap.Version a, ProtoWriter b)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            switch (a)
            {
                case protocolMap.Version.Major:
                    ProtoWriter.WriteInt32(1, b);
                    break;
                case protocolMap.Version.Minor:
                    ProtoWriter.WriteInt32(0, b);
                    break;
                // An undefined cast value, such as (`protocolMap.Version`)5, is not written. It
                // goes to `ThrowEnumException`.
                default:
                    ProtoWriter.ThrowEnumException(b, a);
                    break;
            }
        }

        /// <summary>
        /// Reads a bare varint at the current position and ignores `a`. Here 1 maps to `Major` and
        /// 0 to `Minor`.
        /// </summary>
        private static protocolMap.Version Read(protocolMap.Version a, ProtoReader b)
        {
            protocolMap.Version result = default(protocolMap.Version);
            int num = b.ReadInt32();
            switch (num)
            {
                case 1:
                    result = protocolMap.Version.Major;
                    break;
                case 0:
                    result = protocolMap.Version.Minor;
                    break;
                // Any other number, such as 2, goes to `ThrowEnumException` with the type and the
                // raw value.
                default:
                    b.ThrowEnumException(typeof(protocolMap.Version), num);
                    break;
            }
            return result;
        }

        /// <summary>
        /// Returns the key stored for exact type `a` in `knownTypes`. A type that is not in the
        /// dictionary, including an unlisted subtype, yields -1.
        /// </summary>
        protected override int GetKeyImpl(Type a)
        {
            int value;
            if (knownTypes.TryGetValue(a, out value))
            {
                return value;
            }
            return -1;
        }
    }
