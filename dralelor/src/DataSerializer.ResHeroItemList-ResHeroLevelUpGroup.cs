#pragma warning disable CS1591, CS0612, CS3021, IDE1006
    public sealed partial class DataSerializer : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Reads one varint from the current position and maps it to a ResultCode. It does not
        /// consume a field header first, so the reader must already sit on the value. The incoming
        /// value parameter is replaced whenever the code is 0 to 3, and only the mapped value is
        /// returned. For example, a wire value of 3 returns INVALID_HERO_SN. A value of 4 or above,
        /// or any negative value, goes to ThrowEnumException.
        /// </summary>
        private static global::dralelor.ResHeroItemList.ResultCode Read(global::dralelor.ResHeroItemList.ResultCode value, global::ProtoBuf.ProtoReader source)
        {
            int __pbn__value = source.ReadInt32();
            switch (__pbn__value)
            {
                case 0: value = global::dralelor.ResHeroItemList.ResultCode.REQUEST_FAILED; break; 
                case 1: value = global::dralelor.ResHeroItemList.ResultCode.REQUEST_SUCCESS; break; 
                case 2: value = global::dralelor.ResHeroItemList.ResultCode.INVALID_REQUEST; break; 
                case 3: value = global::dralelor.ResHeroItemList.ResultCode.INVALID_HERO_SN; break; 
                // The break after ThrowEnumException is reached only if that call returns without
                // throwing. In that case the caller's original value is returned unchanged.
                default: source.ThrowEnumException(typeof(global::dralelor.ResHeroItemList.ResultCode), __pbn__value); break;
            }
            return value;
        }
        /// <summary>
        /// Writes a ResHeroItemUse as fields 1 to 4. obj must be non-null, because GetType is
        /// called on it before anything else. The result code and the two int32 fields are written
        /// even when they hold 0, so a reader always sees fields 1, 2 and 3.
        /// </summary>
        private static void Write(global::dralelor.ResHeroItemUse obj, global::ProtoBuf.ProtoWriter dest)
        {
            // The check compares exact runtime types, so an instance of any class derived from
            // ResHeroItemUse is rejected here rather than being written as a partial base message.
            if (obj.GetType() != typeof(global::dralelor.ResHeroItemUse)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dralelor.ResHeroItemUse), obj.GetType());
            global::dralelor.ResHeroItemUse.ResultCode __pbn__result = obj.result;
            // The header is written before the switch. If the enum holds an undefined value, the
            // header is already on the stream when ThrowEnumException fires, so the output is left
            // incomplete.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            switch (__pbn__result)
            {
                // Each enum member is mapped to an explicit wire code instead of being cast. This
                // keeps the wire numbers fixed even if the C# enum's underlying values are
                // reordered. REQUEST_FAILED goes out as 0 and INVALID_ITEM_EFFECT as 6.
                case global::dralelor.ResHeroItemUse.ResultCode.REQUEST_FAILED: global::ProtoBuf.ProtoWriter.WriteInt32((int)0, dest); break;
                case global::dralelor.ResHeroItemUse.ResultCode.REQUEST_SUCCESS: global::ProtoBuf.ProtoWriter.WriteInt32((int)1, dest); break;
                case global::dralelor.ResHeroItemUse.ResultCode.INVALID_REQUEST: global::ProtoBuf.ProtoWriter.WriteInt32((int)2, dest); break;
                case global::dralelor.ResHeroItemUse.ResultCode.INVALID_HERO_SN: global::ProtoBuf.ProtoWriter.WriteInt32((int)3, dest); break;
                case global::dralelor.ResHeroItemUse.ResultCode.INVALID_ITEM_CODE: global::ProtoBuf.ProtoWriter.WriteInt32((int)4, dest); break;
                case global::dralelor.ResHeroItemUse.ResultCode.INVALID_ITEM_USE_COUNT: global::ProtoBuf.ProtoWriter.WriteInt32((int)5, dest); break;
                case global::dralelor.ResHeroItemUse.ResultCode.INVALID_ITEM_EFFECT: global::ProtoBuf.ProtoWriter.WriteInt32((int)6, dest); break;
                default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, __pbn__result); break;
            }

            // hero_item_code is written as a plain int32 varint. In the protobuf encoding a
            // negative int32 is sign-extended and takes ten bytes, so small positive codes are the
            // compact case.
            int __pbn__hero_item_code = obj.hero_item_code;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(__pbn__hero_item_code, dest);

            int __pbn__hero_item_count = obj.hero_item_count;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(__pbn__hero_item_count, dest);

            // An absent hero writes no field 4 at all, so on reading the object keeps whatever
            // hero it already had.
            global::dralelor.Hero __pbn__hero = obj.hero;
            if (__pbn__hero != null)
            {
                // Field 4 uses the length-delimited wire type. Its tag byte is (4 << 3) | 2 = 34.
                // StartSubItem and EndSubItem reserve the length prefix and fill it in after the
                // nested Hero has been written.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken __pbn__token = global::ProtoBuf.ProtoWriter.StartSubItem(__pbn__hero, dest);
                // This resolves to the Hero overload of Write, so the nested message's own fields
                // go out inside the reserved block.
                Write(__pbn__hero, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(__pbn__token, dest);
            }

            // Re-emits any unknown fields that Read stored on this object. A message passed
            // through this code therefore keeps fields this serializer does not know, and they are
            // placed after the known ones.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Fills obj from the current message, or creates a new ResHeroItemUse if obj is null.
        /// Passing an existing instance merges into it: fields absent on the wire keep their
        /// current values, and a field that appears twice takes its last value. An empty message
        /// still returns a new default object.
        /// </summary>
        private static global::dralelor.ResHeroItemUse Read(global::dralelor.ResHeroItemUse obj, global::ProtoBuf.ProtoReader source)
        {
            int num;
            // ReadFieldHeader returns 0 at the end of the current message or sub-item. Reaching 0
            // ends the loop, so when this method runs inside a sub-item it stops at that item's
            // boundary and never reads past it.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        // Every case repeats this lazy creation, so the object comes into being on
                        // the first field whatever its number. NoteObject registers the new
                        // instance with the reader before its fields are filled.
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::dralelor.ResHeroItemUse(), source);
                        int __pbn__result = source.ReadInt32();
                        switch (__pbn__result)
                        {
                            case 0: obj.result = global::dralelor.ResHeroItemUse.ResultCode.REQUEST_FAILED; break;
                            case 1: obj.result = global::dralelor.ResHeroItemUse.ResultCode.REQUEST_SUCCESS; break;
                            case 2: obj.result = global::dralelor.ResHeroItemUse.ResultCode.INVALID_REQUEST; break;
                            case 3: obj.result = global::dralelor.ResHeroItemUse.ResultCode.INVALID_HERO_SN; break;
                            case 4: obj.result = global::dralelor.ResHeroItemUse.ResultCode.INVALID_ITEM_CODE; break;
                            case 5: obj.result = global::dralelor.ResHeroItemUse.ResultCode.INVALID_ITEM_USE_COUNT; break;
                            case 6: obj.result = global::dralelor.ResHeroItemUse.ResultCode.INVALID_ITEM_EFFECT; break;
                            // An out-of-range result code goes to ThrowEnumException instead of
                            // being stored as an unnamed enum value. For example, a server code of
                            // 7 is rejected here.
                            default: source.ThrowEnumException(typeof(global::dralelor.ResHeroItemUse.ResultCode), __pbn__result); break;
                        }
                        break;
                    case 2:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::dralelor.ResHeroItemUse(), source);
                        obj.hero_item_code = source.ReadInt32();
                        break;
                    case 3:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::dralelor.ResHeroItemUse(), source);
                        obj.hero_item_count = source.ReadInt32();
                        break;
                    case 4:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::dralelor.ResHeroItemUse(), source);
                        // The existing hero is passed to the nested Read so that a second field 4,
                        // or a pre-filled obj, merges into the same Hero instead of replacing it.
                        global::dralelor.Hero __pbn__hero = obj.hero;
                        // StartSubItem reads the length prefix and limits the nested Read to that
                        // many bytes. EndSubItem must be called with the same token afterwards so
                        // the reader resumes at the outer message.
                        var __pbn__token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::dralelor.Hero __pbn__hero_reuse = Read(__pbn__hero, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(__pbn__token, source);
                        // The result is assigned only when it is non-null. If the nested Read
                        // returns null, the previous hero is left in place.
                        if (__pbn__hero_reuse != null) obj.hero = __pbn__hero_reuse;
                        break;
                    default:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::dralelor.ResHeroItemUse(), source);
                        // Unknown field numbers are copied, header and payload, into obj's
                        // extension storage rather than skipped. This is the data that
                        // AppendExtensionData in Write later replays.
                        source.AppendExtensionData(obj);
                        break;
                }
            }
            // Covers a message with no fields, such as a zero-length sub-item. The caller still
            // gets a default instance instead of null.
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::dralelor.ResHeroItemUse(), source);
            return obj;
        }
        /// <summary>
        /// Writes a ResHeroItemUse.ResultCode as field 1 with its int32 code. Unlike the matching
        /// Read below, it emits the field header itself.
        /// </summary>
        private static void Write(global::dralelor.ResHeroItemUse.ResultCode value, global::ProtoBuf.ProtoWriter dest)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            switch (value)
            {
                case global::dralelor.ResHeroItemUse.ResultCode.REQUEST_FAILED: global::ProtoBuf.ProtoWriter.WriteInt32((int)0, dest); break;
                case global::dralelor.ResHeroItemUse.ResultCode.REQUEST_SUCCESS: global::ProtoBuf.ProtoWriter.WriteInt32((int)1, dest); break;
                case global::dralelor.ResHeroItemUse.ResultCode.INVALID_REQUEST: global::ProtoBuf.ProtoWriter.WriteInt32((int)2, dest); break;
                case global::dralelor.ResHeroItemUse.ResultCode.INVALID_HERO_SN: global::ProtoBuf.ProtoWriter.WriteInt32((int)3, dest); break;
                case global::dralelor.ResHeroItemUse.ResultCode.INVALID_ITEM_CODE: global::ProtoBuf.ProtoWriter.WriteInt32((int)4, dest); break;
                case global::dralelor.ResHeroItemUse.ResultCode.INVALID_ITEM_USE_COUNT: global::ProtoBuf.ProtoWriter.WriteInt32((int)5, dest); break;
                case global::dralelor.ResHeroItemUse.ResultCode.INVALID_ITEM_EFFECT: global::ProtoBuf.ProtoWriter.WriteInt32((int)6, dest); break;
                default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value); break;
            }
        }
        /// <summary>
        /// Reads one varint as a ResHeroItemUse.ResultCode, accepting codes 0 to 6. It consumes no
        /// header, so the stream must be positioned on the value. For example, 5 yields
        /// INVALID_ITEM_USE_COUNT.
        /// </summary>
        private static global::dralelor.ResHeroItemUse.ResultCode Read(global::dralelor.ResHeroItemUse.ResultCode value, global::ProtoBuf.ProtoReader source)
        {
            int __pbn__value = source.ReadInt32();
            switch (__pbn__value)
            {
                case 0: value = global::dralelor.ResHeroItemUse.ResultCode.REQUEST_FAILED; break; 
                case 1: value = global::dralelor.ResHeroItemUse.ResultCode.REQUEST_SUCCESS; break; 
                case 2: value = global::dralelor.ResHeroItemUse.ResultCode.INVALID_REQUEST; break; 
                case 3: value = global::dralelor.ResHeroItemUse.ResultCode.INVALID_HERO_SN; break; 
                case 4: value = global::dralelor.ResHeroItemUse.ResultCode.INVALID_ITEM_CODE; break; 
                case 5: value = global::dralelor.ResHeroItemUse.ResultCode.INVALID_ITEM_USE_COUNT; break; 
                case 6: value = global::dralelor.ResHeroItemUse.ResultCode.INVALID_ITEM_EFFECT; break; 
                // Code 7 and above, and negative codes, are rejected. The passed-in value is
                // returned unchanged only if ThrowEnumException returns.
                default: source.ThrowEnumException(typeof(global::dralelor.ResHeroItemUse.ResultCode), __pbn__value); break;
            }
            return value;
        }
        /// <summary>
        /// Writes a ResHeroLevelUp as fields 1 to 13 in order. Fields 1, 2 and 6 to 13 are written
        /// every time, including zero and false values. Fields 3, 4 and 5 depend on their lists or
        /// objects being non-null. obj must not be null, because GetType is called on it first.
        /// </summary>
        private static void Write(global::dralelor.ResHeroLevelUp obj, global::ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(global::dralelor.ResHeroLevelUp)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dralelor.ResHeroLevelUp), obj.GetType());
            global::dralelor.ResHeroLevelUp.ResultCode __pbn__result = obj.result;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            switch (__pbn__result)
            {
                case global::dralelor.ResHeroLevelUp.ResultCode.REQUEST_FAILED: global::ProtoBuf.ProtoWriter.WriteInt32((int)0, dest); break;
                case global::dralelor.ResHeroLevelUp.ResultCode.REQUEST_SUCCESS: global::ProtoBuf.ProtoWriter.WriteInt32((int)1, dest); break;
                case global::dralelor.ResHeroLevelUp.ResultCode.INVALID_REQUEST: global::ProtoBuf.ProtoWriter.WriteInt32((int)2, dest); break;
                case global::dralelor.ResHeroLevelUp.ResultCode.INVALID_HERO_SN: global::ProtoBuf.ProtoWriter.WriteInt32((int)3, dest); break;
                // Codes 4 to 9 exist only on this message's ResultCode. The same names in other
                // enums, such as INVALID_HERO_SN, keep the same low numbers 0 to 3 across all
                // three responses shown.
                case global::dralelor.ResHeroLevelUp.ResultCode.INVALID_FILTERED_HERO_SN: global::ProtoBuf.ProtoWriter.WriteInt32((int)4, dest); break;
                case global::dralelor.ResHeroLevelUp.ResultCode.INVALID_HERO_MASTER_LEVEL: global::ProtoBuf.ProtoWriter.WriteInt32((int)5, dest); break;
                case global::dralelor.ResHeroLevelUp.ResultCode.INVALID_USER_GOLD: global::ProtoBuf.ProtoWriter.WriteInt32((int)6, dest); break;
                case global::dralelor.ResHeroLevelUp.ResultCode.INVALID_CASH_POINT: global::ProtoBuf.ProtoWriter.WriteInt32((int)7, dest); break;
                case global::dralelor.ResHeroLevelUp.ResultCode.INVALID_MAX_LEVEL: global::ProtoBuf.ProtoWriter.WriteInt32((int)8, dest); break;
                case global::dralelor.ResHeroLevelUp.ResultCode.FAILED_HERO_LEVEL_UP: global::ProtoBuf.ProtoWriter.WriteInt32((int)9, dest); break;
                default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, __pbn__result); break;
            }

            // hero_sn is a long written as an int64 varint. Negative values take ten bytes on the
            // wire, while small positive serials stay short.
            long __pbn__hero_sn = obj.hero_sn;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt64(__pbn__hero_sn, dest);

            // A null list writes nothing, and so does an empty one, because the loop body never
            // runs. On the wire a reader cannot tell the two apart.
            System.Collections.Generic.List<long> __pbn__resource_hero_sn = obj.resource_hero_sn;
            if (__pbn__resource_hero_sn != null)
            {
                global::System.Collections.Generic.List<long>.Enumerator en = __pbn__resource_hero_sn.GetEnumerator();
                while (en.MoveNext())
                {
                    // Elements are written unpacked, with one header per value. For [7, 9] the
                    // bytes are 0x18, 7, 0x18, 9, because the tag is (3 << 3) | 0 = 24. Read
                    // accepts this form and the packed one.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt64(en.Current, dest);
                }
            }

            // up_stat and current_stat are independent optional sub-messages. Each is framed
            // separately and omitted when null.
            global::dralelor.Stat __pbn__up_stat = obj.up_stat;
            if (__pbn__up_stat != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                // The token returned here must be passed to the matching EndSubItem, which writes
                // the length prefix for the bytes Write produced in between.
                global::ProtoBuf.SubItemToken __pbn__token = global::ProtoBuf.ProtoWriter.StartSubItem(__pbn__up_stat, dest);
                Write(__pbn__up_stat, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(__pbn__token, dest);
            }

            global::dralelor.Stat __pbn__current_stat = obj.current_stat;
            if (__pbn__current_stat != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken __pbn__token = global::ProtoBuf.ProtoWriter.StartSubItem(__pbn__current_stat, dest);
                Write(__pbn__current_stat, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(__pbn__token, dest);
            }

            // Fields 6 to 12 are all int32 values written unconditionally, so a reader sees
            // explicit zeros rather than missing fields.
            int __pbn__level = obj.level;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(__pbn__level, dest);

            int __pbn__gainExp = obj.gainExp;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(__pbn__gainExp, dest);

            int __pbn__currentExp = obj.currentExp;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(__pbn__currentExp, dest);

            int __pbn__spendGold = obj.spendGold;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(__pbn__spendGold, dest);

            int __pbn__currentGold = obj.currentGold;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(__pbn__currentGold, dest);

            int __pbn__gain_cash = obj.gain_cash;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(__pbn__gain_cash, dest);

            int __pbn__current_cash = obj.current_cash;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(__pbn__current_cash, dest);

            // The bool is encoded as a varint of 0 or 1 under field 13. The tag byte is (13 << 3)
            // | 0 = 104.
            bool __pbn__is_max_level = obj.is_max_level;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteBoolean(__pbn__is_max_level, dest);

            // Unknown fields captured by Read are appended after field 13, so a round trip through
            // this serializer keeps them.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Fills or creates a ResHeroLevelUp from the current message. Each known field overwrites
        /// its member when seen. Nested Stat messages merge into the instances already held, and
        /// unknown fields are stored as extension data. If the message is empty, a new default
        /// object is returned.
        /// </summary>
        private static global::dralelor.ResHeroLevelUp Read(global::dralelor.ResHeroLevelUp obj, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::dralelor.ResHeroLevelUp(), source);
                        int __pbn__result = source.ReadInt32();
                        switch (__pbn__result)
                        {
                            case 0: obj.result = global::dralelor.ResHeroLevelUp.ResultCode.REQUEST_FAILED; break;
                            case 1: obj.result = global::dralelor.ResHeroLevelUp.ResultCode.REQUEST_SUCCESS; break;
                            case 2: obj.result = global::dralelor.ResHeroLevelUp.ResultCode.INVALID_REQUEST; break;
                            case 3: obj.result = global::dralelor.ResHeroLevelUp.ResultCode.INVALID_HERO_SN; break;
                            case 4: obj.result = global::dralelor.ResHeroLevelUp.ResultCode.INVALID_FILTERED_HERO_SN; break;
                            case 5: obj.result = global::dralelor.ResHeroLevelUp.ResultCode.INVALID_HERO_MASTER_LEVEL; break;
                            case 6: obj.result = global::dralelor.ResHeroLevelUp.ResultCode.INVALID_USER_GOLD; break;
                            case 7: obj.result = global::dralelor.ResHeroLevelUp.ResultCode.INVALID_CASH_POINT; break;
                            case 8: obj.result = global::dralelor.ResHeroLevelUp.ResultCode.INVALID_MAX_LEVEL; break;
                            case 9: obj.result = global::dralelor.ResHeroLevelUp.ResultCode.FAILED_HERO_LEVEL_UP; break;
                            // Codes outside 0 to 9 are rejected through ThrowEnumException. For
                            // example, a wire value of 10 never reaches obj.result.
                            default: source.ThrowEnumException(typeof(global::dralelor.ResHeroLevelUp.ResultCode), __pbn__result); break;
                        }
                        break;
                    case 2:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::dralelor.ResHeroLevelUp(), source);
                        obj.hero_sn = source.ReadInt64();
                        break;
                    case 3:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::dralelor.ResHeroLevelUp(), source);
                        // When obj already holds a list, values are appended to it. A second run
                        // of field 3 later in the message therefore adds to the first instead of
                        // replacing it.
                        var __pbn__resource_hero_sn = obj.resource_hero_sn;
                        if (__pbn__resource_hero_sn == null) __pbn__resource_hero_sn = new System.Collections.Generic.List<long>();
                        // Field 3 may arrive packed or unpacked. A length-delimited wire type
                        // means packed. Any other wire type is taken as one varint element per
                        // header.
                        if (source.WireType != global::ProtoBuf.WireType.String)
                        {
                            // FieldNumber is recorded so that TryReadFieldHeader can take in only
                            // the headers that directly follow with this same number, leaving
                            // other fields for the outer loop.
                            var __pbn__declaredField = source.FieldNumber;
                            do
                            {
                                // The first element is read immediately, because its header has
                                // already been consumed by the outer ReadFieldHeader.
                                __pbn__resource_hero_sn.Add(source.ReadInt64());
                            }
                            while (source.TryReadFieldHeader(__pbn__declaredField));
                        }
                        else
                        {
                            // In the packed form, one length prefix covers all elements. For 0x1A
                            // 2 7 9, the tag (3 << 3) | 2 = 26 is followed by a length of 2, and
                            // the values 7 and 9 are read from that block.
                            var __pbn__token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source)) __pbn__resource_hero_sn.Add(source.ReadInt64());
                            // EndSubItem checks that the reader has reached the end of the packed
                            // block and returns control to the enclosing message.
                            global::ProtoBuf.ProtoReader.EndSubItem(__pbn__token, source);
                        }
                        break;
                    case 4:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::dralelor.ResHeroLevelUp(), source);
                        // As with hero in ResHeroItemUse, the current up_stat is handed to the
                        // Stat overload of Read so that it is filled in place, and repeated field
                        // 4 entries merge into it.
                        global::dralelor.Stat __pbn__up_stat = obj.up_stat;
                        var __pbn__up_stat_token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // The separate token and reuse variables for fields 4 and 5 keep the two
                        // sub-item scopes distinct within the one switch block.
                        global::dralelor.Stat __pbn__up_stat_reuse = Read(__pbn__up_stat, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(__pbn__up_stat_token, source);
                        // A null result from the nested Read leaves the old up_stat in place.
                        // Otherwise the merged or newly created Stat is stored.
                        if (__pbn__up_stat_reuse != null) obj.up_stat = __pbn__up_stat_reuse;
                        break;
                    case 5:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::dralelor.ResHeroLevelUp(), source);
                        // current_stat uses the same merge-and-assign pattern as up_stat, under
                        // field 5.
                        global::dralelor.Stat __pbn__current_stat = obj.current_stat;
                        var __pbn__current_stat_token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::dralelor.Stat __pbn__current_stat_reuse = Read(__pbn__current_stat, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(__pbn__current_stat_token, source);
                        if (__pbn__current_stat_reuse != null) obj.current_stat = __pbn__current_stat_reuse;
                        break;
                    case 6:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::dralelor.ResHeroLevelUp(), source);
                        // Cases 6 to 12 read plain int32 varints. A later occurrence of the same
                        // field overwrites the earlier value.
                        obj.level = source.ReadInt32();
                        break;
                    case 7:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::dralelor.ResHeroLevelUp(), source);
                        obj.gainExp = source.ReadInt32();
                        break;                        
                    case 8:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::dralelor.ResHeroLevelUp(), source);
                        obj.currentExp = source.ReadInt32();
                        break;
                    case 9:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::dralelor.ResHeroLevelUp(), source);
                        obj.spendGold = source.ReadInt32();
                        break;
                    case 10:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::dralelor.ResHeroLevelUp(), source);
                        obj.currentGold = source.ReadInt32();
                        break;
                    case 11:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::dralelor.ResHeroLevelUp(), source);
                        obj.gain_cash = source.ReadInt32();
                        break;                        
                    case 12:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::dralelor.ResHeroLevelUp(), source);
                        obj.current_cash = source.ReadInt32();
                        break;
                    case 13:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::dralelor.ResHeroLevelUp(), source);
                        // ReadBoolean treats the varint as a bool, so the 0 or 1 written by Write
                        // reads back as false or true.
                        obj.is_max_level = source.ReadBoolean();
                        break;

                    default:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::dralelor.ResHeroLevelUp(), source);
                        // Unrecognised fields, including any numbered above 13, are kept on obj as
                        // extension data and replayed by Write.
                        source.AppendExtensionData(obj);
                        break;
                }
            }
            // If the message carried no fields at all, an empty ResHeroLevelUp is created here, so
            // the result is never null.
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::dralelor.ResHeroLevelUp(), source);
            return obj;
        }
        /// <summary>
        /// Writes a ResHeroLevelUp.ResultCode under field 1. Codes run from REQUEST_FAILED as 0 up
        /// to FAILED_HERO_LEVEL_UP as 9.
        /// </summary>
        private static void Write(global::dralelor.ResHeroLevelUp.ResultCode value, global::ProtoBuf.ProtoWriter dest)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            switch (value)
            {
                case global::dralelor.ResHeroLevelUp.ResultCode.REQUEST_FAILED: global::ProtoBuf.ProtoWriter.WriteInt32((int)0, dest); break;
                case global::dralelor.ResHeroLevelUp.ResultCode.REQUEST_SUCCESS: global::ProtoBuf.ProtoWriter.WriteInt32((int)1, dest); break;
                case global::dralelor.ResHeroLevelUp.ResultCode.INVALID_REQUEST: global::ProtoBuf.ProtoWriter.WriteInt32((int)2, dest); break;
                case global::dralelor.ResHeroLevelUp.ResultCode.INVALID_HERO_SN: global::ProtoBuf.ProtoWriter.WriteInt32((int)3, dest); break;
                case global::dralelor.ResHeroLevelUp.ResultCode.INVALID_FILTERED_HERO_SN: global::ProtoBuf.ProtoWriter.WriteInt32((int)4, dest); break;
                case global::dralelor.ResHeroLevelUp.ResultCode.INVALID_HERO_MASTER_LEVEL: global::ProtoBuf.ProtoWriter.WriteInt32((int)5, dest); break;
                case global::dralelor.ResHeroLevelUp.ResultCode.INVALID_USER_GOLD: global::ProtoBuf.ProtoWriter.WriteInt32((int)6, dest); break;
                case global::dralelor.ResHeroLevelUp.ResultCode.INVALID_CASH_POINT: global::ProtoBuf.ProtoWriter.WriteInt32((int)7, dest); break;
                case global::dralelor.ResHeroLevelUp.ResultCode.INVALID_MAX_LEVEL: global::ProtoBuf.ProtoWriter.WriteInt32((int)8, dest); break;
                case global::dralelor.ResHeroLevelUp.ResultCode.FAILED_HERO_LEVEL_UP: global::ProtoBuf.ProtoWriter.WriteInt32((int)9, dest); break;
                default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value); break;
            }
        }
        /// <summary>
        /// Reads one varint without a preceding header and maps codes 0 to 9 onto
        /// ResHeroLevelUp.ResultCode. For example, 6 yields INVALID_USER_GOLD, and anything else is
        /// passed to ThrowEnumException.
        /// </summary>
        private static global::dralelor.ResHeroLevelUp.ResultCode Read(global::dralelor.ResHeroLevelUp.ResultCode value, global::ProtoBuf.ProtoReader source)
        {
            int __pbn__value = source.ReadInt32();
            switch (__pbn__value)
            {
                case 0: value = global::dralelor.ResHeroLevelUp.ResultCode.REQUEST_FAILED; break; 
                case 1: value = global::dralelor.ResHeroLevelUp.ResultCode.REQUEST_SUCCESS; break; 
                case 2: value = global::dralelor.ResHeroLevelUp.ResultCode.INVALID_REQUEST; break; 
                case 3: value = global::dralelor.ResHeroLevelUp.ResultCode.INVALID_HERO_SN; break; 
                case 4: value = global::dralelor.ResHeroLevelUp.ResultCode.INVALID_FILTERED_HERO_SN; break; 
                case 5: value = global::dralelor.ResHeroLevelUp.ResultCode.INVALID_HERO_MASTER_LEVEL; break; 
                case 6: value = global::dralelor.ResHeroLevelUp.ResultCode.INVALID_USER_GOLD; break; 
                case 7: value = global::dralelor.ResHeroLevelUp.ResultCode.INVALID_CASH_POINT; break; 
                case 8: value = global::dralelor.ResHeroLevelUp.ResultCode.INVALID_MAX_LEVEL; break; 
                case 9: value = global::dralelor.ResHeroLevelUp.ResultCode.FAILED_HERO_LEVEL_UP; break; 
                default: source.ThrowEnumException(typeof(global::dralelor.ResHeroLevelUp.ResultCode), __pbn__value); break;
            }
            return value;
        }
        /// <summary>
        /// Writes a ResHeroLevelUpGroup as field 1, the result code, followed by zero or more field
        /// 2 entries, one per HeroLevelUpSimple in hero. obj must be non-null and of exactly this
        /// type.
        /// </summary>
        private static void Write(global::dralelor.ResHeroLevelUpGroup obj, global::ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(global::dralelor.ResHeroLevelUpGroup)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dralelor.ResHeroLevelUpGroup), obj.GetType());
            global::dralelor.ResHeroLevelUpGroup.ResultCode __pbn__result = obj.result;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            switch (__pbn__result)
            {
                case global::dralelor.ResHeroLevelUpGroup.ResultCode.REQUEST_FAILED: global::ProtoBuf.ProtoWriter.WriteInt32((int)0, dest); break;
                case global::dralelor.ResHeroLevelUpGroup.ResultCode.REQUEST_SUCCESS: global::ProtoBuf.ProtoWriter.WriteInt32((int)1, dest); break;
                case global::dralelor.ResHeroLevelUpGroup.ResultCode.INVALID_REQUEST: global::ProtoBuf.ProtoWriter.WriteInt32((int)2, dest); break;
                case global::dralelor.ResHeroLevelUpGroup.ResultCode.INVALID_HERO_SN: global::ProtoBuf.ProtoWriter.WriteInt32((int)3, dest); break;
                // This ResultCode knows only codes 0 to 3. Any other member value makes the writer
                // throw after the field 1 header has been written.
                default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, __pbn__result); break;
            }

            // A null or empty hero list emits no field 2 entries.
            System.Collections.Generic.List<global::dralelor.HeroLevelUpSimple> __pbn__hero = obj.hero;
            if (__pbn__hero != null)
            {
                global::System.Collections.Generic.List<global::dralelor.HeroLevelUpSimple>.Enumerator en = __pbn__hero.GetEnumerator();
                while (en.MoveNext())
                {
                    // Each list element gets its own header and length-prefixed block, so a list
                    // of three entries produces three field 2 occurrences, each with tag byte (2
                    // << 3) | 2 = 18.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.SubItemToken __pbn__token = global::ProtoBuf.ProtoWriter.StartSubItem(en.Current, dest);
                    // This resolves to the HeroLevelUpSimple overload of Write. Each element must
                    // be accepted by that overload, since the list itself places no limit on what
                    // it holds.
                    Write(en.Current, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(__pbn__token, dest);
                }
            }

            // Unknown fields stored from an earlier read are appended after the list entries.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Fills or creates a ResHeroLevelUpGroup. Field 1 sets the result code. Field 2 entries
        /// are read one sub-message at a time, and unknown fields are stored as extension data. An
        /// empty message yields a default object.
        /// </summary>
        private static global::dralelor.ResHeroLevelUpGroup Read(global::dralelor.ResHeroLevelUpGroup obj, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::dralelor.ResHeroLevelUpGroup(), source);
                        int __pbn__result = source.ReadInt32();
                        switch (__pbn__result)
                        {
                            case 0: obj.result = global::dralelor.ResHeroLevelUpGroup.ResultCode.REQUEST_FAILED; break;
                            case 1: obj.result = global::dralelor.ResHeroLevelUpGroup.ResultCode.REQUEST_SUCCESS; break;
                            case 2: obj.result = global::dralelor.ResHeroLevelUpGroup.ResultCode.INVALID_REQUEST; break;
                            case 3: obj.result = global::dralelor.ResHeroLevelUpGroup.ResultCode.INVALID_HERO_SN; break;
                            // Any code other than 0 to 3 is rejected through ThrowEnumException
                            // instead of being stored.
                            default: source.ThrowEnumException(typeof(global::dralelor.ResHeroLevelUpGroup.ResultCode), __pbn__result); break;
                        }
                        break;
                    case 2:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::dralelor.ResHeroLevelUpGroup(), source);
                        // When obj already holds a list, new entries are added after the existing
                        // ones rather than replacing them.
                        var __pbn__hero = obj.hero;
                        if (__pbn__hero == null) __pbn__hero = new System.Collections.Generic.List<global::dralelor.HeroLevelUpSimple>();
                        // The field number is recorded so that the do-while loop below can consume
                        // consecutive field 2 headers in one pass.
                        var __pbn__declaredField = source.FieldNumber;
                        do
                        {
                            var __pbn__token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // Each element is read with a null target, so every entry becomes a
                            // fresh HeroLevelUpSimple instead of merging into an earlier one. This
                            // differs from the single nested messages above, which are merged.
                            __pbn__hero.Add(Read((global::dralelor.HeroLevelUpSimple)null, source));
                            global::ProtoBuf.ProtoReader.EndSubItem(__pbn__token, source);
                        }
                        while (source.TryReadFieldHeader(__pbn__declaredField));
                        break;
                    default:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::dralelor.ResHeroLevelUpGroup(), source);
                        // Unrecognised fields are stored on obj, so the Write overload above can
                        // emit them again.
                        source.AppendExtensionData(obj);
                        break;
                }
            }
            // A message with no fields still produces a non-null ResHeroLevelUpGroup with default
            // members.
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::dralelor.ResHeroLevelUpGroup(), source);
            return obj;
        }
    }
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
