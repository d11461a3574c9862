/*
 * Converts five message types and their ResultCode enums to and from protocol buffer wire format
 * using protobuf-net's ProtoWriter and ProtoReader. Each message Write rejects derived types,
 * writes field 1 as the result code mapped to fixed wire numbers, writes the remaining fields in
 * ascending field-number order, and finally writes any retained extension data. Each message Read
 * loops over field headers until the reader returns zero, creating and registering the instance
 * when the first field arrives and keeping unrecognised fields as extension data.
 * ResLoginEventList hands each list entry to the LoginEventInfo overloads of Write and Read, so
 * those overloads must stay compatible with the sub-item framing used here.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class DataSerializer : TypeModel {
    /// <summary>
    /// Writes every field of a ResLoginEventList to dest. The instance must not be null, because
    /// GetType is called on it before anything else.
    /// </summary>
    private static void Write(global::dralelor.ResLoginEventList instance, ProtoWriter dest) {
        global::System.Type type = instance.GetType();
        // An exact type match is required. An instance of a class derived from ResLoginEventList
        // throws here instead of being written with only the base fields.
        if (type != typeof(global::dralelor.ResLoginEventList)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::dralelor.ResLoginEventList), type);
        }
        global::dralelor.ResLoginEventList.ResultCode result = instance.result;
        // Field 1 is written unconditionally, even for Ok. An Ok result therefore still costs two
        // bytes on the wire: header byte 0x08 (field 1 shifted left by 3, wire type 0) followed by
        // the value byte 0x00.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        // The enum is translated case by case into fixed wire numbers (Ok=0, Error=1, OpenOut=2,
        // NotSession=3) rather than cast. The wire values therefore depend only on this table, and
        // any enum value outside the four cases throws instead of being written.
        switch (result) {
            case global::dralelor.ResLoginEventList.ResultCode.Ok:
                ProtoWriter.WriteInt32((int)0, dest);
                break;
            case global::dralelor.ResLoginEventList.ResultCode.Error:
                ProtoWriter.WriteInt32((int)1, dest);
                break;
            case global::dralelor.ResLoginEventList.ResultCode.OpenOut:
                ProtoWriter.WriteInt32((int)2, dest);
                break;
            case global::dralelor.ResLoginEventList.ResultCode.NotSession:
                ProtoWriter.WriteInt32((int)3, dest);
                break;
            default:
                ProtoWriter.ThrowEnumException(dest, result);
                break;
        }
        // A null list and an empty list both produce no field-2 bytes, so a reader cannot tell the
        // two apart.
        List<global::dralelor.LoginEventInfo> __items__ = instance.list;
        if (__items__ != null) {
            List<global::dralelor.LoginEventInfo>.Enumerator en = __items__.GetEnumerator();
            while (en.MoveNext()) {
                // Each entry gets its own field-2 header in the repeated, non-packed form. Three
                // entries therefore produce three separate header-plus-body records in list order.
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                // StartSubItem and EndSubItem bracket the nested message so that it is framed as
                // one length-delimited value. The token returned here must be passed to the
                // matching EndSubItem after the nested Write finishes.
                SubItemToken token__ = ProtoWriter.StartSubItem(en.Current, dest);
                Write(en.Current, dest);
                ProtoWriter.EndSubItem(token__, dest);
            }
        }
        // Each string field is skipped entirely when null. An empty string is still written as a
        // header followed by a zero length, so null and empty survive as different states on the
        // wire.
        string value = instance.title;
        if (value != null) {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            ProtoWriter.WriteString(value, dest);
        }
        string value0 = instance.title_image;
        if (value0 != null) {
            ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
            ProtoWriter.WriteString(value0, dest);
        }
        string value1 = instance.backgroud_image;
        if (value1 != null) {
            ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
            ProtoWriter.WriteString(value1, dest);
        }
        // Written last, this replays fields that an earlier Read did not recognise and stored on
        // the instance, so they are carried through a read-then-write round trip.
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads a ResLoginEventList from source. If instance is not null, the fields are merged into
    /// that object; if it is null, a new object is created. Either way the method returns the
    /// object that received the fields.
    /// </summary>
    private static global::dralelor.ResLoginEventList Read(global::dralelor.ResLoginEventList instance, ProtoReader source) {
        // The decoded code is held in this local and is copied to instance.result only when field
        // 1 is present. If field 1 is absent, the object keeps whatever result value it already
        // had.
        global::dralelor.ResLoginEventList.ResultCode result = default;
        int fieldNumber;
        // ReadFieldHeader returns zero or less at the end of the current message, which ends the
        // loop. If a field number appears twice, the later value overwrites the earlier one for
        // scalar fields.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber) {
                // Any field number other than 1 to 5 lands here. Its raw bytes are kept as
                // extension data on the instance so that Write can emit them again. The break only
                // leaves the switch, and the loop goes on to the next header.
                default:
                    if (instance == null) {
                        global::dralelor.ResLoginEventList __newInstance_ = new global::dralelor.ResLoginEventList();
                        // The new object is registered with the reader before any of its fields
                        // are read. Every branch repeats this lazy creation because the first
                        // field in the stream can be any of them.
                        ProtoReader.NoteObject(__newInstance_, source);
                        instance = __newInstance_;
                    }
                    source.AppendExtensionData(instance);
                    break;
                case 1: {
                        if (instance == null) {
                            global::dralelor.ResLoginEventList __newInstance_ = new global::dralelor.ResLoginEventList();
                            ProtoReader.NoteObject(__newInstance_, source);
                            instance = __newInstance_;
                        }
                        // For example, a wire value of 2 becomes OpenOut. A value such as 7, which
                        // matches none of the cases, throws instead of being stored.
                        int enumVal_ = source.ReadInt32();
                        switch (enumVal_) {
                            case 0:
                                result = global::dralelor.ResLoginEventList.ResultCode.Ok;
                                break;
                            case 1:
                                result = global::dralelor.ResLoginEventList.ResultCode.Error;
                                break;
                            case 2:
                                result = global::dralelor.ResLoginEventList.ResultCode.OpenOut;
                                break;
                            case 3:
                                result = global::dralelor.ResLoginEventList.ResultCode.NotSession;
                                break;
                            default:
                                source.ThrowEnumException(typeof(global::dralelor.ResLoginEventList.ResultCode), enumVal_);
                                break;
                        }
                        instance.result = result;
                        continue;
                    }
                case 2: {
                        if (instance == null) {
                            global::dralelor.ResLoginEventList __newInstance_ = new global::dralelor.ResLoginEventList();
                            ProtoReader.NoteObject(__newInstance_, source);
                            instance = __newInstance_;
                        }
                        // When the instance already holds a list, decoded entries are appended to
                        // it. Reading into a populated object therefore adds entries rather than
                        // replacing them.
                        List<global::dralelor.LoginEventInfo> __target__ = instance.list;
                        if (__target__ == null)
                            __target__ = new List<global::dralelor.LoginEventInfo>();
                        // The loop consumes a whole run of consecutive field-2 records in one
                        // pass. TryReadFieldHeader advances only when the next header carries the
                        // same field number; otherwise it leaves that header for the outer loop.
                        // With fields ordered 2, 2, 3, two entries are read here and field 3 is
                        // then handled by the outer switch.
                        int num__ = source.FieldNumber;
                        do {
                            SubItemToken token__ = ProtoReader.StartSubItem(source);
                            // Passing null makes the LoginEventInfo Read build a fresh object for
                            // each entry instead of merging into an existing one.
                            global::dralelor.LoginEventInfo __item__ = Read((global::dralelor.LoginEventInfo)null, source);
                            ProtoReader.EndSubItem(token__, source);
                            __target__.Add(__item__);
                        } while (source.TryReadFieldHeader(num__));
                        continue;
                    }
                case 3: {
                        if (instance == null) {
                            global::dralelor.ResLoginEventList __newInstance_ = new global::dralelor.ResLoginEventList();
                            ProtoReader.NoteObject(__newInstance_, source);
                            instance = __newInstance_;
                        }
                        // If ReadString yields null, the assignment is skipped and the current
                        // title is kept. Fields 4 and 5 below follow the same rule.
                        string value = source.ReadString();
                        if (value != null)
                            instance.title = value;
                        continue;
                    }
                case 4: {
                        if (instance == null) {
                            global::dralelor.ResLoginEventList __newInstance_ = new global::dralelor.ResLoginEventList();
                            ProtoReader.NoteObject(__newInstance_, source);
                            instance = __newInstance_;
                        }
                        string value0 = source.ReadString();
                        if (value0 != null)
                            instance.title_image = value0;
                        continue;
                    }
                case 5: {
                        if (instance == null) {
                            global::dralelor.ResLoginEventList __newInstance_ = new global::dralelor.ResLoginEventList();
                            ProtoReader.NoteObject(__newInstance_, source);
                            instance = __newInstance_;
                        }
                        string value1 = source.ReadString();
                        if (value1 != null)
                            instance.backgroud_image = value1;
                        continue;
                    }
            }
        // A message with no fields at all still produces a new, registered object, so this method
        // never returns null.
        if (instance == null) {
            global::dralelor.ResLoginEventList __newInstance_ = new global::dralelor.ResLoginEventList();
            ProtoReader.NoteObject(__newInstance_, source);
            instance = __newInstance_;
        }
        return instance;
    }
    /// <summary>
    /// Writes a ResultCode on its own under field number 1. It uses the same wire numbers as the
    /// field-1 block of the message writer, and any other value throws.
    /// </summary>
    private static void Write(global::dralelor.ResLoginEventList.ResultCode value, ProtoWriter dest) {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch (value) {
            case global::dralelor.ResLoginEventList.ResultCode.Ok:
                ProtoWriter.WriteInt32((int)0, dest);
                break;
            case global::dralelor.ResLoginEventList.ResultCode.Error:
                ProtoWriter.WriteInt32((int)1, dest);
                break;
            case global::dralelor.ResLoginEventList.ResultCode.OpenOut:
                ProtoWriter.WriteInt32((int)2, dest);
                break;
            case global::dralelor.ResLoginEventList.ResultCode.NotSession:
                ProtoWriter.WriteInt32((int)3, dest);
                break;
            default:
                ProtoWriter.ThrowEnumException(dest, value);
                break;
        }
    }
    /// <summary>
    /// Reads only the varint value, with no field header, so the caller must already have consumed
    /// the header. The mapping is the reverse of the writer's, and unknown numbers throw.
    /// </summary>
    private static global::dralelor.ResLoginEventList.ResultCode Read(global::dralelor.ResLoginEventList.ResultCode value, ProtoReader source) {
        global::dralelor.ResLoginEventList.ResultCode result = default;
        int enumVal_ = source.ReadInt32();
        switch (enumVal_) {
            case 0:
                result = global::dralelor.ResLoginEventList.ResultCode.Ok;
                break;
            case 1:
                result = global::dralelor.ResLoginEventList.ResultCode.Error;
                break;
            case 2:
                result = global::dralelor.ResLoginEventList.ResultCode.OpenOut;
                break;
            case 3:
                result = global::dralelor.ResLoginEventList.ResultCode.NotSession;
                break;
            default:
                source.ThrowEnumException(typeof(global::dralelor.ResLoginEventList.ResultCode), enumVal_);
                break;
        }
        return result;
    }
    /// <summary>
    /// Writes a ResMissionComplete with three fields: the result code, floor and bit_flag. This
    /// writer also requires the exact type and a non-null instance.
    /// </summary>
    private static void Write(global::dralelor.ResMissionComplete instance, ProtoWriter dest) {
        global::System.Type type = instance.GetType();
        if (type != typeof(global::dralelor.ResMissionComplete)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::dralelor.ResMissionComplete), type);
        }
        global::dralelor.ResMissionComplete.ResultCode result = instance.result;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        // Wire numbers for this message are Ok=0, NoReceipe=1 and OtherError=2. Any other enum
        // value throws.
        switch (result) {
            case global::dralelor.ResMissionComplete.ResultCode.Ok:
                ProtoWriter.WriteInt32((int)0, dest);
                break;
            case global::dralelor.ResMissionComplete.ResultCode.NoReceipe:
                ProtoWriter.WriteInt32((int)1, dest);
                break;
            case global::dralelor.ResMissionComplete.ResultCode.OtherError:
                ProtoWriter.WriteInt32((int)2, dest);
                break;
            default:
                ProtoWriter.ThrowEnumException(dest, result);
                break;
        }
        // floor and bit_flag are written even when zero. For example, floor 5 is written as header
        // byte 0x10 followed by 0x05, and bit_flag 0 as 0x18 followed by 0x00. A negative value is
        // written as a ten-byte varint, as int32 varints are in the protocol buffer format.
        int val_floor = instance.floor;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val_floor, dest);
        int val_bit_flag = instance.bit_flag;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val_bit_flag, dest);
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Follows the same loop, lazy creation and extension-data handling as the ResLoginEventList
    /// reader, with fields 1 to 3 recognised.
    /// </summary>
    private static global::dralelor.ResMissionComplete Read(global::dralelor.ResMissionComplete instance, ProtoReader source) {
        global::dralelor.ResMissionComplete.ResultCode result = default;
        int fieldNumber;
        // Only the last occurrence of a repeated field 2 or 3 is kept, because each occurrence
        // overwrites the field.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber) {
                default:
                    if (instance == null) {
                        global::dralelor.ResMissionComplete __newInstance_ = new global::dralelor.ResMissionComplete();
                        ProtoReader.NoteObject(__newInstance_, source);
                        instance = __newInstance_;
                    }
                    source.AppendExtensionData(instance);
                    break;
                case 1: {
                        if (instance == null) {
                            global::dralelor.ResMissionComplete __newInstance_ = new global::dralelor.ResMissionComplete();
                            ProtoReader.NoteObject(__newInstance_, source);
                            instance = __newInstance_;
                        }
                        int enumVal_ = source.ReadInt32();
                        switch (enumVal_) {
                            case 0:
                                result = global::dralelor.ResMissionComplete.ResultCode.Ok;
                                break;
                            case 1:
                                result = global::dralelor.ResMissionComplete.ResultCode.NoReceipe;
                                break;
                            case 2:
                                result = global::dralelor.ResMissionComplete.ResultCode.OtherError;
                                break;
                            default:
                                // An unrecognised result number throws, so the instance is never
                                // left holding a code outside the three listed values.
                                source.ThrowEnumException(typeof(global::dralelor.ResMissionComplete.ResultCode), enumVal_);
                                break;
                        }
                        instance.result = result;
                        continue;
                    }
                case 2: {
                        if (instance == null) {
                            global::dralelor.ResMissionComplete __newInstance_ = new global::dralelor.ResMissionComplete();
                            ProtoReader.NoteObject(__newInstance_, source);
                            instance = __newInstance_;
                        }
                        int val_floor = source.ReadInt32();
                        instance.floor = val_floor;
                        continue;
                    }
                case 3: {
                        if (instance == null) {
                            global::dralelor.ResMissionComplete __newInstance_ = new global::dralelor.ResMissionComplete();
                            ProtoReader.NoteObject(__newInstance_, source);
                            instance = __newInstance_;
                        }
                        int val_bit_flag = source.ReadInt32();
                        instance.bit_flag = val_bit_flag;
                        continue;
                    }
            }
        if (instance == null) {
            global::dralelor.ResMissionComplete __newInstance_ = new global::dralelor.ResMissionComplete();
            ProtoReader.NoteObject(__newInstance_, source);
            instance = __newInstance_;
        }
        return instance;
    }
    /// <summary>
    /// Writes this enum on its own under field 1, using the same three wire numbers as the message
    /// writer.
    /// </summary>
    private static void Write(global::dralelor.ResMissionComplete.ResultCode value, ProtoWriter dest) {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch (value) {
            case global::dralelor.ResMissionComplete.ResultCode.Ok:
                ProtoWriter.WriteInt32((int)0, dest);
                break;
            case global::dralelor.ResMissionComplete.ResultCode.NoReceipe:
                ProtoWriter.WriteInt32((int)1, dest);
                break;
            case global::dralelor.ResMissionComplete.ResultCode.OtherError:
                ProtoWriter.WriteInt32((int)2, dest);
                break;
            default:
                ProtoWriter.ThrowEnumException(dest, value);
                break;
        }
    }
    /// <summary>
    /// Reads only the varint value after a field header the caller has already consumed. For
    /// example, 1 decodes to NoReceipe.
    /// </summary>
    private static global::dralelor.ResMissionComplete.ResultCode Read(global::dralelor.ResMissionComplete.ResultCode value, ProtoReader source) {
        global::dralelor.ResMissionComplete.ResultCode result = default;
        int enumVal_ = source.ReadInt32();
        switch (enumVal_) {
            case 0:
                result = global::dralelor.ResMissionComplete.ResultCode.Ok;
                break;
            case 1:
                result = global::dralelor.ResMissionComplete.ResultCode.NoReceipe;
                break;
            case 2:
                result = global::dralelor.ResMissionComplete.ResultCode.OtherError;
                break;
            default:
                source.ThrowEnumException(typeof(global::dralelor.ResMissionComplete.ResultCode), enumVal_);
                break;
        }
        return result;
    }
    /// <summary>
    /// Writes a ResMyAge, which carries only the result code plus any retained extension data.
    /// </summary>
    private static void Write(global::dralelor.ResMyAge instance, ProtoWriter dest) {
        global::System.Type type = instance.GetType();
        if (type != typeof(global::dralelor.ResMyAge)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::dralelor.ResMyAge), type);
        }
        global::dralelor.ResMyAge.ResultCode result = instance.result;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        // Five codes map to wire numbers 0 to 4 in this order: Ok, Error, NeedSigUp, AgeError,
        // NotSession. Any other value throws.
        switch (result) {
            case global::dralelor.ResMyAge.ResultCode.Ok:
                ProtoWriter.WriteInt32((int)0, dest);
                break;
            case global::dralelor.ResMyAge.ResultCode.Error:
                ProtoWriter.WriteInt32((int)1, dest);
                break;
            case global::dralelor.ResMyAge.ResultCode.NeedSigUp:
                ProtoWriter.WriteInt32((int)2, dest);
                break;
            case global::dralelor.ResMyAge.ResultCode.AgeError:
                ProtoWriter.WriteInt32((int)3, dest);
                break;
            case global::dralelor.ResMyAge.ResultCode.NotSession:
                ProtoWriter.WriteInt32((int)4, dest);
                break;
            default:
                ProtoWriter.ThrowEnumException(dest, result);
                break;
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Only field 1 is recognised for this message. Every other field number is stored as extension
    /// data and written back by Write.
    /// </summary>
    private static global::dralelor.ResMyAge Read(global::dralelor.ResMyAge instance, ProtoReader source) {
        global::dralelor.ResMyAge.ResultCode result = default;
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber) {
                default:
                    if (instance == null) {
                        global::dralelor.ResMyAge __newInstance_ = new global::dralelor.ResMyAge();
                        ProtoReader.NoteObject(__newInstance_, source);
                        instance = __newInstance_;
                    }
                    source.AppendExtensionData(instance);
                    break;
                case 1: {
                        if (instance == null) {
                            global::dralelor.ResMyAge __newInstance_ = new global::dralelor.ResMyAge();
                            ProtoReader.NoteObject(__newInstance_, source);
                            instance = __newInstance_;
                        }
                        // For example, a wire value of 3 becomes AgeError and 4 becomes
                        // NotSession; 5 or above throws.
                        int enumVal_ = source.ReadInt32();
                        switch (enumVal_) {
                            case 0:
                                result = global::dralelor.ResMyAge.ResultCode.Ok;
                                break;
                            case 1:
                                result = global::dralelor.ResMyAge.ResultCode.Error;
                                break;
                            case 2:
                                result = global::dralelor.ResMyAge.ResultCode.NeedSigUp;
                                break;
                            case 3:
                                result = global::dralelor.ResMyAge.ResultCode.AgeError;
                                break;
                            case 4:
                                result = global::dralelor.ResMyAge.ResultCode.NotSession;
                                break;
                            default:
                                source.ThrowEnumException(typeof(global::dralelor.ResMyAge.ResultCode), enumVal_);
                                break;
                        }
                        instance.result = result;
                        continue;
                    }
            }
        // An empty message still returns a new instance, whose result is left at its initial
        // value.
        if (instance == null) {
            global::dralelor.ResMyAge __newInstance_ = new global::dralelor.ResMyAge();
            ProtoReader.NoteObject(__newInstance_, source);
            instance = __newInstance_;
        }
        return instance;
    }
    /// <summary>
    /// Standalone writer for this enum under field 1, using the same five wire numbers as the
    /// message writer.
    /// </summary>
    private static void Write(global::dralelor.ResMyAge.ResultCode value, ProtoWriter dest) {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch (value) {
            case global::dralelor.ResMyAge.ResultCode.Ok:
                ProtoWriter.WriteInt32((int)0, dest);
                break;
            case global::dralelor.ResMyAge.ResultCode.Error:
                ProtoWriter.WriteInt32((int)1, dest);
                break;
            case global::dralelor.ResMyAge.ResultCode.NeedSigUp:
                ProtoWriter.WriteInt32((int)2, dest);
                break;
            case global::dralelor.ResMyAge.ResultCode.AgeError:
                ProtoWriter.WriteInt32((int)3, dest);
                break;
            case global::dralelor.ResMyAge.ResultCode.NotSession:
                ProtoWriter.WriteInt32((int)4, dest);
                break;
            default:
                ProtoWriter.ThrowEnumException(dest, value);
                break;
        }
    }
    /// <summary>
    /// Reads the bare varint and maps 0 to 4 back to the five codes; any other number throws.
    /// </summary>
    private static global::dralelor.ResMyAge.ResultCode Read(global::dralelor.ResMyAge.ResultCode value, ProtoReader source) {
        global::dralelor.ResMyAge.ResultCode result = default;
        int enumVal_ = source.ReadInt32();
        switch (enumVal_) {
            case 0:
                result = global::dralelor.ResMyAge.ResultCode.Ok;
                break;
            case 1:
                result = global::dralelor.ResMyAge.ResultCode.Error;
                break;
            case 2:
                result = global::dralelor.ResMyAge.ResultCode.NeedSigUp;
                break;
            case 3:
                result = global::dralelor.ResMyAge.ResultCode.AgeError;
                break;
            case 4:
                result = global::dralelor.ResMyAge.ResultCode.NotSession;
                break;
            default:
                source.ThrowEnumException(typeof(global::dralelor.ResMyAge.ResultCode), enumVal_);
                break;
        }
        return result;
    }
    /// <summary>
    /// Writes a ResNewEventCount: the result code in field 1, post_count in field 2 and
    /// add_friend_count in field 3, followed by extension data.
    /// </summary>
    private static void Write(global::dralelor.ResNewEventCount instance, ProtoWriter dest) {
        global::System.Type type = instance.GetType();
        if (type != typeof(global::dralelor.ResNewEventCount)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::dralelor.ResNewEventCount), type);
        }
        global::dralelor.ResNewEventCount.ResultCode result = instance.result;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        // Wire numbers are Ok=0, Error=1 and NotSessionCode=2. Any other value throws.
        switch (result) {
            case global::dralelor.ResNewEventCount.ResultCode.Ok:
                ProtoWriter.WriteInt32((int)0, dest);
                break;
            case global::dralelor.ResNewEventCount.ResultCode.Error:
                ProtoWriter.WriteInt32((int)1, dest);
                break;
            case global::dralelor.ResNewEventCount.ResultCode.NotSessionCode:
                ProtoWriter.WriteInt32((int)2, dest);
                break;
            default:
                ProtoWriter.ThrowEnumException(dest, result);
                break;
        }
        // Both counts are written even when zero. For example, post_count 3 is written as header
        // 0x10 followed by 0x03.
        int val_post_count = instance.post_count;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val_post_count, dest);
        int val_add_friend_count = instance.add_friend_count;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val_add_friend_count, dest);
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads fields 1 to 3 into a new or existing instance. Unknown fields become extension data,
    /// and later duplicates overwrite earlier ones.
    /// </summary>
    private static global::dralelor.ResNewEventCount Read(global::dralelor.ResNewEventCount instance, ProtoReader source) {
        global::dralelor.ResNewEventCount.ResultCode result = default;
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber) {
                default:
                    if (instance == null) {
                        global::dralelor.ResNewEventCount __newInstance_ = new global::dralelor.ResNewEventCount();
                        ProtoReader.NoteObject(__newInstance_, source);
                        instance = __newInstance_;
                    }
                    source.AppendExtensionData(instance);
                    break;
                case 1: {
                        if (instance == null) {
                            global::dralelor.ResNewEventCount __newInstance_ = new global::dralelor.ResNewEventCount();
                            ProtoReader.NoteObject(__newInstance_, source);
                            instance = __newInstance_;
                        }
                        int enumVal_ = source.ReadInt32();
                        switch (enumVal_) {
                            case 0:
                                result = global::dralelor.ResNewEventCount.ResultCode.Ok;
                                break;
                            case 1:
                                result = global::dralelor.ResNewEventCount.ResultCode.Error;
                                break;
                            case 2:
                                result = global::dralelor.ResNewEventCount.ResultCode.NotSessionCode;
                                break;
                            default:
                                source.ThrowEnumException(typeof(global::dralelor.ResNewEventCount.ResultCode), enumVal_);
                                break;
                        }
                        instance.result = result;
                        continue;
                    }
                case 2: {
                        if (instance == null) {
                            global::dralelor.ResNewEventCount __newInstance_ = new global::dralelor.ResNewEventCount();
                            ProtoReader.NoteObject(__newInstance_, source);
                            instance = __newInstance_;
                        }
                        // The count is stored exactly as read, with no range check, so a negative
                        // number on the wire produces a negative count.
                        int val_post_count = source.ReadInt32();
                        instance.post_count = val_post_count;
                        continue;
                    }
                case 3: {
                        if (instance == null) {
                            global::dralelor.ResNewEventCount __newInstance_ = new global::dralelor.ResNewEventCount();
                            ProtoReader.NoteObject(__newInstance_, source);
                            instance = __newInstance_;
                        }
                        int val_add_friend_count = source.ReadInt32();
                        instance.add_friend_count = val_add_friend_count;
                        continue;
                    }
            }
        // With no fields in the stream, a new instance is still returned.
        if (instance == null) {
            global::dralelor.ResNewEventCount __newInstance_ = new global::dralelor.ResNewEventCount();
            ProtoReader.NoteObject(__newInstance_, source);
            instance = __newInstance_;
        }
        return instance;
    }
    /// <summary>
    /// Standalone writer for this enum under field 1, using the same three wire numbers as the
    /// message writer.
    /// </summary>
    private static void Write(global::dralelor.ResNewEventCount.ResultCode value, ProtoWriter dest) {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch (value) {
            case global::dralelor.ResNewEventCount.ResultCode.Ok:
                ProtoWriter.WriteInt32((int)0, dest);
                break;
            case global::dralelor.ResNewEventCount.ResultCode.Error:
                ProtoWriter.WriteInt32((int)1, dest);
                break;
            case global::dralelor.ResNewEventCount.ResultCode.NotSessionCode:
                ProtoWriter.WriteInt32((int)2, dest);
                break;
            default:
                ProtoWriter.ThrowEnumException(dest, value);
                break;
        }
    }
    /// <summary>
    /// Reads the bare varint and maps 0 to 2 back to Ok, Error or NotSessionCode; anything else
    /// throws.
    /// </summary>
    private static global::dralelor.ResNewEventCount.ResultCode Read(global::dralelor.ResNewEventCount.ResultCode value, ProtoReader source) {
        global::dralelor.ResNewEventCount.ResultCode result = default;
        int enumVal_ = source.ReadInt32();
        switch (enumVal_) {
            case 0:
                result = global::dralelor.ResNewEventCount.ResultCode.Ok;
                break;
            case 1:
                result = global::dralelor.ResNewEventCount.ResultCode.Error;
                break;
            case 2:
                result = global::dralelor.ResNewEventCount.ResultCode.NotSessionCode;
                break;
            default:
                source.ThrowEnumException(typeof(global::dralelor.ResNewEventCount.ResultCode), enumVal_);
                break;
        }
        return result;
    }
    /// <summary>
    /// Writes a ResNotice: the result code in field 1 and each notice string as its own field-2
    /// record, followed by extension data.
    /// </summary>
    private static void Write(global::dralelor.ResNotice instance, ProtoWriter dest) {
        global::System.Type type = instance.GetType();
        if (type != typeof(global::dralelor.ResNotice)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::dralelor.ResNotice), type);
        }
        global::dralelor.ResNotice.ResultCode result = instance.result;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        // Wire numbers are Ok=0, Error=1 and NotSessionCode=2, the same table as the event-count
        // message.
        switch (result) {
            case global::dralelor.ResNotice.ResultCode.Ok:
                ProtoWriter.WriteInt32((int)0, dest);
                break;
            case global::dralelor.ResNotice.ResultCode.Error:
                ProtoWriter.WriteInt32((int)1, dest);
                break;
            case global::dralelor.ResNotice.ResultCode.NotSessionCode:
                ProtoWriter.WriteInt32((int)2, dest);
                break;
            default:
                ProtoWriter.ThrowEnumException(dest, result);
                break;
        }
        // A null or empty notice list writes nothing for field 2. Otherwise one header-plus-string
        // record is written for each entry, in list order.
        List<string> __items__ = instance.notice;
        if (__items__ != null) {
            List<string>.Enumerator en = __items__.GetEnumerator();
            while (en.MoveNext()) {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                ProtoWriter.WriteString(en.Current, dest);
            }
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads the result code and the notice strings into a new or existing instance, keeping
    /// unknown fields as extension data.
    /// </summary>
    private static global::dralelor.ResNotice Read(global::dralelor.ResNotice instance, ProtoReader source) {
        global::dralelor.ResNotice.ResultCode result = default;
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber) {
                default:
                    if (instance == null) {
                        global::dralelor.ResNotice __newInstance_ = new global::dralelor.ResNotice();
                        ProtoReader.NoteObject(__newInstance_, source);
                        instance = __newInstance_;
                    }
                    source.AppendExtensionData(instance);
                    break;
                case 1: {
                        if (instance == null) {
                            global::dralelor.ResNotice __newInstance_ = new global::dralelor.ResNotice();
                            ProtoReader.NoteObject(__newInstance_, source);
                            instance = __newInstance_;
                        }
                        int enumVal_ = source.ReadInt32();
                        switch (enumVal_) {
                            case 0:
                                result = global::dralelor.ResNotice.ResultCode.Ok;
                                break;
                            case 1:
                                result = global::dralelor.ResNotice.ResultCode.Error;
                                break;
                            case 2:
                                result = global::dralelor.ResNotice.ResultCode.NotSessionCode;
                                break;
                            default:
                                source.ThrowEnumException(typeof(global::dralelor.ResNotice.ResultCode), enumVal_);
                                break;
                        }
                        instance.result = result;
                        continue;
                    }
                case 2: {
                        if (instance == null) {
                            global::dralelor.ResNotice __newInstance_ = new global::dralelor.ResNotice();
                            ProtoReader.NoteObject(__newInstance_, source);
                            instance = __newInstance_;
                        }
                        // When the instance already holds a list, decoded strings are appended to
                        // it rather than replacing its contents.
                        List<string> __target__ = instance.notice;
                        if (__target__ == null)
                            __target__ = new List<string>();
                        // Consecutive field-2 strings are read in one pass. TryReadFieldHeader
                        // stops at the first header with a different field number and leaves it
                        // for the outer loop.
                        int num__ = source.FieldNumber;
                        do
                            __target__.Add(source.ReadString());
                        while (source.TryReadFieldHeader(num__));
                        continue;
                    }
            }
        // A stream with no fields still yields a new instance rather than null.
        if (instance == null) {
            global::dralelor.ResNotice __newInstance_ = new global::dralelor.ResNotice();
            ProtoReader.NoteObject(__newInstance_, source);
            instance = __newInstance_;
        }
        return instance;
    }
    /// <summary>
    /// Standalone writer for this enum under field 1, using the same three wire numbers as the
    /// message writer.
    /// </summary>
    private static void Write(global::dralelor.ResNotice.ResultCode value, ProtoWriter dest) {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch (value) {
            case global::dralelor.ResNotice.ResultCode.Ok:
                ProtoWriter.WriteInt32((int)0, dest);
                break;
            case global::dralelor.ResNotice.ResultCode.Error:
                ProtoWriter.WriteInt32((int)1, dest);
                break;
            case global::dralelor.ResNotice.ResultCode.NotSessionCode:
                ProtoWriter.WriteInt32((int)2, dest);
                break;
            default:
                ProtoWriter.ThrowEnumException(dest, value);
                break;
        }
    }
    /// <summary>
    /// Reads the bare varint after a header consumed by the caller and maps 0 to 2 back to the
    /// three codes; any other number throws.
    /// </summary>
    private static global::dralelor.ResNotice.ResultCode Read(global::dralelor.ResNotice.ResultCode value, ProtoReader source) {
        global::dralelor.ResNotice.ResultCode result = default;
        int enumVal_ = source.ReadInt32();
        switch (enumVal_) {
            case 0:
                result = global::dralelor.ResNotice.ResultCode.Ok;
                break;
            case 1:
                result = global::dralelor.ResNotice.ResultCode.Error;
                break;
            case 2:
                result = global::dralelor.ResNotice.ResultCode.NotSessionCode;
                break;
            default:
                source.ThrowEnumException(typeof(global::dralelor.ResNotice.ResultCode), enumVal_);
                break;
        }
        return result;
    }
}
