    /*
     * Converts four shop response messages and their nested ResultCode enums to and from the
     * protobuf wire format, using protobuf-net's ProtoWriter and ProtoReader:
     * ResShopInappBuyConsume, ResShopInappBuyKey, ResShopList and ResShopSell. Each message has a
     * Write that emits its fields in ascending field-number order and ends with any stored
     * extension data. Each message also has a Read that loops over field headers, creates the
     * object on the first field it meets, and returns a fresh empty object when the stream holds
     * no fields. Enum members are mapped to wire integers and back through explicit switch tables,
     * so an unlisted value throws on either side instead of passing through. ResShopSell hands
     * each nested entry to the Item overloads of Write and Read.
     */
    using global::System;
    using global::ProtoBuf;
    using global::ProtoBuf.Meta;
    using global::System.Collections.Generic;
    using global::dralelor;
    
    public sealed partial class DataSerializer : TypeModel {
        
        /// <remarks>Writes dralelor.ResShopInappBuyConsume to the stream.</remarks>
        private static void Write(dralelor.ResShopInappBuyConsume obj, ProtoWriter dest) {
            // Exact type comparison, so a derived instance is rejected by ThrowUnexpectedSubtype
            // before any byte reaches dest. Only a plain ResShopInappBuyConsume is ever written.
            if ((object.ReferenceEquals(obj.GetType(), typeof(dralelor.ResShopInappBuyConsume)) == false)) {
                TypeModel.ThrowUnexpectedSubtype(typeof(dralelor.ResShopInappBuyConsume), obj.GetType());
            }
            // result is written unconditionally, even RET_SUCCESS, which maps to 0. There is no
            // default-value skip, so every encoded message carries a field 1 header.
            dralelor.ResShopInappBuyConsume.ResultCode tmp = obj.result;
            // Variant is the varint wire type. Field 1 is used for this enum the same way an int32
            // field would be.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            // The wire number comes from this table, not from a cast of the enum. For example,
            // RET_FAIL_NOT_CONSUMED is written as 3 and RET_FAIL as 4.
            switch (tmp) {
                case ResShopInappBuyConsume.ResultCode.RET_SUCCESS:
                    ProtoWriter.WriteInt32(0, dest);
                    break;
                case ResShopInappBuyConsume.ResultCode.RET_FAIL_NOT_OWNED_ITEM:
                    ProtoWriter.WriteInt32(1, dest);
                    break;
                case ResShopInappBuyConsume.ResultCode.RET_FAIL_NOT_VERIFIED:
                    ProtoWriter.WriteInt32(2, dest);
                    break;
                case ResShopInappBuyConsume.ResultCode.RET_FAIL_NOT_CONSUMED:
                    ProtoWriter.WriteInt32(3, dest);
                    break;
                case ResShopInappBuyConsume.ResultCode.RET_FAIL:
                    ProtoWriter.WriteInt32(4, dest);
                    break;
                default:
                    // Reached by a value outside the five listed members, such as an arbitrary int
                    // cast to ResultCode. The field header above has already been written when
                    // this throws.
                    ProtoWriter.ThrowEnumException(dest, tmp);
                    break;
            }
            // Writes back unknown fields that Read stored through AppendExtensionData, so fields
            // this serializer does not map survive a read-then-write round trip.
            ProtoWriter.AppendExtensionData(obj, dest);
        }
        
        /// <remarks>Reads dralelor.ResShopInappBuyConsume from the stream.</remarks>
        private static dralelor.ResShopInappBuyConsume Read(dralelor.ResShopInappBuyConsume obj, ProtoReader source) {
            // num receives each field number in turn. ReadFieldHeader returns 0 at the end of the
            // message or sub-message, which ends the loop.
            int num;
            dralelor.ResShopInappBuyConsume.ResultCode tmp1 = default(dralelor.ResShopInappBuyConsume.ResultCode);
            // Fields may arrive in any order and may repeat. Each iteration handles exactly one
            // field and then continues to the next header.
            while ((num = source.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1:
                        // The caller may pass null. The object is created only when a field is
                        // actually seen, and NoteObject registers the new instance with the
                        // reader.
                        if ((obj == null)) {
                            ProtoReader.NoteObject(obj = new dralelor.ResShopInappBuyConsume(), source);
                        }
                        dralelor.ResShopInappBuyConsume.ResultCode tmp0 = default(dralelor.ResShopInappBuyConsume.ResultCode);
                        // The enum travels as a plain int32 varint and is translated through the
                        // switch below.
                        int enumValue = source.ReadInt32();
                        // Mirrors the writer's table, so a value read back maps to the member it
                        // came from. For example, 2 becomes RET_FAIL_NOT_VERIFIED.
                        switch (enumValue) {
                            case 0:
                                tmp0 = ResShopInappBuyConsume.ResultCode.RET_SUCCESS;
                                break;
                            case 1:
                                tmp0 = ResShopInappBuyConsume.ResultCode.RET_FAIL_NOT_OWNED_ITEM;
                                break;
                            case 2:
                                tmp0 = ResShopInappBuyConsume.ResultCode.RET_FAIL_NOT_VERIFIED;
                                break;
                            case 3:
                                tmp0 = ResShopInappBuyConsume.ResultCode.RET_FAIL_NOT_CONSUMED;
                                break;
                            case 4:
                                tmp0 = ResShopInappBuyConsume.ResultCode.RET_FAIL;
                                break;
                            default:
                                // A number outside 0–4 throws, which fails the whole message read
                                // rather than storing an unrecognised code.
                                source.ThrowEnumException(typeof(dralelor.ResShopInappBuyConsume.ResultCode), enumValue);
                                break;
                        }
                        // A repeated field 1 simply overwrites result, so the last occurrence
                        // wins.
                        obj.result = tmp1 = ((dralelor.ResShopInappBuyConsume.ResultCode)(tmp0));
                        continue;
                    default:
                        // The object must exist before unknown data can be attached to it, hence
                        // the same lazy creation as the known field.
                        if ((obj == null)) {
                            ProtoReader.NoteObject(obj = new dralelor.ResShopInappBuyConsume(), source);
                        }
                        // Any field number other than 1 is kept as extension data on obj instead
                        // of being skipped. This is what the writer's AppendExtensionData replays.
                        source.AppendExtensionData(obj);
                        continue;
                }
            }
            // An empty message, with no fields at all, still yields a new default instance, so
            // callers never receive null from this method.
            if ((obj == null)) {
                ProtoReader.NoteObject(obj = new dralelor.ResShopInappBuyConsume(), source);
            }
            // When a non-null obj was passed in, the same instance is returned with the decoded
            // fields merged onto it.
            return obj;
        }
        
        /// <remarks>Writes dralelor.ResShopInappBuyConsume.ResultCode to the stream.</remarks>
        private static void Write(dralelor.ResShopInappBuyConsume.ResultCode obj, ProtoWriter dest) {
            // Encodes a bare ResultCode as if it were field 1 of a message: header first, then the
            // mapped integer.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            // Same mapping as the message writer above, so both paths agree on the wire values
            // 0–4.
            switch (obj) {
                case ResShopInappBuyConsume.ResultCode.RET_SUCCESS:
                    ProtoWriter.WriteInt32(0, dest);
                    break;
                case ResShopInappBuyConsume.ResultCode.RET_FAIL_NOT_OWNED_ITEM:
                    ProtoWriter.WriteInt32(1, dest);
                    break;
                case ResShopInappBuyConsume.ResultCode.RET_FAIL_NOT_VERIFIED:
                    ProtoWriter.WriteInt32(2, dest);
                    break;
                case ResShopInappBuyConsume.ResultCode.RET_FAIL_NOT_CONSUMED:
                    ProtoWriter.WriteInt32(3, dest);
                    break;
                case ResShopInappBuyConsume.ResultCode.RET_FAIL:
                    ProtoWriter.WriteInt32(4, dest);
                    break;
                default:
                    // Unlisted enum values throw after the field 1 header has been emitted.
                    ProtoWriter.ThrowEnumException(dest, obj);
                    break;
            }
        }
        
        /// <remarks>Reads dralelor.ResShopInappBuyConsume.ResultCode from the stream.</remarks>
        private static dralelor.ResShopInappBuyConsume.ResultCode Read(dralelor.ResShopInappBuyConsume.ResultCode obj, ProtoReader source) {
            // Starts from the enum default and is overwritten by the matching case. In the default
            // branch the throw prevents this value from being returned.
            dralelor.ResShopInappBuyConsume.ResultCode tmp0 = default(dralelor.ResShopInappBuyConsume.ResultCode);
            // Reads only the value. The reader must already be positioned past the field header.
            int enumValue = source.ReadInt32();
            // For example, wire value 4 returns RET_FAIL, and 5 or a negative number throws.
            switch (enumValue) {
                case 0:
                    tmp0 = ResShopInappBuyConsume.ResultCode.RET_SUCCESS;
                    break;
                case 1:
                    tmp0 = ResShopInappBuyConsume.ResultCode.RET_FAIL_NOT_OWNED_ITEM;
                    break;
                case 2:
                    tmp0 = ResShopInappBuyConsume.ResultCode.RET_FAIL_NOT_VERIFIED;
                    break;
                case 3:
                    tmp0 = ResShopInappBuyConsume.ResultCode.RET_FAIL_NOT_CONSUMED;
                    break;
                case 4:
                    tmp0 = ResShopInappBuyConsume.ResultCode.RET_FAIL;
                    break;
                default:
                    source.ThrowEnumException(typeof(dralelor.ResShopInappBuyConsume.ResultCode), enumValue);
                    break;
            }
            return ((dralelor.ResShopInappBuyConsume.ResultCode)(tmp0));
        }
        
        /// <remarks>Writes dralelor.ResShopInappBuyKey to the stream.</remarks>
        private static void Write(dralelor.ResShopInappBuyKey obj, ProtoWriter dest) {
            // Same exact-type guard as the other writers: subclasses of ResShopInappBuyKey are
            // rejected before writing.
            if ((object.ReferenceEquals(obj.GetType(), typeof(dralelor.ResShopInappBuyKey)) == false)) {
                TypeModel.ThrowUnexpectedSubtype(typeof(dralelor.ResShopInappBuyKey), obj.GetType());
            }
            // Field 1 is always written. Its wire values run 0–4 for RET_SUCCESS through RET_FAIL.
            dralelor.ResShopInappBuyKey.ResultCode tmp = obj.result;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            // For example, RET_FAIL_NOT_EXIST_PRODUCT is written as 2.
            switch (tmp) {
                case ResShopInappBuyKey.ResultCode.RET_SUCCESS:
                    ProtoWriter.WriteInt32(0, dest);
                    break;
                case ResShopInappBuyKey.ResultCode.RET_FAIL_EXIST_KEY:
                    ProtoWriter.WriteInt32(1, dest);
                    break;
                case ResShopInappBuyKey.ResultCode.RET_FAIL_NOT_EXIST_PRODUCT:
                    ProtoWriter.WriteInt32(2, dest);
                    break;
                case ResShopInappBuyKey.ResultCode.RET_FAIL_NOT_ENOUGH_MONEY:
                    ProtoWriter.WriteInt32(3, dest);
                    break;
                case ResShopInappBuyKey.ResultCode.RET_FAIL:
                    ProtoWriter.WriteInt32(4, dest);
                    break;
                default:
                    // Thrown for any ResultCode value outside the table. The field 1 header has
                    // already been written by then.
                    ProtoWriter.ThrowEnumException(dest, tmp);
                    break;
            }
            // provider_type is field 2 and is also written unconditionally. Its table starts at 1,
            // not 0.
            dralelor.eProviderType tmp0 = obj.provider_type;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            // Wire numbers run 1–11 in declaration order. For example, RET_FAIL_MAINTENANCE
            // becomes 3 and RET_FAIL becomes 11. No member maps to 0.
            switch (tmp0) {
                case eProviderType.RET_SUCCESS:
                    ProtoWriter.WriteInt32(1, dest);
                    break;
                case eProviderType.RET_FAIL_WRONG_CLIENT_TIME:
                    ProtoWriter.WriteInt32(2, dest);
                    break;
                case eProviderType.RET_FAIL_MAINTENANCE:
                    ProtoWriter.WriteInt32(3, dest);
                    break;
                case eProviderType.RET_FAIL_BAND:
                    ProtoWriter.WriteInt32(4, dest);
                    break;
                case eProviderType.RET_FAIL_NOT_EXIST_ACCOUNT:
                    ProtoWriter.WriteInt32(5, dest);
                    break;
                case eProviderType.RET_FAIL_RENEW_ACCESS_TOKEN:
                    ProtoWriter.WriteInt32(6, dest);
                    break;
                case eProviderType.RET_FAIL_INVALID_GAMECODE:
                    ProtoWriter.WriteInt32(7, dest);
                    break;
                case eProviderType.RET_FAIL_DELETED_ACCOUNT:
                    ProtoWriter.WriteInt32(8, dest);
                    break;
                case eProviderType.RET_FAIL_OUT_OF_RANGE_REQUEST_ID:
                    ProtoWriter.WriteInt32(9, dest);
                    break;
                case eProviderType.RET_FAIL_SAME_REQUEST_ID:
                    ProtoWriter.WriteInt32(10, dest);
                    break;
                case eProviderType.RET_FAIL:
                    ProtoWriter.WriteInt32(11, dest);
                    break;
                default:
                    // Any eProviderType value not in the eleven cases throws here, after the field
                    // 2 header is out.
                    ProtoWriter.ThrowEnumException(dest, tmp0);
                    break;
            }
            // Field 3 is omitted entirely when product_id is null. An empty string is still
            // written, as a zero-length value.
            if ((obj.product_id != null)) {
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                // WriteString writes the string length-delimited, which matches WireType.String in
                // the header.
                ProtoWriter.WriteString(obj.product_id, dest);
            }
            // Same null rule for key on field 4: null means absent on the wire, not an empty
            // value.
            if ((obj.key != null)) {
                ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                ProtoWriter.WriteString(obj.key, dest);
            }
            // Unknown fields captured on read are appended after the four known fields.
            ProtoWriter.AppendExtensionData(obj, dest);
        }
        
        /// <remarks>Reads dralelor.ResShopInappBuyKey from the stream.</remarks>
        private static dralelor.ResShopInappBuyKey Read(dralelor.ResShopInappBuyKey obj, ProtoReader source) {
            // Loop variable for field numbers. The loop ends when ReadFieldHeader yields 0.
            int num;
            dralelor.ResShopInappBuyKey.ResultCode tmp1 = default(dralelor.ResShopInappBuyKey.ResultCode);
            dralelor.eProviderType tmp3 = default(dralelor.eProviderType);
            while ((num = source.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1:
                        // Lazy creation on the first field seen, repeated in every case so that
                        // whichever field comes first creates obj.
                        if ((obj == null)) {
                            ProtoReader.NoteObject(obj = new dralelor.ResShopInappBuyKey(), source);
                        }
                        dralelor.ResShopInappBuyKey.ResultCode tmp0 = default(dralelor.ResShopInappBuyKey.ResultCode);
                        int enumValue = source.ReadInt32();
                        // Decodes field 1 with the same 0–4 table the writer uses.
                        switch (enumValue) {
                            case 0:
                                tmp0 = ResShopInappBuyKey.ResultCode.RET_SUCCESS;
                                break;
                            case 1:
                                tmp0 = ResShopInappBuyKey.ResultCode.RET_FAIL_EXIST_KEY;
                                break;
                            case 2:
                                tmp0 = ResShopInappBuyKey.ResultCode.RET_FAIL_NOT_EXIST_PRODUCT;
                                break;
                            case 3:
                                tmp0 = ResShopInappBuyKey.ResultCode.RET_FAIL_NOT_ENOUGH_MONEY;
                                break;
                            case 4:
                                tmp0 = ResShopInappBuyKey.ResultCode.RET_FAIL;
                                break;
                            default:
                                // Values outside 0–4 abort the read with an enum exception.
                                source.ThrowEnumException(typeof(dralelor.ResShopInappBuyKey.ResultCode), enumValue);
                                break;
                        }
                        // A later field 1 replaces an earlier one.
                        obj.result = tmp1 = ((dralelor.ResShopInappBuyKey.ResultCode)(tmp0));
                        continue;
                    // Field 2 holds provider_type, decoded with the 1–11 table.
                    case 2:
                        if ((obj == null)) {
                            ProtoReader.NoteObject(obj = new dralelor.ResShopInappBuyKey(), source);
                        }
                        dralelor.eProviderType tmp2 = default(dralelor.eProviderType);
                        int enumValue0 = source.ReadInt32();
                        // Wire value 0 has no case here, so a field 2 carrying 0 throws. For
                        // example, 6 becomes RET_FAIL_RENEW_ACCESS_TOKEN.
                        switch (enumValue0) {
                            case 1:
                                tmp2 = eProviderType.RET_SUCCESS;
                                break;
                            case 2:
                                tmp2 = eProviderType.RET_FAIL_WRONG_CLIENT_TIME;
                                break;
                            case 3:
                                tmp2 = eProviderType.RET_FAIL_MAINTENANCE;
                                break;
                            case 4:
                                tmp2 = eProviderType.RET_FAIL_BAND;
                                break;
                            case 5:
                                tmp2 = eProviderType.RET_FAIL_NOT_EXIST_ACCOUNT;
                                break;
                            case 6:
                                tmp2 = eProviderType.RET_FAIL_RENEW_ACCESS_TOKEN;
                                break;
                            case 7:
                                tmp2 = eProviderType.RET_FAIL_INVALID_GAMECODE;
                                break;
                            case 8:
                                tmp2 = eProviderType.RET_FAIL_DELETED_ACCOUNT;
                                break;
                            case 9:
                                tmp2 = eProviderType.RET_FAIL_OUT_OF_RANGE_REQUEST_ID;
                                break;
                            case 10:
                                tmp2 = eProviderType.RET_FAIL_SAME_REQUEST_ID;
                                break;
                            case 11:
                                tmp2 = eProviderType.RET_FAIL;
                                break;
                            default:
                                // Reached for 0, for numbers above 11 and for negatives.
                                source.ThrowEnumException(typeof(dralelor.eProviderType), enumValue0);
                                break;
                        }
                        // Last occurrence of field 2 wins.
                        obj.provider_type = tmp3 = ((dralelor.eProviderType)(tmp2));
                        continue;
                    case 3:
                        if ((obj == null)) {
                            ProtoReader.NoteObject(obj = new dralelor.ResShopInappBuyKey(), source);
                        }
                        {
                            // Reads the length-delimited UTF-8 text of field 3.
                            string s = source.ReadString();
                            // Only a non-null result is assigned, so an absent read leaves any
                            // existing product_id untouched.
                            if ((s != null)) {
                                obj.product_id = s;
                            }
                        }
                        continue;
                    case 4:
                        if ((obj == null)) {
                            ProtoReader.NoteObject(obj = new dralelor.ResShopInappBuyKey(), source);
                        }
                        {
                            // Field 4 is decoded exactly like field 3, into key.
                            string s = source.ReadString();
                            if ((s != null)) {
                                obj.key = s;
                            }
                        }
                        continue;
                    default:
                        if ((obj == null)) {
                            ProtoReader.NoteObject(obj = new dralelor.ResShopInappBuyKey(), source);
                        }
                        // Unrecognised field numbers are preserved as extension data on obj.
                        source.AppendExtensionData(obj);
                        continue;
                }
            }
            // With no fields in the stream, an empty ResShopInappBuyKey is still returned rather
            // than null.
            if ((obj == null)) {
                ProtoReader.NoteObject(obj = new dralelor.ResShopInappBuyKey(), source);
            }
            return obj;
        }
        
        /// <remarks>Writes dralelor.ResShopInappBuyKey.ResultCode to the stream.</remarks>
        private static void Write(dralelor.ResShopInappBuyKey.ResultCode obj, ProtoWriter dest) {
            // Standalone writer for ResShopInappBuyKey.ResultCode. It emits a field 1 header and
            // then the mapped value.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            // Same mapping as inside the message writer: RET_SUCCESS is 0 and RET_FAIL is 4.
            switch (obj) {
                case ResShopInappBuyKey.ResultCode.RET_SUCCESS:
                    ProtoWriter.WriteInt32(0, dest);
                    break;
                case ResShopInappBuyKey.ResultCode.RET_FAIL_EXIST_KEY:
                    ProtoWriter.WriteInt32(1, dest);
                    break;
                case ResShopInappBuyKey.ResultCode.RET_FAIL_NOT_EXIST_PRODUCT:
                    ProtoWriter.WriteInt32(2, dest);
                    break;
                case ResShopInappBuyKey.ResultCode.RET_FAIL_NOT_ENOUGH_MONEY:
                    ProtoWriter.WriteInt32(3, dest);
                    break;
                case ResShopInappBuyKey.ResultCode.RET_FAIL:
                    ProtoWriter.WriteInt32(4, dest);
                    break;
                default:
                    // Values outside the five members throw after the header is written.
                    ProtoWriter.ThrowEnumException(dest, obj);
                    break;
            }
        }
        
        /// <remarks>Reads dralelor.ResShopInappBuyKey.ResultCode from the stream.</remarks>
        private static dralelor.ResShopInappBuyKey.ResultCode Read(dralelor.ResShopInappBuyKey.ResultCode obj, ProtoReader source) {
            dralelor.ResShopInappBuyKey.ResultCode tmp0 = default(dralelor.ResShopInappBuyKey.ResultCode);
            // Reads the raw int32. The caller must already have consumed the field header.
            int enumValue = source.ReadInt32();
            // For example, 1 returns RET_FAIL_EXIST_KEY, and anything outside 0–4 throws.
            switch (enumValue) {
                case 0:
                    tmp0 = ResShopInappBuyKey.ResultCode.RET_SUCCESS;
                    break;
                case 1:
                    tmp0 = ResShopInappBuyKey.ResultCode.RET_FAIL_EXIST_KEY;
                    break;
                case 2:
                    tmp0 = ResShopInappBuyKey.ResultCode.RET_FAIL_NOT_EXIST_PRODUCT;
                    break;
                case 3:
                    tmp0 = ResShopInappBuyKey.ResultCode.RET_FAIL_NOT_ENOUGH_MONEY;
                    break;
                case 4:
                    tmp0 = ResShopInappBuyKey.ResultCode.RET_FAIL;
                    break;
                default:
                    source.ThrowEnumException(typeof(dralelor.ResShopInappBuyKey.ResultCode), enumValue);
                    break;
            }
            return ((dralelor.ResShopInappBuyKey.ResultCode)(tmp0));
        }
        
        /// <remarks>Writes dralelor.ResShopList to the stream.</remarks>
        private static void Write(dralelor.ResShopList obj, ProtoWriter dest) {
            // Only exact ResShopList instances are written. Derived types throw before output
            // starts.
            if ((object.ReferenceEquals(obj.GetType(), typeof(dralelor.ResShopList)) == false)) {
                TypeModel.ThrowUnexpectedSubtype(typeof(dralelor.ResShopList), obj.GetType());
            }
            // result goes out as field 1 every time. Its wire values are 0–2.
            dralelor.ResShopList.ResultCode tmp = obj.result;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            // For example, RET_FAIL_NO_ITEM is written as 1 and RET_FAIL as 2.
            switch (tmp) {
                case ResShopList.ResultCode.RET_SUCCESS:
                    ProtoWriter.WriteInt32(0, dest);
                    break;
                case ResShopList.ResultCode.RET_FAIL_NO_ITEM:
                    ProtoWriter.WriteInt32(1, dest);
                    break;
                case ResShopList.ResultCode.RET_FAIL:
                    ProtoWriter.WriteInt32(2, dest);
                    break;
                default:
                    // Any value outside the three members throws after the field 1 header.
                    ProtoWriter.ThrowEnumException(dest, tmp);
                    break;
            }
            // A null item_code list writes nothing for field 2, and so does an empty list. The two
            // are indistinguishable on the wire.
            if ((obj.item_code != null)) {
                System.Collections.Generic.List<int> list = obj.item_code;
                // Each code is written as its own field 2 entry (unpacked form). For example, [7,
                // 9] produces two headers, each followed by one varint.
                foreach (int code in list) {
                    // The header is repeated per element, not once for the list, so the list is
                    // never packed on write.
                    ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(code, dest);
                }
            }
            // Extension data from a previous read follows the list.
            ProtoWriter.AppendExtensionData(obj, dest);
        }
        
        /// <remarks>Reads dralelor.ResShopList from the stream.</remarks>
        private static dralelor.ResShopList Read(dralelor.ResShopList obj, ProtoReader source) {
            int num;
            dralelor.ResShopList.ResultCode tmp1 = default(dralelor.ResShopList.ResultCode);
            // One iteration per field header. 0 means the end of the message.
            while ((num = source.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1:
                        if ((obj == null)) {
                            ProtoReader.NoteObject(obj = new dralelor.ResShopList(), source);
                        }
                        dralelor.ResShopList.ResultCode tmp0 = default(dralelor.ResShopList.ResultCode);
                        int enumValue = source.ReadInt32();
                        // Decodes result with the 0–2 table. For example, 0 becomes RET_SUCCESS.
                        switch (enumValue) {
                            case 0:
                                tmp0 = ResShopList.ResultCode.RET_SUCCESS;
                                break;
                            case 1:
                                tmp0 = ResShopList.ResultCode.RET_FAIL_NO_ITEM;
                                break;
                            case 2:
                                tmp0 = ResShopList.ResultCode.RET_FAIL;
                                break;
                            default:
                                // Numbers outside 0–2 throw.
                                source.ThrowEnumException(typeof(dralelor.ResShopList.ResultCode), enumValue);
                                break;
                        }
                        // A repeated field 1 overwrites result.
                        obj.result = tmp1 = ((dralelor.ResShopList.ResultCode)(tmp0));
                        continue;
                    // Field 2 may arrive packed or unpacked. Both forms are handled below.
                    case 2:
                        if ((obj == null)) {
                            ProtoReader.NoteObject(obj = new dralelor.ResShopList(), source);
                        }
                        {
                            // When item_code already holds a list, decoded codes are appended to
                            // it rather than replacing its contents.
                            System.Collections.Generic.List<int> list = obj.item_code;
                            if ((list == null)) {
                                list = new System.Collections.Generic.List<int>();
                            }
                            // A non-String wire type means unpacked: one varint per header.
                            if ((source.WireType != WireType.String)) {
                                // Remembers the current field number so that TryReadFieldHeader
                                // can keep consuming consecutive headers with that same number.
                                int num0 = source.FieldNumber;
                                // Reads one value per header. The do-while runs at least once
                                // because a field 2 header was just read, and it stops at the
                                // first header with a different number, which the outer loop then
                                // handles.
                                do {
                                    list.Add(source.ReadInt32());
                                } while (source.TryReadFieldHeader(num0));
                            } else {
                                // String wire type means packed: one length-delimited block of
                                // back-to-back varints. StartSubItem limits reading to that block.
                                SubItemToken token = ProtoReader.StartSubItem(source);
                                // HasSubValue is true while bytes remain inside the packed block.
                                // For example, a block holding 7 and 9 adds both codes.
                                while (ProtoReader.HasSubValue(WireType.Variant, source)) {
                                    list.Add(source.ReadInt32());
                                }
                                // EndSubItem must pair with StartSubItem to restore the outer
                                // reader position.
                                ProtoReader.EndSubItem(token, source);
                            }
                        }
                        continue;
                    default:
                        // Unknown fields need obj to exist before they can be stored as extension
                        // data.
                        if ((obj == null)) {
                            ProtoReader.NoteObject(obj = new dralelor.ResShopList(), source);
                        }
                        source.AppendExtensionData(obj);
                        continue;
                }
            }
            // An empty stream still produces a new ResShopList instead of null.
            if ((obj == null)) {
                ProtoReader.NoteObject(obj = new dralelor.ResShopList(), source);
            }
            return obj;
        }
        
        /// <remarks>Writes dralelor.ResShopList.ResultCode to the stream.</remarks>
        private static void Write(dralelor.ResShopList.ResultCode obj, ProtoWriter dest) {
            // Standalone ResShopList.ResultCode writer: field 1 header, then wire value 0, 1 or 2.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            switch (obj) {
                case ResShopList.ResultCode.RET_SUCCESS:
                    ProtoWriter.WriteInt32(0, dest);
                    break;
                case ResShopList.ResultCode.RET_FAIL_NO_ITEM:
                    ProtoWriter.WriteInt32(1, dest);
                    break;
                case ResShopList.ResultCode.RET_FAIL:
                    ProtoWriter.WriteInt32(2, dest);
                    break;
                default:
                    // Values outside the table throw after the header is written.
                    ProtoWriter.ThrowEnumException(dest, obj);
                    break;
            }
        }
        
        /// <remarks>Reads dralelor.ResShopList.ResultCode from the stream.</remarks>
        private static dralelor.ResShopList.ResultCode Read(dralelor.ResShopList.ResultCode obj, ProtoReader source) {
            dralelor.ResShopList.ResultCode tmp0 = default(dralelor.ResShopList.ResultCode);
            // Reads just the value. The header must already have been consumed.
            int enumValue = source.ReadInt32();
            // For example, 2 returns RET_FAIL, and 3 throws.
            switch (enumValue) {
                case 0:
                    tmp0 = ResShopList.ResultCode.RET_SUCCESS;
                    break;
                case 1:
                    tmp0 = ResShopList.ResultCode.RET_FAIL_NO_ITEM;
                    break;
                case 2:
                    tmp0 = ResShopList.ResultCode.RET_FAIL;
                    break;
                default:
                    source.ThrowEnumException(typeof(dralelor.ResShopList.ResultCode), enumValue);
                    break;
            }
            return ((dralelor.ResShopList.ResultCode)(tmp0));
        }
        
        /// <remarks>Writes dralelor.ResShopSell to the stream.</remarks>
        private static void Write(dralelor.ResShopSell obj, ProtoWriter dest) {
            // Derived ResShopSell types are refused before any output.
            if ((object.ReferenceEquals(obj.GetType(), typeof(dralelor.ResShopSell)) == false)) {
                TypeModel.ThrowUnexpectedSubtype(typeof(dralelor.ResShopSell), obj.GetType());
            }
            // result is field 1 and is always written. Its wire values are 0–5.
            dralelor.ResShopSell.ResultCode tmp = obj.result;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            // For example, RET_FAIL_NOT_ENOUGH_ITEM is written as 4 and RET_FAIL as 5.
            switch (tmp) {
                case ResShopSell.ResultCode.RET_SUCCESS:
                    ProtoWriter.WriteInt32(0, dest);
                    break;
                case ResShopSell.ResultCode.RET_FAIL_NOT_EXIST_ITEM:
                    ProtoWriter.WriteInt32(1, dest);
                    break;
                case ResShopSell.ResultCode.RET_FAIL_NOT_EXIST_USERGOLD:
                    ProtoWriter.WriteInt32(2, dest);
                    break;
                case ResShopSell.ResultCode.RET_FAIL_NOT_EXIST_USERDATA:
                    ProtoWriter.WriteInt32(3, dest);
                    break;
                case ResShopSell.ResultCode.RET_FAIL_NOT_ENOUGH_ITEM:
                    ProtoWriter.WriteInt32(4, dest);
                    break;
                case ResShopSell.ResultCode.RET_FAIL:
                    ProtoWriter.WriteInt32(5, dest);
                    break;
                default:
                    // Any other value throws after the field 1 header.
                    ProtoWriter.ThrowEnumException(dest, tmp);
                    break;
            }
            // gain_gold is field 2 and is written even when 0. Under protobuf varint encoding a
            // negative int32 takes ten bytes.
            int num = obj.gain_gold;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
            // current_gold is field 3 and is likewise written unconditionally.
            int num0 = obj.current_gold;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num0, dest);
            // A null item list writes nothing for field 4. Otherwise each entry becomes its own
            // length-delimited sub-message.
            if ((obj.item != null)) {
                System.Collections.Generic.List<dralelor.Item> list = obj.item;
                // The list is unpacked, so each Item gets its own field 4 header.
                foreach (dralelor.Item entry in list) {
                    ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                    // StartSubItem reserves a length prefix for the entry. EndSubItem below fills
                    // it in once the entry's bytes are known, so the two calls must stay paired
                    // around the Write.
                    SubItemToken token = ProtoWriter.StartSubItem(entry, dest);
                    // Dispatches to the Item overload of Write, which encodes the entry's own
                    // fields inside the sub-message.
                    Write(entry, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
            // Extension data is written last, after the repeated items.
            ProtoWriter.AppendExtensionData(obj, dest);
        }
        
        /// <remarks>Reads dralelor.ResShopSell from the stream.</remarks>
        private static dralelor.ResShopSell Read(dralelor.ResShopSell obj, ProtoReader source) {
            int num;
            dralelor.ResShopSell.ResultCode tmp1 = default(dralelor.ResShopSell.ResultCode);
            // Processes one field per iteration until ReadFieldHeader returns 0.
            while ((num = source.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1:
                        if ((obj == null)) {
                            ProtoReader.NoteObject(obj = new dralelor.ResShopSell(), source);
                        }
                        dralelor.ResShopSell.ResultCode tmp0 = default(dralelor.ResShopSell.ResultCode);
                        int enumValue = source.ReadInt32();
                        // Decodes result with the 0–5 table. For example, 3 becomes
                        // RET_FAIL_NOT_EXIST_USERDATA.
                        switch (enumValue) {
                            case 0:
                                tmp0 = ResShopSell.ResultCode.RET_SUCCESS;
                                break;
                            case 1:
                                tmp0 = ResShopSell.ResultCode.RET_FAIL_NOT_EXIST_ITEM;
                                break;
                            case 2:
                                tmp0 = ResShopSell.ResultCode.RET_FAIL_NOT_EXIST_USERGOLD;
                                break;
                            case 3:
                                tmp0 = ResShopSell.ResultCode.RET_FAIL_NOT_EXIST_USERDATA;
                                break;
                            case 4:
                                tmp0 = ResShopSell.ResultCode.RET_FAIL_NOT_ENOUGH_ITEM;
                                break;
                            case 5:
                                tmp0 = ResShopSell.ResultCode.RET_FAIL;
                                break;
                            default:
                                // Numbers outside 0–5 throw and abort the whole read.
                                source.ThrowEnumException(typeof(dralelor.ResShopSell.ResultCode), enumValue);
                                break;
                        }
                        // The last field 1 seen determines result.
                        obj.result = tmp1 = ((dralelor.ResShopSell.ResultCode)(tmp0));
                        continue;
                    case 2:
                        if ((obj == null)) {
                            ProtoReader.NoteObject(obj = new dralelor.ResShopSell(), source);
                        }
                        // Field 2 is read as a plain int32 into gain_gold. A repeat overwrites it.
                        int tmp2 = source.ReadInt32();
                        obj.gain_gold = tmp2;
                        continue;
                    case 3:
                        if ((obj == null)) {
                            ProtoReader.NoteObject(obj = new dralelor.ResShopSell(), source);
                        }
                        // Field 3 is read into current_gold the same way.
                        int tmp3 = source.ReadInt32();
                        obj.current_gold = tmp3;
                        continue;
                    // Field 4 is the repeated Item list, each entry a length-delimited
                    // sub-message.
                    case 4:
                        if ((obj == null)) {
                            ProtoReader.NoteObject(obj = new dralelor.ResShopSell(), source);
                        }
                        {
                            // When obj.item is already non-null, decoded items are appended to
                            // that list.
                            System.Collections.Generic.List<dralelor.Item> list = obj.item;
                            if ((list == null)) {
                                list = new System.Collections.Generic.List<dralelor.Item>();
                            }
                            // Field number kept so that consecutive field 4 entries are consumed
                            // in one pass.
                            int num0 = source.FieldNumber;
                            do {
                                // Restricts the reader to one entry's bytes. The Item overload of
                                // Read then stops at that entry's end.
                                SubItemToken token = ProtoReader.StartSubItem(source);
                                // Passing default (null) makes the Item reader create a fresh
                                // instance for each entry.
                                dralelor.Item item = Read(default(dralelor.Item), source);
                                // EndSubItem returns the reader to the outer message after each
                                // entry and must follow every StartSubItem.
                                ProtoReader.EndSubItem(token, source);
                                // Entries are appended in wire order, so list order matches the
                                // order in which they were written.
                                list.Add(item);
                            } while (source.TryReadFieldHeader(num0));
                        }
                        continue;
                    default:
                        // Unknown field numbers are attached to obj as extension data.
                        if ((obj == null)) {
                            ProtoReader.NoteObject(obj = new dralelor.ResShopSell(), source);
                        }
                        source.AppendExtensionData(obj);
                        continue;
                }
            }
            // With no fields present, a new ResShopSell is returned rather than null.
            if ((obj == null)) {
                ProtoReader.NoteObject(obj = new dralelor.ResShopSell(), source);
            }
            // Returns the instance passed in, if any, with the decoded fields merged onto it.
            return obj;
        }
        
        /// <remarks>Writes dralelor.ResShopSell.ResultCode to the stream.</remarks>
        private static void Write(dralelor.ResShopSell.ResultCode obj, ProtoWriter dest) {
            // Standalone ResShopSell.ResultCode writer: field 1 header followed by wire value 0–5.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            // Same mapping as in the message writer. For example, RET_FAIL_NOT_EXIST_USERGOLD is
            // 2.
            switch (obj) {
                case ResShopSell.ResultCode.RET_SUCCESS:
                    ProtoWriter.WriteInt32(0, dest);
                    break;
                case ResShopSell.ResultCode.RET_FAIL_NOT_EXIST_ITEM:
                    ProtoWriter.WriteInt32(1, dest);
                    break;
                case ResShopSell.ResultCode.RET_FAIL_NOT_EXIST_USERGOLD:
                    ProtoWriter.WriteInt32(2, dest);
                    break;
                case ResShopSell.ResultCode.RET_FAIL_NOT_EXIST_USERDATA:
                    ProtoWriter.WriteInt32(3, dest);
                    break;
                case ResShopSell.ResultCode.RET_FAIL_NOT_ENOUGH_ITEM:
                    ProtoWriter.WriteInt32(4, dest);
                    break;
                case ResShopSell.ResultCode.RET_FAIL:
                    ProtoWriter.WriteInt32(5, dest);
                    break;
                default:
                    // Unlisted values throw after the header has been emitted.
                    ProtoWriter.ThrowEnumException(dest, obj);
                    break;
            }
        }
        
        /// <remarks>Reads dralelor.ResShopSell.ResultCode from the stream.</remarks>
        private static dralelor.ResShopSell.ResultCode Read(dralelor.ResShopSell.ResultCode obj, ProtoReader source) {
            dralelor.ResShopSell.ResultCode tmp0 = default(dralelor.ResShopSell.ResultCode);
            // Reads only the int32 value. The field header is the caller's responsibility.
            int enumValue = source.ReadInt32();
            // For example, 5 returns RET_FAIL, and 6 or any negative value throws.
            switch (enumValue) {
                case 0:
                    tmp0 = ResShopSell.ResultCode.RET_SUCCESS;
                    break;
                case 1:
                    tmp0 = ResShopSell.ResultCode.RET_FAIL_NOT_EXIST_ITEM;
                    break;
                case 2:
                    tmp0 = ResShopSell.ResultCode.RET_FAIL_NOT_EXIST_USERGOLD;
                    break;
                case 3:
                    tmp0 = ResShopSell.ResultCode.RET_FAIL_NOT_EXIST_USERDATA;
                    break;
                case 4:
                    tmp0 = ResShopSell.ResultCode.RET_FAIL_NOT_ENOUGH_ITEM;
                    break;
                case 5:
                    tmp0 = ResShopSell.ResultCode.RET_FAIL;
                    break;
                default:
                    source.ThrowEnumException(typeof(dralelor.ResShopSell.ResultCode), enumValue);
                    break;
            }
            return ((dralelor.ResShopSell.ResultCode)(tmp0));
        }
    }
