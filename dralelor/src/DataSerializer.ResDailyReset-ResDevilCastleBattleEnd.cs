/*
 * Converts three response messages and their result-code enums to and from the protobuf wire
 * format through ProtoReader and ProtoWriter, as part of the partial DataSerializer type model.
 * Each message Read method loops over field headers and creates the message on the first field it
 * sees, or after the loop if no field arrived. It copies known field numbers onto members and
 * hands any other number to the message's extension data. Each message Write method first checks
 * the exact runtime type, then writes every field in ascending field-number order, followed by any
 * stored extension data. Enum members never go on the wire as their CLR values: each member is
 * matched by explicit comparison to a fixed wire integer and back, and an unmatched value throws.
 * The standalone enum Read and Write overloads repeat these same tables for cases where the enum
 * itself is the value being serialized.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;
using dralelor;
public sealed partial class DataSerializer : TypeModel
{
    /// <summary>
    /// Fills or creates a ResDailyReset from the reader's current message body. When a non-null
    /// message is passed in, fields are stored into that instance, so a caller can merge into an
    /// existing object. A scalar field that appears more than once keeps its last value, while the
    /// two repeated int fields add to the list the message already holds. The loop ends when
    /// ReadFieldHeader returns zero, which marks the end of the message or enclosing sub-message.
    /// </summary>
    private static dralelor.ResDailyReset Read(dralelor.ResDailyReset message, ProtoBuf.ProtoReader reader)
    {
        // Both enum locals are declared outside the loop and start at their default values. Each
        // one is copied into the message only inside its own field branch, after the wire integer
        // has been matched.
        dralelor.ResDailyReset.ResultCode resultcode = default(dralelor.ResDailyReset.ResultCode);
        dralelor.eTowerWeek etowerweek = default(dralelor.eTowerWeek);
        // field holds the protobuf field number of the current header. intValue is reused for
        // decoded int32 payloads and, in the repeated branches, to hold the field number while
        // elements are consumed.
        int field;
        int intValue;
        // ReadFieldHeader also records the wire type of the field, which the typed Read calls and
        // the packed-list check below depend on. Fields may arrive in any order, so no branch
        // assumes that field 1 comes first or that any field is present at all.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                // The instance is created only when the first field is seen, and NoteObject
                // registers it with the reader before any member is assigned. The same guard is
                // repeated in every branch because any field number, known or unknown, can be the
                // first one on the wire.
                if (message == null)
                {
                    dralelor.ResDailyReset resDailyReset = new dralelor.ResDailyReset();
                    ProtoBuf.ProtoReader.NoteObject(resDailyReset, reader);
                    message = resDailyReset;
                }
                // Wire integers map to result codes one by one: 0 is AllSuccess, 1 is
                // ConnectFailed, 2 is DbFailed and 3 is AlreadyCleared. A payload of 2, for
                // example, yields DbFailed. These numbers must stay in step with
                // Write(ResDailyReset.ResultCode) and Read(ResDailyReset.ResultCode) further down,
                // or the two directions would disagree.
                intValue = reader.ReadInt32();
                if (intValue == 0)
                {
                    resultcode = dralelor.ResDailyReset.ResultCode.AllSuccess;
                }
                else
                {
                    if (intValue == 1)
                    {
                        resultcode = dralelor.ResDailyReset.ResultCode.ConnectFailed;
                    }
                    else
                    {
                        if (intValue == 2)
                        {
                            resultcode = dralelor.ResDailyReset.ResultCode.DbFailed;
                        }
                        else
                        {
                            if (intValue == 3)
                            {
                                resultcode = dralelor.ResDailyReset.ResultCode.AlreadyCleared;
                            }
                            else
                            {
                                // Any other integer, such as 4 or -1, makes ThrowEnumException
                                // raise an exception, so the read stops instead of storing an
                                // unknown code, and the assignment to message.result is never
                                // reached on that path.
                                reader.ThrowEnumException(typeof(dralelor.ResDailyReset.ResultCode), intValue);
                            }
                        }
                    }
                }
                // Reached only after a successful match. A body that omits field 1 leaves result
                // at whatever value the instance held when it was created or passed in.
                message.result = resultcode;
            }
            else
            {
                // Fields 2 and 3 are plain int32 varints copied straight into the message with no
                // range check; a value seen again later simply overwrites the earlier one.
                if (field == 2)
                {
                    if (message == null)
                    {
                        dralelor.ResDailyReset resDailyReset2 = new dralelor.ResDailyReset();
                        ProtoBuf.ProtoReader.NoteObject(resDailyReset2, reader);
                        message = resDailyReset2;
                    }
                    intValue = reader.ReadInt32();
                    message.send_dp_count = intValue;
                }
                else
                {
                    if (field == 3)
                    {
                        if (message == null)
                        {
                            dralelor.ResDailyReset resDailyReset3 = new dralelor.ResDailyReset();
                            ProtoBuf.ProtoReader.NoteObject(resDailyReset3, reader);
                            message = resDailyReset3;
                        }
                        intValue = reader.ReadInt32();
                        message.delete_friend_count = intValue;
                    }
                    else
                    {
                        // Field 4 is read with ReadInt64, so the full 64-bit range of server_time
                        // round-trips instead of being limited to int32.
                        if (field == 4)
                        {
                            if (message == null)
                            {
                                dralelor.ResDailyReset resDailyReset4 = new dralelor.ResDailyReset();
                                ProtoBuf.ProtoReader.NoteObject(resDailyReset4, reader);
                                message = resDailyReset4;
                            }
                            long longValue = reader.ReadInt64();
                            message.server_time = longValue;
                        }
                        else
                        {
                            // Field 5 is a varint flag; under the standard encoding true is
                            // written as 1 and false as 0, and ReadBoolean turns it back into a
                            // bool.
                            if (field == 5)
                            {
                                if (message == null)
                                {
                                    dralelor.ResDailyReset resDailyReset5 = new dralelor.ResDailyReset();
                                    ProtoBuf.ProtoReader.NoteObject(resDailyReset5, reader);
                                    message = resDailyReset5;
                                }
                                bool boolValue = reader.ReadBoolean();
                                message.is_daily_quest_clear = boolValue;
                            }
                            else
                            {
                                // Field 6 is the first repeated field in this message, and the
                                // only shape of data in this reader that can span several headers
                                // or one length-delimited block.
                                if (field == 6)
                                {
                                    if (message == null)
                                    {
                                        dralelor.ResDailyReset resDailyReset6 = new dralelor.ResDailyReset();
                                        ProtoBuf.ProtoReader.NoteObject(resDailyReset6, reader);
                                        message = resDailyReset6;
                                    }
                                    // Elements are appended to the list the message already holds,
                                    // so a message passed in with existing entries keeps them and
                                    // gains the new values after them.
                                    List<int> list = message.daily_quest_code;
                                    if (list == null)
                                    {
                                        list = new List<int>();
                                    }
                                    // Repeated ints can arrive in two layouts. Unpacked, each
                                    // element carries its own header with wire type Variant, key
                                    // byte 48 for field 6 ((6 << 3) | 0). Packed, all elements
                                    // share one length-delimited block with key byte 50 ((6 << 3)
                                    // | 2). WireType.String is the length-delimited case, so this
                                    // test selects the unpacked path.
                                    if (reader.WireType != ProtoBuf.WireType.String)
                                    {
                                        // The field number is saved so that TryReadFieldHeader can
                                        // keep consuming headers for the same field. It advances
                                        // only when the next header has that number and otherwise
                                        // leaves it for the outer loop, so three unpacked elements
                                        // sent back to back are all read in one pass of this
                                        // do-while.
                                        intValue = reader.FieldNumber;
                                        do
                                        {
                                            list.Add(reader.ReadInt32());
                                        }
                                        while (reader.TryReadFieldHeader(intValue));
                                    }
                                    else
                                    {
                                        // StartSubItem opens the length-delimited block and
                                        // returns a token, and HasSubValue reports whether bytes
                                        // remain inside it, so each pass reads one varint until
                                        // the declared length is used up. For example the bytes
                                        // 50, 3, 1, 2, 3 add 1, 2 and 3, since each value below
                                        // 128 fits in one byte. EndSubItem must receive the same
                                        // token to close the block before the outer loop reads the
                                        // next header.
                                        SubItemToken subItemToken = ProtoBuf.ProtoReader.StartSubItem(reader);
                                        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
                                        {
                                            list.Add(reader.ReadInt32());
                                        }
                                        ProtoBuf.ProtoReader.EndSubItem(subItemToken, reader);
                                    }
                                }
                                else
                                {
                                    // Field 7 is another varint flag handled the same way as field
                                    // 5.
                                    if (field == 7)
                                    {
                                        if (message == null)
                                        {
                                            dralelor.ResDailyReset resDailyReset7 = new dralelor.ResDailyReset();
                                            ProtoBuf.ProtoReader.NoteObject(resDailyReset7, reader);
                                            message = resDailyReset7;
                                        }
                                        bool boolValue2 = reader.ReadBoolean();
                                        message.is_weekly_quest_clear = boolValue2;
                                    }
                                    else
                                    {
                                        // Field 8 follows the same two-layout logic as field 6 for
                                        // weekly_quest_code, with key byte 64 when unpacked and 66
                                        // when packed.
                                        if (field == 8)
                                        {
                                            if (message == null)
                                            {
                                                dralelor.ResDailyReset resDailyReset8 = new dralelor.ResDailyReset();
                                                ProtoBuf.ProtoReader.NoteObject(resDailyReset8, reader);
                                                message = resDailyReset8;
                                            }
                                            List<int> list2 = message.weekly_quest_code;
                                            if (list2 == null)
                                            {
                                                list2 = new List<int>();
                                            }
                                            if (reader.WireType != ProtoBuf.WireType.String)
                                            {
                                                intValue = reader.FieldNumber;
                                                do
                                                {
                                                    list2.Add(reader.ReadInt32());
                                                }
                                                while (reader.TryReadFieldHeader(intValue));
                                            }
                                            else
                                            {
                                                SubItemToken subItemToken2 = ProtoBuf.ProtoReader.StartSubItem(reader);
                                                while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
                                                {
                                                    list2.Add(reader.ReadInt32());
                                                }
                                                ProtoBuf.ProtoReader.EndSubItem(subItemToken2, reader);
                                            }
                                        }
                                        else
                                        {
                                            // Field 9 is read as a 64-bit varint like field 4,
                                            // keeping the full long range of starter_package_flag.
                                            if (field == 9)
                                            {
                                                if (message == null)
                                                {
                                                    dralelor.ResDailyReset resDailyReset9 = new dralelor.ResDailyReset();
                                                    ProtoBuf.ProtoReader.NoteObject(resDailyReset9, reader);
                                                    message = resDailyReset9;
                                                }
                                                long longValue = reader.ReadInt64();
                                                message.starter_package_flag = longValue;
                                            }
                                            else
                                            {
                                                if (field == 10)
                                                {
                                                    if (message == null)
                                                    {
                                                        dralelor.ResDailyReset resDailyReset10 = new dralelor.ResDailyReset();
                                                        ProtoBuf.ProtoReader.NoteObject(resDailyReset10, reader);
                                                        message = resDailyReset10;
                                                    }
                                                    // Field 10 maps wire integers 0 through 8 onto
                                                    // TowerWeek1 through TowerWeek9, so the wire value
                                                    // is always one less than the number in the member
                                                    // name; a payload of 4, for instance, becomes
                                                    // TowerWeek5. Any value outside 0 to 8 throws before
                                                    // today_week is assigned.
                                                    intValue = reader.ReadInt32();
                                                    if (intValue == 0)
                                                    {
                                                        etowerweek = dralelor.eTowerWeek.TowerWeek1;
                                                    }
                                                    else
                                                    {
                                                        if (intValue == 1)
                                                        {
                                                            etowerweek = dralelor.eTowerWeek.TowerWeek2;
                                                        }
                                                        else
                                                        {
                                                            if (intValue == 2)
                                                            {
                                                                etowerweek = dralelor.eTowerWeek.TowerWeek3;
                                                            }
                                                            else
                                                            {
                                                                if (intValue == 3)
                                                                {
                                                                    etowerweek = dralelor.eTowerWeek.TowerWeek4;
                                                                }
                                                                else
                                                                {
                                                                    if (intValue == 4)
                                                                    {
                                                                        etowerweek = dralelor.eTowerWeek.TowerWeek5;
                                                                    }
                                                                    else
                                                                    {
                                                                        if (intValue == 5)
                                                                        {
                                                                            etowerweek = dralelor.eTowerWeek.TowerWeek6;
                                                                        }
                                                                        else
                                                                        {
                                                                            if (intValue == 6)
                                                                            {
                                                                                etowerweek = dralelor.eTowerWeek.TowerWeek7;
                                                                            }
                                                                            else
                                                                            {
                                                                                if (intValue == 7)
                                                                                {
                                                                                    etowerweek = dralelor.eTowerWeek.TowerWeek8;
                                                                                }
                                                                                else
                                                                                {
                                                                                    if (intValue == 8)
                                                                                    {
                                                                                        etowerweek = dralelor.eTowerWeek.TowerWeek9;
                                                                                    }
                                                                                    else
                                                                                    {
                                                                                        reader.ThrowEnumException(typeof(dralelor.eTowerWeek), intValue);
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                    message.today_week = etowerweek;
                                                }
                                                else
                                                {
                                                    // Every field number other than 1 through 10 lands
                                                    // here. AppendExtensionData consumes the field's
                                                    // payload and keeps it on the message's extension
                                                    // data, so the reader stays aligned on the next
                                                    // header and fields from a wider schema are not
                                                    // lost.
                                                    if (message == null)
                                                    {
                                                        dralelor.ResDailyReset resDailyReset11 = new dralelor.ResDailyReset();
                                                        ProtoBuf.ProtoReader.NoteObject(resDailyReset11, reader);
                                                        message = resDailyReset11;
                                                    }
                                                    reader.AppendExtensionData(message);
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
        }
        // A body with no fields at all still yields a new, registered instance, so this method
        // does not return null.
        if (message == null)
        {
            dralelor.ResDailyReset resDailyReset12 = new dralelor.ResDailyReset();
            ProtoBuf.ProtoReader.NoteObject(resDailyReset12, reader);
            message = resDailyReset12;
        }
        return message;
    }
    /// <summary>
    /// Writes a ResDailyReset.ResultCode as field 1 with wire type Variant, using the same 0 to 3
    /// table as the message reader. The header goes to the writer before the value is matched, so
    /// for an unmatched value the exception is raised after the header has been written.
    /// </summary>
    private static void Write(dralelor.ResDailyReset.ResultCode value, ProtoBuf.ProtoWriter writer)
    {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        if (value == dralelor.ResDailyReset.ResultCode.AllSuccess)
        {
            ProtoBuf.ProtoWriter.WriteInt32(0, writer);
        }
        else
        {
            if (value == dralelor.ResDailyReset.ResultCode.ConnectFailed)
            {
                ProtoBuf.ProtoWriter.WriteInt32(1, writer);
            }
            else
            {
                if (value == dralelor.ResDailyReset.ResultCode.DbFailed)
                {
                    ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                }
                else
                {
                    if (value == dralelor.ResDailyReset.ResultCode.AlreadyCleared)
                    {
                        ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                    }
                    else
                    {
                        // Raised for any value outside the four mapped members, for example a code
                        // cast from the integer 7.
                        ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
                    }
                }
            }
        }
    }
    /// <summary>
    /// Reads a bare ResDailyReset.ResultCode from the current varint, with no field-header handling
    /// of its own, using the same 0 to 3 table as the message reader.
    /// </summary>
    private static dralelor.ResDailyReset.ResultCode Read(dralelor.ResDailyReset.ResultCode value, ProtoBuf.ProtoReader reader)
    {
        // Every path below either assigns a mapped member or throws, so this default is never
        // returned for an unmapped integer.
        dralelor.ResDailyReset.ResultCode result = default(dralelor.ResDailyReset.ResultCode);
        int intValue = reader.ReadInt32();
        if (intValue == 0)
        {
            result = dralelor.ResDailyReset.ResultCode.AllSuccess;
        }
        else
        {
            if (intValue == 1)
            {
                result = dralelor.ResDailyReset.ResultCode.ConnectFailed;
            }
            else
            {
                if (intValue == 2)
                {
                    result = dralelor.ResDailyReset.ResultCode.DbFailed;
                }
                else
                {
                    if (intValue == 3)
                    {
                        result = dralelor.ResDailyReset.ResultCode.AlreadyCleared;
                    }
                    else
                    {
                        reader.ThrowEnumException(typeof(dralelor.ResDailyReset.ResultCode), intValue);
                    }
                }
            }
        }
        return result;
    }
    /// <summary>
    /// Serializes a ResDelFriend. The exact-type comparison sends any subclass instance to
    /// ThrowUnexpectedSubtype, which raises an exception before any bytes are written. Fields 1, 2
    /// and 3 are then always written, even when they hold zero or the first enum member, and any
    /// extension data kept on the message follows them.
    /// </summary>
    private static void Write(dralelor.ResDelFriend message, ProtoBuf.ProtoWriter writer)
    {
        if (message.GetType() != typeof(dralelor.ResDelFriend))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(dralelor.ResDelFriend), message.GetType());
        }
        // Result table: AllSuccess 0, ConnectFailed 1, DbFailed 2, OutRange 3, NotExistApply 4.
        // NotExistApply, for instance, goes out as key byte 8 ((1 << 3) | 0) followed by the
        // single varint byte 4.
        dralelor.ResDelFriend.ResultCode resultcode = message.result;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        if (resultcode == dralelor.ResDelFriend.ResultCode.AllSuccess)
        {
            ProtoBuf.ProtoWriter.WriteInt32(0, writer);
        }
        else
        {
            if (resultcode == dralelor.ResDelFriend.ResultCode.ConnectFailed)
            {
                ProtoBuf.ProtoWriter.WriteInt32(1, writer);
            }
            else
            {
                if (resultcode == dralelor.ResDelFriend.ResultCode.DbFailed)
                {
                    ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                }
                else
                {
                    if (resultcode == dralelor.ResDelFriend.ResultCode.OutRange)
                    {
                        ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                    }
                    else
                    {
                        if (resultcode == dralelor.ResDelFriend.ResultCode.NotExistApply)
                        {
                            ProtoBuf.ProtoWriter.WriteInt32(4, writer);
                        }
                        else
                        {
                            // Any code outside the five mapped members throws here, and fields 2
                            // and 3 are not written.
                            ProtoBuf.ProtoWriter.ThrowEnumException(writer, resultcode);
                        }
                    }
                }
            }
        }
        // friend_sn is a 64-bit value written after key byte 16 ((2 << 3) | 0). WriteInt64 keeps
        // the full long range, and under the standard varint encoding a negative number takes ten
        // bytes.
        long friend_sn = message.friend_sn;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt64(friend_sn, writer);
        // delete_friend_count goes out as field 3 with key byte 24, again without skipping a zero
        // value.
        int delete_friend_count = message.delete_friend_count;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(delete_friend_count, writer);
        // Any fields that ResDelFriend's reader stored as extension data are written back after
        // the known fields, so values this code does not model are carried through a read followed
        // by a write.
        ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }
    /// <summary>
    /// Reads a ResDelFriend with the same pattern as the ResDailyReset reader: the instance is
    /// created on the first field, a repeated scalar keeps its last value, unknown numbers go to
    /// extension data, and an empty body still returns a new instance.
    /// </summary>
    private static dralelor.ResDelFriend Read(dralelor.ResDelFriend message, ProtoBuf.ProtoReader reader)
    {
        dralelor.ResDelFriend.ResultCode resultcode = default(dralelor.ResDelFriend.ResultCode);
        int field;
        int intValue;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                if (message == null)
                {
                    dralelor.ResDelFriend resDelFriend = new dralelor.ResDelFriend();
                    ProtoBuf.ProtoReader.NoteObject(resDelFriend, reader);
                    message = resDelFriend;
                }
                // Same 0 to 4 table as the writer; a payload of 3 becomes OutRange, while 5, a
                // larger value or a negative one throws before result is assigned.
                intValue = reader.ReadInt32();
                if (intValue == 0)
                {
                    resultcode = dralelor.ResDelFriend.ResultCode.AllSuccess;
                }
                else
                {
                    if (intValue == 1)
                    {
                        resultcode = dralelor.ResDelFriend.ResultCode.ConnectFailed;
                    }
                    else
                    {
                        if (intValue == 2)
                        {
                            resultcode = dralelor.ResDelFriend.ResultCode.DbFailed;
                        }
                        else
                        {
                            if (intValue == 3)
                            {
                                resultcode = dralelor.ResDelFriend.ResultCode.OutRange;
                            }
                            else
                            {
                                if (intValue == 4)
                                {
                                    resultcode = dralelor.ResDelFriend.ResultCode.NotExistApply;
                                }
                                else
                                {
                                    reader.ThrowEnumException(typeof(dralelor.ResDelFriend.ResultCode), intValue);
                                }
                            }
                        }
                    }
                }
                message.result = resultcode;
            }
            else
            {
                // Field 2 is read with ReadInt64 to match the WriteInt64 used for friend_sn on the
                // writing side.
                if (field == 2)
                {
                    if (message == null)
                    {
                        dralelor.ResDelFriend resDelFriend2 = new dralelor.ResDelFriend();
                        ProtoBuf.ProtoReader.NoteObject(resDelFriend2, reader);
                        message = resDelFriend2;
                    }
                    long longValue = reader.ReadInt64();
                    message.friend_sn = longValue;
                }
                else
                {
                    // Field 3 is an int32 varint; a later occurrence overwrites an earlier one.
                    if (field == 3)
                    {
                        if (message == null)
                        {
                            dralelor.ResDelFriend resDelFriend3 = new dralelor.ResDelFriend();
                            ProtoBuf.ProtoReader.NoteObject(resDelFriend3, reader);
                            message = resDelFriend3;
                        }
                        intValue = reader.ReadInt32();
                        message.delete_friend_count = intValue;
                    }
                    else
                    {
                        // Any field number other than 1, 2 or 3 is consumed into extension data,
                        // which Write(ResDelFriend) re-emits after field 3.
                        if (message == null)
                        {
                            dralelor.ResDelFriend resDelFriend4 = new dralelor.ResDelFriend();
                            ProtoBuf.ProtoReader.NoteObject(resDelFriend4, reader);
                            message = resDelFriend4;
                        }
                        reader.AppendExtensionData(message);
                    }
                }
            }
        }
        // With no fields in the body, a new registered instance is still returned.
        if (message == null)
        {
            dralelor.ResDelFriend resDelFriend5 = new dralelor.ResDelFriend();
            ProtoBuf.ProtoReader.NoteObject(resDelFriend5, reader);
            message = resDelFriend5;
        }
        return message;
    }
    /// <summary>
    /// Writes a bare ResDelFriend.ResultCode as field 1 with wire type Variant. Its 0 to 4 table is
    /// the same as the one inside Write(ResDelFriend); changing one without the other would make
    /// the same code encode differently depending on which path serializes it.
    /// </summary>
    private static void Write(dralelor.ResDelFriend.ResultCode value, ProtoBuf.ProtoWriter writer)
    {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        if (value == dralelor.ResDelFriend.ResultCode.AllSuccess)
        {
            ProtoBuf.ProtoWriter.WriteInt32(0, writer);
        }
        else
        {
            if (value == dralelor.ResDelFriend.ResultCode.ConnectFailed)
            {
                ProtoBuf.ProtoWriter.WriteInt32(1, writer);
            }
            else
            {
                if (value == dralelor.ResDelFriend.ResultCode.DbFailed)
                {
                    ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                }
                else
                {
                    if (value == dralelor.ResDelFriend.ResultCode.OutRange)
                    {
                        ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                    }
                    else
                    {
                        if (value == dralelor.ResDelFriend.ResultCode.NotExistApply)
                        {
                            ProtoBuf.ProtoWriter.WriteInt32(4, writer);
                        }
                        else
                        {
                            // Raised for any value outside the five mapped members, after the
                            // field header has already been written.
                            ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
                        }
                    }
                }
            }
        }
    }
    /// <summary>
    /// Reads a bare ResDelFriend.ResultCode from the current varint using the 0 to 4 table; an
    /// unmapped integer throws instead of returning the default.
    /// </summary>
    private static dralelor.ResDelFriend.ResultCode Read(dralelor.ResDelFriend.ResultCode value, ProtoBuf.ProtoReader reader)
    {
        dralelor.ResDelFriend.ResultCode result = default(dralelor.ResDelFriend.ResultCode);
        int intValue = reader.ReadInt32();
        if (intValue == 0)
        {
            result = dralelor.ResDelFriend.ResultCode.AllSuccess;
        }
        else
        {
            if (intValue == 1)
            {
                result = dralelor.ResDelFriend.ResultCode.ConnectFailed;
            }
            else
            {
                if (intValue == 2)
                {
                    result = dralelor.ResDelFriend.ResultCode.DbFailed;
                }
                else
                {
                    if (intValue == 3)
                    {
                        result = dralelor.ResDelFriend.ResultCode.OutRange;
                    }
                    else
                    {
                        if (intValue == 4)
                        {
                            result = dralelor.ResDelFriend.ResultCode.NotExistApply;
                        }
                        else
                        {
                            reader.ThrowEnumException(typeof(dralelor.ResDelFriend.ResultCode), intValue);
                        }
                    }
                }
            }
        }
        return result;
    }
    /// <summary>
    /// Serializes a ResDevilCastleBattleEnd. After the exact-type check, sixteen fields are written
    /// unconditionally in order 1 to 16, followed by extension data. Fields 1 and 12 are enums sent
    /// through fixed wire tables, field 14 is a bool, and every other field is an int32 varint.
    /// </summary>
    private static void Write(dralelor.ResDevilCastleBattleEnd message, ProtoBuf.ProtoWriter writer)
    {
        if (message.GetType() != typeof(dralelor.ResDevilCastleBattleEnd))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(dralelor.ResDevilCastleBattleEnd), message.GetType());
        }
        // Result table: AllSuccess 0, ConnectFailed 1, DbFailed 2, AlreadySend 3. It must match
        // the reader below and the standalone enum overloads at the end.
        dralelor.ResDevilCastleBattleEnd.ResultCode resultcode = message.result;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        if (resultcode == dralelor.ResDevilCastleBattleEnd.ResultCode.AllSuccess)
        {
            ProtoBuf.ProtoWriter.WriteInt32(0, writer);
        }
        else
        {
            if (resultcode == dralelor.ResDevilCastleBattleEnd.ResultCode.ConnectFailed)
            {
                ProtoBuf.ProtoWriter.WriteInt32(1, writer);
            }
            else
            {
                if (resultcode == dralelor.ResDevilCastleBattleEnd.ResultCode.DbFailed)
                {
                    ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                }
                else
                {
                    if (resultcode == dralelor.ResDevilCastleBattleEnd.ResultCode.AlreadySend)
                    {
                        ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                    }
                    else
                    {
                        // A code outside the four mapped members throws here, so none of fields 2
                        // to 16 is written.
                        ProtoBuf.ProtoWriter.ThrowEnumException(writer, resultcode);
                    }
                }
            }
        }
        // Fields 2 through 11 are int32 varints whose key byte is the field number times eight,
        // from 16 for gain_score up to 88 for clear_time. A gain_gold of 300 takes two bytes after
        // key 48: 172 (the low seven bits 44 plus the continuation bit 128) and 2.
        int gain_score = message.gain_score;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(gain_score, writer);
        int current_score = message.current_score;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(current_score, writer);
        int gain_pvp_point = message.gain_pvp_point;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(gain_pvp_point, writer);
        int current_pvp_point = message.current_pvp_point;
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(current_pvp_point, writer);
        int gain_gold = message.gain_gold;
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(gain_gold, writer);
        int current_gold = message.current_gold;
        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(current_gold, writer);
        int total_vs = message.total_vs;
        ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(total_vs, writer);
        int win = message.win;
        ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(win, writer);
        int lose = message.lose;
        ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(lose, writer);
        int clear_time = message.clear_time;
        ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(clear_time, writer);
        // continue_status table: Normal 0, Limit 1, MaxLevel 2. Any other value throws before
        // field 13 is written.
        dralelor.ePvPContinueStatus epvpcontinueStatus = message.continue_status;
        ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, writer);
        if (epvpcontinueStatus == dralelor.ePvPContinueStatus.Normal)
        {
            ProtoBuf.ProtoWriter.WriteInt32(0, writer);
        }
        else
        {
            if (epvpcontinueStatus == dralelor.ePvPContinueStatus.Limit)
            {
                ProtoBuf.ProtoWriter.WriteInt32(1, writer);
            }
            else
            {
                if (epvpcontinueStatus == dralelor.ePvPContinueStatus.MaxLevel)
                {
                    ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                }
                else
                {
                    ProtoBuf.ProtoWriter.ThrowEnumException(writer, epvpcontinueStatus);
                }
            }
        }
        // continue_count is field 13 with key byte 104.
        int continue_count = message.continue_count;
        ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(continue_count, writer);
        // is_win is field 14 with key byte 112, written as the varint 1 for true and 0 for false.
        bool is_win = message.is_win;
        ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteBoolean(is_win, writer);
        // current_lost_gold is field 15 with key byte 120; a negative value would take ten bytes
        // as an int32 varint.
        int current_lost_gold = message.current_lost_gold;
        ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(current_lost_gold, writer);
        // Field 16 is the first field whose key does not fit in one byte: (16 << 3) | 0 is 128,
        // which is encoded as the two varint bytes 128 and 1.
        int current_steal_gold = message.current_steal_gold;
        ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(current_steal_gold, writer);
        // Extension data goes last, after all sixteen known fields, as in the other message
        // writer.
        ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }
    /// <summary>
    /// Reads a ResDevilCastleBattleEnd field by field with the same pattern as the other message
    /// readers. Fields 1 and 12 go through enum tables and throw on unknown numbers, field 14
    /// through ReadBoolean, and every other known field through ReadInt32.
    /// </summary>
    private static dralelor.ResDevilCastleBattleEnd Read(dralelor.ResDevilCastleBattleEnd message, ProtoBuf.ProtoReader reader)
    {
        // Both enum locals sit outside the loop and reach the message only after a successful
        // match inside their own branch.
        dralelor.ResDevilCastleBattleEnd.ResultCode resultcode = default(dralelor.ResDevilCastleBattleEnd.ResultCode);
        dralelor.ePvPContinueStatus epvpcontinueStatus = default(dralelor.ePvPContinueStatus);
        int field;
        int intValue;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                if (message == null)
                {
                    dralelor.ResDevilCastleBattleEnd resDevilCastleBattleEnd = new dralelor.ResDevilCastleBattleEnd();
                    ProtoBuf.ProtoReader.NoteObject(resDevilCastleBattleEnd, reader);
                    message = resDevilCastleBattleEnd;
                }
                // Wire 0 to 3 map to AllSuccess, ConnectFailed, DbFailed and AlreadySend; a
                // payload of 3, for example, becomes AlreadySend.
                intValue = reader.ReadInt32();
                if (intValue == 0)
                {
                    resultcode = dralelor.ResDevilCastleBattleEnd.ResultCode.AllSuccess;
                }
                else
                {
                    if (intValue == 1)
                    {
                        resultcode = dralelor.ResDevilCastleBattleEnd.ResultCode.ConnectFailed;
                    }
                    else
                    {
                        if (intValue == 2)
                        {
                            resultcode = dralelor.ResDevilCastleBattleEnd.ResultCode.DbFailed;
                        }
                        else
                        {
                            if (intValue == 3)
                            {
                                resultcode = dralelor.ResDevilCastleBattleEnd.ResultCode.AlreadySend;
                            }
                            else
                            {
                                // Any other integer throws, so result is never set to an unlisted
                                // code.
                                reader.ThrowEnumException(typeof(dralelor.ResDevilCastleBattleEnd.ResultCode), intValue);
                            }
                        }
                    }
                }
                message.result = resultcode;
            }
            else
            {
                // Fields 2 through 11 form a chain of plain int32 branches that differ only in the
                // member they set; each one overwrites any earlier value of the same field.
                if (field == 2)
                {
                    if (message == null)
                    {
                        dralelor.ResDevilCastleBattleEnd resDevilCastleBattleEnd2 = new dralelor.ResDevilCastleBattleEnd();
                        ProtoBuf.ProtoReader.NoteObject(resDevilCastleBattleEnd2, reader);
                        message = resDevilCastleBattleEnd2;
                    }
                    intValue = reader.ReadInt32();
                    message.gain_score = intValue;
                }
                else
                {
                    if (field == 3)
                    {
                        if (message == null)
                        {
                            dralelor.ResDevilCastleBattleEnd resDevilCastleBattleEnd3 = new dralelor.ResDevilCastleBattleEnd();
                            ProtoBuf.ProtoReader.NoteObject(resDevilCastleBattleEnd3, reader);
                            message = resDevilCastleBattleEnd3;
                        }
                        intValue = reader.ReadInt32();
                        message.current_score = intValue;
                    }
                    else
                    {
                        if (field == 4)
                        {
                            if (message == null)
                            {
                                dralelor.ResDevilCastleBattleEnd resDevilCastleBattleEnd4 = new dralelor.ResDevilCastleBattleEnd();
                                ProtoBuf.ProtoReader.NoteObject(resDevilCastleBattleEnd4, reader);
                                message = resDevilCastleBattleEnd4;
                            }
                            intValue = reader.ReadInt32();
                            message.gain_pvp_point = intValue;
                        }
                        else
                        {
                            if (field == 5)
                            {
                                if (message == null)
                                {
                                    dralelor.ResDevilCastleBattleEnd resDevilCastleBattleEnd5 = new dralelor.ResDevilCastleBattleEnd();
                                    ProtoBuf.ProtoReader.NoteObject(resDevilCastleBattleEnd5, reader);
                                    message = resDevilCastleBattleEnd5;
                                }
                                intValue = reader.ReadInt32();
                                message.current_pvp_point = intValue;
                            }
                            else
                            {
                                if (field == 6)
                                {
                                    if (message == null)
                                    {
                                        dralelor.ResDevilCastleBattleEnd resDevilCastleBattleEnd6 = new dralelor.ResDevilCastleBattleEnd();
                                        ProtoBuf.ProtoReader.NoteObject(resDevilCastleBattleEnd6, reader);
                                        message = resDevilCastleBattleEnd6;
                                    }
                                    intValue = reader.ReadInt32();
                                    message.gain_gold = intValue;
                                }
                                else
                                {
                                    if (field == 7)
                                    {
                                        if (message == null)
                                        {
                                            dralelor.ResDevilCastleBattleEnd resDevilCastleBattleEnd7 = new dralelor.ResDevilCastleBattleEnd();
                                            ProtoBuf.ProtoReader.NoteObject(resDevilCastleBattleEnd7, reader);
                                            message = resDevilCastleBattleEnd7;
                                        }
                                        intValue = reader.ReadInt32();
                                        message.current_gold = intValue;
                                    }
                                    else
                                    {
                                        if (field == 8)
                                        {
                                            if (message == null)
                                            {
                                                dralelor.ResDevilCastleBattleEnd resDevilCastleBattleEnd8 = new dralelor.ResDevilCastleBattleEnd();
                                                ProtoBuf.ProtoReader.NoteObject(resDevilCastleBattleEnd8, reader);
                                                message = resDevilCastleBattleEnd8;
                                            }
                                            intValue = reader.ReadInt32();
                                            message.total_vs = intValue;
                                        }
                                        else
                                        {
                                            // Fields 9 and 10 set win and lose independently, and
                                            // no check ties them to total_vs from field 8.
                                            if (field == 9)
                                            {
                                                if (message == null)
                                                {
                                                    dralelor.ResDevilCastleBattleEnd resDevilCastleBattleEnd9 = new dralelor.ResDevilCastleBattleEnd();
                                                    ProtoBuf.ProtoReader.NoteObject(resDevilCastleBattleEnd9, reader);
                                                    message = resDevilCastleBattleEnd9;
                                                }
                                                intValue = reader.ReadInt32();
                                                message.win = intValue;
                                            }
                                            else
                                            {
                                                if (field == 10)
                                                {
                                                    if (message == null)
                                                    {
                                                        dralelor.ResDevilCastleBattleEnd resDevilCastleBattleEnd10 = new dralelor.ResDevilCastleBattleEnd();
                                                        ProtoBuf.ProtoReader.NoteObject(resDevilCastleBattleEnd10, reader);
                                                        message = resDevilCastleBattleEnd10;
                                                    }
                                                    intValue = reader.ReadInt32();
                                                    message.lose = intValue;
                                                }
                                                else
                                                {
                                                    if (field == 11)
                                                    {
                                                        if (message == null)
                                                        {
                                                            dralelor.ResDevilCastleBattleEnd resDevilCastleBattleEnd11 = new dralelor.ResDevilCastleBattleEnd();
                                                            ProtoBuf.ProtoReader.NoteObject(resDevilCastleBattleEnd11, reader);
                                                            message = resDevilCastleBattleEnd11;
                                                        }
                                                        intValue = reader.ReadInt32();
                                                        message.clear_time = intValue;
                                                    }
                                                    else
                                                    {
                                                        // Field 12 shares intValue with the integer
                                                        // branches, but its value passes through the
                                                        // continue_status table before being stored.
                                                        if (field == 12)
                                                        {
                                                            if (message == null)
                                                            {
                                                                dralelor.ResDevilCastleBattleEnd resDevilCastleBattleEnd12 = new dralelor.ResDevilCastleBattleEnd();
                                                                ProtoBuf.ProtoReader.NoteObject(resDevilCastleBattleEnd12, reader);
                                                                message = resDevilCastleBattleEnd12;
                                                            }
                                                            // Wire 0 is Normal, 1 is Limit and 2 is MaxLevel; a
                                                            // payload of 1, for example, becomes Limit, while 3
                                                            // or any negative value throws.
                                                            intValue = reader.ReadInt32();
                                                            if (intValue == 0)
                                                            {
                                                                epvpcontinueStatus = dralelor.ePvPContinueStatus.Normal;
                                                            }
                                                            else
                                                            {
                                                                if (intValue == 1)
                                                                {
                                                                    epvpcontinueStatus = dralelor.ePvPContinueStatus.Limit;
                                                                }
                                                                else
                                                                {
                                                                    if (intValue == 2)
                                                                    {
                                                                        epvpcontinueStatus = dralelor.ePvPContinueStatus.MaxLevel;
                                                                    }
                                                                    else
                                                                    {
                                                                        reader.ThrowEnumException(typeof(dralelor.ePvPContinueStatus), intValue);
                                                                    }
                                                                }
                                                            }
                                                            // Assigned only after a successful match, so a
                                                            // missing field 12 leaves continue_status as it was
                                                            // on the instance.
                                                            message.continue_status = epvpcontinueStatus;
                                                        }
                                                        else
                                                        {
                                                            if (field == 13)
                                                            {
                                                                if (message == null)
                                                                {
                                                                    dralelor.ResDevilCastleBattleEnd resDevilCastleBattleEnd13 = new dralelor.ResDevilCastleBattleEnd();
                                                                    ProtoBuf.ProtoReader.NoteObject(resDevilCastleBattleEnd13, reader);
                                                                    message = resDevilCastleBattleEnd13;
                                                                }
                                                                intValue = reader.ReadInt32();
                                                                message.continue_count = intValue;
                                                            }
                                                            else
                                                            {
                                                                // Field 14 is the only bool in this message;
                                                                // ReadBoolean turns the varint back into is_win.
                                                                if (field == 14)
                                                                {
                                                                    if (message == null)
                                                                    {
                                                                        dralelor.ResDevilCastleBattleEnd resDevilCastleBattleEnd14 = new dralelor.ResDevilCastleBattleEnd();
                                                                        ProtoBuf.ProtoReader.NoteObject(resDevilCastleBattleEnd14, reader);
                                                                        message = resDevilCastleBattleEnd14;
                                                                    }
                                                                    bool boolValue = reader.ReadBoolean();
                                                                    message.is_win = boolValue;
                                                                }
                                                                else
                                                                {
                                                                    if (field == 15)
                                                                    {
                                                                        if (message == null)
                                                                        {
                                                                            dralelor.ResDevilCastleBattleEnd resDevilCastleBattleEnd15 = new dralelor.ResDevilCastleBattleEnd();
                                                                            ProtoBuf.ProtoReader.NoteObject(resDevilCastleBattleEnd15, reader);
                                                                            message = resDevilCastleBattleEnd15;
                                                                        }
                                                                        intValue = reader.ReadInt32();
                                                                        message.current_lost_gold = intValue;
                                                                    }
                                                                    else
                                                                    {
                                                                        // Field 16 arrives under the two-byte key 128, 1,
                                                                        // but ReadFieldHeader has already decoded it to 16
                                                                        // by this point.
                                                                        if (field == 16)
                                                                        {
                                                                            if (message == null)
                                                                            {
                                                                                dralelor.ResDevilCastleBattleEnd resDevilCastleBattleEnd16 = new dralelor.ResDevilCastleBattleEnd();
                                                                                ProtoBuf.ProtoReader.NoteObject(resDevilCastleBattleEnd16, reader);
                                                                                message = resDevilCastleBattleEnd16;
                                                                            }
                                                                            intValue = reader.ReadInt32();
                                                                            message.current_steal_gold = intValue;
                                                                        }
                                                                        else
                                                                        {
                                                                            // Any field number other than 1 through 16 is
                                                                            // consumed into extension data, which the writer
                                                                            // re-emits after field 16.
                                                                            if (message == null)
                                                                            {
                                                                                dralelor.ResDevilCastleBattleEnd resDevilCastleBattleEnd17 = new dralelor.ResDevilCastleBattleEnd();
                                                                                ProtoBuf.ProtoReader.NoteObject(resDevilCastleBattleEnd17, reader);
                                                                                message = resDevilCastleBattleEnd17;
                                                                            }
                                                                            reader.AppendExtensionData(message);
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
                                }
                            }
                        }
                    }
                }
            }
        }
        // A body with no fields still yields a new, registered instance, so the caller never
        // receives null.
        if (message == null)
        {
            dralelor.ResDevilCastleBattleEnd resDevilCastleBattleEnd18 = new dralelor.ResDevilCastleBattleEnd();
            ProtoBuf.ProtoReader.NoteObject(resDevilCastleBattleEnd18, reader);
            message = resDevilCastleBattleEnd18;
        }
        return message;
    }
    /// <summary>
    /// Writes a bare ResDevilCastleBattleEnd.ResultCode as field 1 with wire type Variant, using
    /// the same 0 to 3 table as the message writer.
    /// </summary>
    private static void Write(dralelor.ResDevilCastleBattleEnd.ResultCode value, ProtoBuf.ProtoWriter writer)
    {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        if (value == dralelor.ResDevilCastleBattleEnd.ResultCode.AllSuccess)
        {
            ProtoBuf.ProtoWriter.WriteInt32(0, writer);
        }
        else
        {
            if (value == dralelor.ResDevilCastleBattleEnd.ResultCode.ConnectFailed)
            {
                ProtoBuf.ProtoWriter.WriteInt32(1, writer);
            }
            else
            {
                if (value == dralelor.ResDevilCastleBattleEnd.ResultCode.DbFailed)
                {
                    ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                }
                else
                {
                    if (value == dralelor.ResDevilCastleBattleEnd.ResultCode.AlreadySend)
                    {
                        ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                    }
                    else
                    {
                        // Raised for any value outside the four mapped members, after the field 1
                        // header has already been written.
                        ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
                    }
                }
            }
        }
    }
    /// <summary>
    /// Reads a bare ResDevilCastleBattleEnd.ResultCode from the current varint using the 0 to 3
    /// table; an unmapped integer throws instead of returning the default.
    /// </summary>
    private static dralelor.ResDevilCastleBattleEnd.ResultCode Read(dralelor.ResDevilCastleBattleEnd.ResultCode value, ProtoBuf.ProtoReader reader)
    {
        dralelor.ResDevilCastleBattleEnd.ResultCode result = default(dralelor.ResDevilCastleBattleEnd.ResultCode);
        int intValue = reader.ReadInt32();
        if (intValue == 0)
        {
            result = dralelor.ResDevilCastleBattleEnd.ResultCode.AllSuccess;
        }
        else
        {
            if (intValue == 1)
            {
                result = dralelor.ResDevilCastleBattleEnd.ResultCode.ConnectFailed;
            }
            else
            {
                if (intValue == 2)
                {
                    result = dralelor.ResDevilCastleBattleEnd.ResultCode.DbFailed;
                }
                else
                {
                    if (intValue == 3)
                    {
                        result = dralelor.ResDevilCastleBattleEnd.ResultCode.AlreadySend;
                    }
                    else
                    {
                        reader.ThrowEnumException(typeof(dralelor.ResDevilCastleBattleEnd.ResultCode), intValue);
                    }
                }
            }
        }
        return result;
    }
}
