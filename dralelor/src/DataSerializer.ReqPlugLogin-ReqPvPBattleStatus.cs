/*
 * Converts a group of request messages to and from the protocol-buffers wire format through direct
 * protobuf-net writer and reader calls, with a Write and a Read overload for each message type
 * handled here. Each Write checks the exact runtime type and emits the known fields in ascending
 * field-number order. It then re-emits any unknown fields kept on the object. Each Read loops over
 * field headers until the current message or sub-message ends and dispatches on the field number.
 * Nested messages are passed to the overloads for their own types, wrapped in
 * StartSubItem/EndSubItem pairs. Read builds its target only when needed and merges into a target
 * passed in, so the overloads chain for nested and repeated fields.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;
public sealed partial class DataSerializer : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Writes fields 1 through 9 in order and then any retained unknown fields. Strings and nested
    /// messages are left out when null, while the int and both enums are always written. The caller
    /// must already have opened the enclosing message or sub-item on the writer.
    /// </summary>
    private static void Write(dralelor.ReqPlugLogin obj, ProtoBuf.ProtoWriter writer) {
        // Only the exact type is accepted, so an instance of a derived class throws here instead
        // of being written with only the base fields. Any new subclass needs its own serializer
        // path.
        if (obj.GetType() != typeof(dralelor.ReqPlugLogin)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dralelor.ReqPlugLogin), obj.GetType());
        }
        // A null string writes neither a header nor a value, so the field is absent on the wire.
        // An empty string is still written as a zero-length field, which lets a reader tell it
        // apart from null.
        string var_id = obj.id;
        if (var_id != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(var_id, writer);
        }
        string var_pw = obj.pw;
        if (var_pw != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(var_pw, writer);
        }
        // Value fields are written even when they hold zero. For example, client_version 0 still
        // produces tag byte 24 ((3 << 3) | 0 for a varint) followed by a single 0 byte, and Read
        // then assigns 0 explicitly.
        int var_client_version = obj.client_version;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(var_client_version, writer);
        dralelor.eUserType var_user_type = obj.user_type;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
        // Each of the five eUserType members has a fixed wire number from 0 to 4, in the order
        // listed. The number comes from this switch, not from the enum's underlying value, so
        // renumbering the C# enum does not change the wire format. Adding a member needs a new
        // case here and in Read.
        switch (var_user_type) {
            case dralelor.eUserType.User:
                ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                break;
            case dralelor.eUserType.Facebook:
                ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                break;
            case dralelor.eUserType.Kakao:
                ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                break;
            case dralelor.eUserType.GooglePlayer:
                ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                break;
            case dralelor.eUserType.OnlyKakao:
                ProtoBuf.ProtoWriter.WriteInt32(4, writer);
                break;
            // The header for field 4 has already been written at this point, so an unlisted enum
            // value throws with the message half-written. The writer's output should be discarded
            // after this exception.
            default:
                ProtoBuf.ProtoWriter.ThrowEnumException(writer, var_user_type);
                break;
        }
        string var_country_code = obj.country_code;
        if (var_country_code != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(var_country_code, writer);
        }
        string var_session_key = obj.session_key;
        if (var_session_key != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(var_session_key, writer);
        }
        dralelor.eUserFirstType var_user_first_type = obj.user_first_type;
        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
        // The four eUserFirstType members map to wire numbers 0 to 3 in the order listed. Any
        // other value throws, just as for user_type.
        switch (var_user_first_type) {
            case dralelor.eUserFirstType.LAST_LOGIN_TYPE:
                ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                break;
            case dralelor.eUserFirstType.WORLD_ID:
                ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                break;
            case dralelor.eUserFirstType.IRODS24:
                ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                break;
            case dralelor.eUserFirstType.NAVER_LINE:
                ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                break;
            default:
                ProtoBuf.ProtoWriter.ThrowEnumException(writer, var_user_first_type);
                break;
        }
        // Nested messages go out as length-delimited fields (wire type String). Their bodies are
        // written by the Write overload for the field's static type.
        dralelor.OnlyKakaoLoginInfo var_only_kakao = obj.only_kakao;
        if (var_only_kakao != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, writer);
            // StartSubItem returns a token that EndSubItem must receive after the nested Write
            // finishes. The pair encloses the nested bytes and handles their length prefix, so the
            // two calls must stay matched and in this order.
            ProtoBuf.SubItemToken var_only_kakao_token = ProtoBuf.ProtoWriter.StartSubItem(var_only_kakao, writer);
            Write(var_only_kakao, writer);
            ProtoBuf.ProtoWriter.EndSubItem(var_only_kakao_token, writer);
        }
        dralelor.OnlyJapanCommSeed var_only_japan_commseed = obj.only_japan_commseed;
        if (var_only_japan_commseed != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken var_only_japan_commseed_token = ProtoBuf.ProtoWriter.StartSubItem(var_only_japan_commseed, writer);
            Write(var_only_japan_commseed, writer);
            ProtoBuf.ProtoWriter.EndSubItem(var_only_japan_commseed_token, writer);
        }
        // Unknown fields that an earlier Read stored on the object are written back after the
        // known ones, so data from newer field numbers survives a read-then-write round trip.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Decodes one ReqPlugLogin from the current message or sub-item. When obj is non-null, fields
    /// found on the wire overwrite its values, and missing fields keep their current values. When
    /// obj is null, a new instance is created. The result is never null.
    /// </summary>
    private static dralelor.ReqPlugLogin Read(dralelor.ReqPlugLogin obj, ProtoBuf.ProtoReader reader) {
        // These locals sit outside the loop and are reassigned before each use. A repeated field 4
        // or 7 therefore simply ends with the last value on the wire.
        dralelor.eUserType var_user_type = default(dralelor.eUserType);
        dralelor.eUserFirstType var_user_first_type = default(dralelor.eUserFirstType);
        int num;
        // ReadFieldHeader returns 0 at the end of the stream or of the enclosing sub-item. That is
        // how the loop knows where a nested message ends without reading into its parent.
        while ((num = reader.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1:
                    // The object is created on the first field that arrives and registered through
                    // NoteObject. The same line is repeated in every case because any field number
                    // can come first.
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new dralelor.ReqPlugLogin(), reader);
                    {
                        string var_id = reader.ReadString();
                        // A null result leaves the current value unchanged, so merging into an
                        // existing object does not clear the field.
                        if (var_id != null) {
                            obj.id = var_id;
                        }
                    }
                    break;
                case 2:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new dralelor.ReqPlugLogin(), reader);
                    {
                        string var_pw = reader.ReadString();
                        if (var_pw != null) {
                            obj.pw = var_pw;
                        }
                    }
                    break;
                case 3:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new dralelor.ReqPlugLogin(), reader);
                    {
                        // ReadInt32 decodes the varint. The value is stored as read, with no range
                        // check.
                        int var_client_version = reader.ReadInt32();
                        obj.client_version = var_client_version;
                    }
                    break;
                case 4:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new dralelor.ReqPlugLogin(), reader);
                    {
                        // The wire number is translated back through the same fixed table used by
                        // Write. For example, wire value 2 yields the third listed eUserType
                        // member.
                        int wireValue = reader.ReadInt32();
                        switch (wireValue) {
                            case 0:
                                var_user_type = dralelor.eUserType.User;
                                break;
                            case 1:
                                var_user_type = dralelor.eUserType.Facebook;
                                break;
                            case 2:
                                var_user_type = dralelor.eUserType.Kakao;
                                break;
                            case 3:
                                var_user_type = dralelor.eUserType.GooglePlayer;
                                break;
                            case 4:
                                var_user_type = dralelor.eUserType.OnlyKakao;
                                break;
                            // A wire number outside 0 to 4 throws instead of storing an undefined
                            // enum value. An older client that gets a newer member fails here.
                            default:
                                reader.ThrowEnumException(typeof(dralelor.eUserType), wireValue);
                                break;
                        }
                        obj.user_type = var_user_type;
                    }
                    break;
                case 5:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new dralelor.ReqPlugLogin(), reader);
                    {
                        string var_country_code = reader.ReadString();
                        if (var_country_code != null) {
                            obj.country_code = var_country_code;
                        }
                    }
                    break;
                case 6:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new dralelor.ReqPlugLogin(), reader);
                    {
                        string var_session_key = reader.ReadString();
                        if (var_session_key != null) {
                            obj.session_key = var_session_key;
                        }
                    }
                    break;
                case 7:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new dralelor.ReqPlugLogin(), reader);
                    {
                        // This is the inverse of the table used for field 7 in Write. Wire values
                        // 0 to 3 are accepted and anything else throws.
                        int wireValue = reader.ReadInt32();
                        switch (wireValue) {
                            case 0:
                                var_user_first_type = dralelor.eUserFirstType.LAST_LOGIN_TYPE;
                                break;
                            case 1:
                                var_user_first_type = dralelor.eUserFirstType.WORLD_ID;
                                break;
                            case 2:
                                var_user_first_type = dralelor.eUserFirstType.IRODS24;
                                break;
                            case 3:
                                var_user_first_type = dralelor.eUserFirstType.NAVER_LINE;
                                break;
                            default:
                                reader.ThrowEnumException(typeof(dralelor.eUserFirstType), wireValue);
                                break;
                        }
                        obj.user_first_type = var_user_first_type;
                    }
                    break;
                case 8:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new dralelor.ReqPlugLogin(), reader);
                    {
                        // The current nested value is passed into Read so that repeated
                        // occurrences of field 8 merge into one object instead of replacing it.
                        // StartSubItem must come before that call to limit reading to the nested
                        // bytes.
                        dralelor.OnlyKakaoLoginInfo var_only_kakao = obj.only_kakao;ProtoBuf.SubItemToken var_only_kakao_token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        dralelor.OnlyKakaoLoginInfo var_only_kakao2 = Read(var_only_kakao, reader);
// Ending the sub-item moves the reader back to the parent message. It has to match the token from
// StartSubItem even when the nested Read consumed no fields.
ProtoBuf.ProtoReader.EndSubItem(var_only_kakao_token, reader);
                        // The nested Read never returns null, so this assignment always happens.
                        // It also sets the field when it started out null.
                        if (var_only_kakao2 != null) {
                            obj.only_kakao = var_only_kakao2;
                        }
                    }
                    break;
                case 9:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new dralelor.ReqPlugLogin(), reader);
                    {
                        dralelor.OnlyJapanCommSeed var_only_japan_commseed = obj.only_japan_commseed;ProtoBuf.SubItemToken var_only_japan_commseed_token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Field 9 uses the same merge pattern as field 8. The existing value is
                        // read into through its own Read overload, inside a sub-item.
                        dralelor.OnlyJapanCommSeed var_only_japan_commseed2 = Read(var_only_japan_commseed, reader);
ProtoBuf.ProtoReader.EndSubItem(var_only_japan_commseed_token, reader);
                        if (var_only_japan_commseed2 != null) {
                            obj.only_japan_commseed = var_only_japan_commseed2;
                        }
                    }
                    break;
                // Unrecognized field numbers are kept as extension data on the object, not
                // dropped, so Write can emit them again later.
                default:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new dralelor.ReqPlugLogin(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        // An empty message, with no fields before the end, still yields a new instance instead of
        // null.
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new dralelor.ReqPlugLogin(), reader);
        return obj;
    }
    /// <summary>
    /// Writes the single int field 1, even when it is 0, and then any retained unknown fields.
    /// </summary>
    private static void Write(dralelor.ReqPostCount obj, ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(dralelor.ReqPostCount)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dralelor.ReqPostCount), obj.GetType());
        }
        // temp is always written as a varint. Tag byte 8 is (1 << 3) | 0.
        int var_temp = obj.temp;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(var_temp, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads field 1 into temp and stores any other field numbers as extension data. The object is
    /// created when the first field arrives, or at the end if none arrive.
    /// </summary>
    private static dralelor.ReqPostCount Read(dralelor.ReqPostCount obj, ProtoBuf.ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new dralelor.ReqPostCount(), reader);
                    {
                        int var_temp = reader.ReadInt32();
                        obj.temp = var_temp;
                    }
                    break;
                default:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new dralelor.ReqPostCount(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new dralelor.ReqPostCount(), reader);
        return obj;
    }
    /// <summary>
    /// Writes post_sn as field 1 (int64) and count as field 2 (int32). Both are always written,
    /// even when zero.
    /// </summary>
    private static void Write(dralelor.ReqPostList obj, ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(dralelor.ReqPostList)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dralelor.ReqPostList), obj.GetType());
        }
        // WriteInt64 encodes the value as a plain varint. Tag byte 8 for field 1 is the same as
        // for int32, because both use varint wire type 0.
        long var_post_sn = obj.post_sn;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt64(var_post_sn, writer);
        int var_count = obj.count;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(var_count, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Mirrors Write. Field 1 is read as int64 and field 2 as int32, and anything else goes to
    /// extension data. A later duplicate of a field overwrites the earlier value.
    /// </summary>
    private static dralelor.ReqPostList Read(dralelor.ReqPostList obj, ProtoBuf.ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new dralelor.ReqPostList(), reader);
                    {
                        long var_post_sn = reader.ReadInt64();
                        obj.post_sn = var_post_sn;
                    }
                    break;
                case 2:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new dralelor.ReqPostList(), reader);
                    {
                        int var_count = reader.ReadInt32();
                        obj.count = var_count;
                    }
                    break;
                default:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new dralelor.ReqPostList(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new dralelor.ReqPostList(), reader);
        return obj;
    }
    /// <summary>
    /// Writes post_sn as field 1 (int64) and job_index as field 2 (int32). Both are always written,
    /// even when zero.
    /// </summary>
    private static void Write(dralelor.ReqPostTake obj, ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(dralelor.ReqPostTake)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dralelor.ReqPostTake), obj.GetType());
        }
        long var_post_sn = obj.post_sn;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt64(var_post_sn, writer);
        int var_job_index = obj.job_index;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(var_job_index, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads post_sn and job_index back, keeping unknown fields as extension data. The result is
    /// never null.
    /// </summary>
    private static dralelor.ReqPostTake Read(dralelor.ReqPostTake obj, ProtoBuf.ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new dralelor.ReqPostTake(), reader);
                    {
                        long var_post_sn = reader.ReadInt64();
                        obj.post_sn = var_post_sn;
                    }
                    break;
                case 2:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new dralelor.ReqPostTake(), reader);
                    {
                        int var_job_index = reader.ReadInt32();
                        obj.job_index = var_job_index;
                    }
                    break;
                default:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new dralelor.ReqPostTake(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new dralelor.ReqPostTake(), reader);
        return obj;
    }
    /// <summary>
    /// Each list element gets its own header for field 1 (unpacked repeated encoding). A null or
    /// empty list writes nothing for field 1, so an empty list and a null list look the same on the
    /// wire.
    /// </summary>
    private static void Write(dralelor.ReqPostTakeGroup obj, ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(dralelor.ReqPostTakeGroup)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dralelor.ReqPostTakeGroup), obj.GetType());
        }
        {
                List<long> var_post_sn = obj.post_sn;
                if (var_post_sn != null) {
                    // Elements are written in list order. For example, a list {5, 7} produces tag
                    // 8, 5, tag 8, 7.
                    foreach (long var_post_sn2 in var_post_sn) {
                        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                        ProtoBuf.ProtoWriter.WriteInt64(var_post_sn2, writer);
                    }
                }
            }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads repeated field 1 into a List&lt;long&gt;, accepting both the unpacked and the packed
    /// encoding. The object is created on the first field, or at the end if none arrive.
    /// </summary>
    private static dralelor.ReqPostTakeGroup Read(dralelor.ReqPostTakeGroup obj, ProtoBuf.ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new dralelor.ReqPostTakeGroup(), reader);
                    {
                        List<long> var_post_sn = obj.post_sn;if (var_post_sn == null) var_post_sn = new List<long>();
                        // Unpacked form: the header already read belongs to the first value.
                        // TryReadFieldHeader then consumes headers only while they carry the same
                        // field number, so a run of consecutive field-1 entries is read in this
                        // one pass.
                        if (reader.WireType != ProtoBuf.WireType.String) { int fieldNumber = reader.FieldNumber; do { var_post_sn.Add(reader.ReadInt64()); } while (reader.TryReadFieldHeader(fieldNumber));}
                        else
                        {
                            // Packed form: field 1 arrives as a single length-delimited block of
                            // back-to-back varints. HasSubValue reads until that block ends, and
                            // EndSubItem returns the reader to the message.
                            ProtoBuf.SubItemToken packedToken = ProtoBuf.ProtoReader.StartSubItem(reader);
                            while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader)) { var_post_sn.Add(reader.ReadInt64()); }
                            ProtoBuf.ProtoReader.EndSubItem(packedToken, reader);
                        }
                    }
                    break;
                default:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new dralelor.ReqPostTakeGroup(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new dralelor.ReqPostTakeGroup(), reader);
        return obj;
    }
    /// <summary>
    /// Writes the single int field 1, even when it is 0, and then any retained unknown fields.
    /// </summary>
    private static void Write(dralelor.ReqPpUp obj, ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(dralelor.ReqPpUp)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dralelor.ReqPpUp), obj.GetType());
        }
        int var_temp = obj.temp;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(var_temp, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads field 1 into temp and keeps other field numbers as extension data. An empty message
    /// returns a new instance.
    /// </summary>
    private static dralelor.ReqPpUp Read(dralelor.ReqPpUp obj, ProtoBuf.ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new dralelor.ReqPpUp(), reader);
                    {
                        int var_temp = reader.ReadInt32();
                        obj.temp = var_temp;
                    }
                    break;
                default:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new dralelor.ReqPpUp(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new dralelor.ReqPpUp(), reader);
        return obj;
    }
    /// <summary>
    /// Writes the single int field 1, even when it is 0, and then any retained unknown fields.
    /// </summary>
    private static void Write(dralelor.ReqPreviousDungeonBattleInfo obj, ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(dralelor.ReqPreviousDungeonBattleInfo)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dralelor.ReqPreviousDungeonBattleInfo), obj.GetType());
        }
        int var_temp = obj.temp;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(var_temp, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads field 1 into temp and keeps other field numbers as extension data. An empty message
    /// returns a new instance.
    /// </summary>
    private static dralelor.ReqPreviousDungeonBattleInfo Read(dralelor.ReqPreviousDungeonBattleInfo obj, ProtoBuf.ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new dralelor.ReqPreviousDungeonBattleInfo(), reader);
                    {
                        int var_temp = reader.ReadInt32();
                        obj.temp = var_temp;
                    }
                    break;
                default:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new dralelor.ReqPreviousDungeonBattleInfo(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new dralelor.ReqPreviousDungeonBattleInfo(), reader);
        return obj;
    }
    /// <summary>
    /// Writes an optional nested message (field 1), four repeated nested-message lists (fields 2 to
    /// 5) and two always-present booleans (fields 6 and 7). Retained unknown fields come last.
    /// </summary>
    private static void Write(dralelor.ReqPvPBattleStatus obj, ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(dralelor.ReqPvPBattleStatus)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dralelor.ReqPvPBattleStatus), obj.GetType());
        }
        // Field 1 is written only when status is non-null. Its body comes from the BattleStatus
        // overload inside a sub-item.
        dralelor.BattleStatus var_status = obj.status;
        if (var_status != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken var_status_token = ProtoBuf.ProtoWriter.StartSubItem(var_status, writer);
            Write(var_status, writer);
            ProtoBuf.ProtoWriter.EndSubItem(var_status_token, writer);
        }
        {
                List<dralelor.BattleStatusHero> var_myHeros = obj.myHeros;
                if (var_myHeros != null) {
                    // Each list element becomes its own field-2 entry, wrapped in its own
                    // sub-item. Null and empty lists write nothing, and list order is kept on the
                    // wire.
                    foreach (dralelor.BattleStatusHero var_myHero in var_myHeros) {
                        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                        ProtoBuf.SubItemToken var_myHero_token = ProtoBuf.ProtoWriter.StartSubItem(var_myHero, writer);
                        Write(var_myHero, writer);
                        ProtoBuf.ProtoWriter.EndSubItem(var_myHero_token, writer);
                    }
                }
            }
        {
                // Fields 3, 4 and 5 follow the same pattern as field 2. Each element is written in
                // turn through the Write overload for its element type.
                List<dralelor.BattleStatusHero> var_vsHeros = obj.vsHeros;
                if (var_vsHeros != null) {
                    foreach (dralelor.BattleStatusHero var_vsHero in var_vsHeros) {
                        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                        ProtoBuf.SubItemToken var_vsHero_token = ProtoBuf.ProtoWriter.StartSubItem(var_vsHero, writer);
                        Write(var_vsHero, writer);
                        ProtoBuf.ProtoWriter.EndSubItem(var_vsHero_token, writer);
                    }
                }
            }
        {
                List<dralelor.UserSkillInfo> var_myUserSkillList = obj.myUserSkillList;
                if (var_myUserSkillList != null) {
                    foreach (dralelor.UserSkillInfo var_myUserSkill in var_myUserSkillList) {
                        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
                        ProtoBuf.SubItemToken var_myUserSkill_token = ProtoBuf.ProtoWriter.StartSubItem(var_myUserSkill, writer);
                        Write(var_myUserSkill, writer);
                        ProtoBuf.ProtoWriter.EndSubItem(var_myUserSkill_token, writer);
                    }
                }
            }
        {
                List<dralelor.UserSkillInfo> var_vsUserSkillList = obj.vsUserSkillList;
                if (var_vsUserSkillList != null) {
                    foreach (dralelor.UserSkillInfo var_vsUserSkill in var_vsUserSkillList) {
                        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
                        ProtoBuf.SubItemToken var_vsUserSkill_token = ProtoBuf.ProtoWriter.StartSubItem(var_vsUserSkill, writer);
                        Write(var_vsUserSkill, writer);
                        ProtoBuf.ProtoWriter.EndSubItem(var_vsUserSkill_token, writer);
                    }
                }
            }
        // Booleans are always written as varints, so false still costs two bytes: tag 48 for field
        // 6 ((6 << 3) | 0) followed by 0.
        bool var_is_final = obj.is_final;
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteBoolean(var_is_final, writer);
        bool var_is_win = obj.is_win;
        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteBoolean(var_is_win, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Decodes a ReqPvPBattleStatus, merging into obj when it is given. Nested status merges into
    /// the existing value, while list items are each decoded as new objects. The result is never
    /// null.
    /// </summary>
    private static dralelor.ReqPvPBattleStatus Read(dralelor.ReqPvPBattleStatus obj, ProtoBuf.ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new dralelor.ReqPvPBattleStatus(), reader);
                    {
                        // As with the nested fields of ReqPlugLogin, the existing status is passed
                        // in so that repeated field-1 occurrences merge. The read is bracketed by
                        // StartSubItem and EndSubItem.
                        dralelor.BattleStatus var_status = obj.status;ProtoBuf.SubItemToken var_status_token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        dralelor.BattleStatus var_status2 = Read(var_status, reader);
ProtoBuf.ProtoReader.EndSubItem(var_status_token, reader);
                        if (var_status2 != null) {
                            obj.status = var_status2;
                        }
                    }
                    break;
                case 2:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new dralelor.ReqPvPBattleStatus(), reader);
                    {
                        List<dralelor.BattleStatusHero> var_myHeros = obj.myHeros;if (var_myHeros == null) var_myHeros = new List<dralelor.BattleStatusHero>();
                        // The field number is saved so that TryReadFieldHeader keeps consuming
                        // only entries of this same field. Consecutive field-2 entries are read in
                        // one pass, and a different field number ends the loop.
                        int fieldNumber = reader.FieldNumber;
do {
ProtoBuf.SubItemToken itemToken = ProtoBuf.ProtoReader.StartSubItem(reader);
// Passing null makes Read create a new element for each entry, so list items never share or merge
// state. Each element is read inside its own sub-item.
var_myHeros.Add(Read((dralelor.BattleStatusHero)null, reader));
ProtoBuf.ProtoReader.EndSubItem(itemToken, reader);
} while (reader.TryReadFieldHeader(fieldNumber));
                    }
                    break;
                case 3:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new dralelor.ReqPvPBattleStatus(), reader);
                    {
                        // Field 3 is decoded with the same loop as field 2. Each entry is a
                        // separate sub-item that yields a new BattleStatusHero.
                        List<dralelor.BattleStatusHero> var_vsHeros = obj.vsHeros;if (var_vsHeros == null) var_vsHeros = new List<dralelor.BattleStatusHero>();
                        int fieldNumber = reader.FieldNumber;
do {
ProtoBuf.SubItemToken itemToken = ProtoBuf.ProtoReader.StartSubItem(reader);
var_vsHeros.Add(Read((dralelor.BattleStatusHero)null, reader));
ProtoBuf.ProtoReader.EndSubItem(itemToken, reader);
} while (reader.TryReadFieldHeader(fieldNumber));
                    }
                    break;
                case 4:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new dralelor.ReqPvPBattleStatus(), reader);
                    {
                        // Fields 4 and 5 repeat this pattern with UserSkillInfo elements, decoded
                        // through the overload for that type.
                        List<dralelor.UserSkillInfo> var_myUserSkillList = obj.myUserSkillList;if (var_myUserSkillList == null) var_myUserSkillList = new List<dralelor.UserSkillInfo>();
                        int fieldNumber = reader.FieldNumber;
do {
ProtoBuf.SubItemToken itemToken = ProtoBuf.ProtoReader.StartSubItem(reader);
var_myUserSkillList.Add(Read((dralelor.UserSkillInfo)null, reader));
ProtoBuf.ProtoReader.EndSubItem(itemToken, reader);
} while (reader.TryReadFieldHeader(fieldNumber));
                    }
                    break;
                case 5:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new dralelor.ReqPvPBattleStatus(), reader);
                    {
                        List<dralelor.UserSkillInfo> var_vsUserSkillList = obj.vsUserSkillList;if (var_vsUserSkillList == null) var_vsUserSkillList = new List<dralelor.UserSkillInfo>();
                        int fieldNumber = reader.FieldNumber;
do {
ProtoBuf.SubItemToken itemToken = ProtoBuf.ProtoReader.StartSubItem(reader);
var_vsUserSkillList.Add(Read((dralelor.UserSkillInfo)null, reader));
ProtoBuf.ProtoReader.EndSubItem(itemToken, reader);
} while (reader.TryReadFieldHeader(fieldNumber));
                    }
                    break;
                case 6:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new dralelor.ReqPvPBattleStatus(), reader);
                    {
                        // ReadBoolean reads the varint, and the value is stored directly, so a
                        // later duplicate overwrites an earlier one.
                        bool var_is_final = reader.ReadBoolean();
                        obj.is_final = var_is_final;
                    }
                    break;
                case 7:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new dralelor.ReqPvPBattleStatus(), reader);
                    {
                        bool var_is_win = reader.ReadBoolean();
                        obj.is_win = var_is_win;
                    }
                    break;
                default:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new dralelor.ReqPvPBattleStatus(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        // A message with no fields still returns a new instance, so callers never receive null.
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new dralelor.ReqPvPBattleStatus(), reader);
        return obj;
    }
}
