/*
 * Converts several server response messages to and from the protobuf wire format, as part of a
 * protobuf-net TypeModel. Each message writer emits its fields as a header followed by a value,
 * and each message reader loops over incoming field headers, assigns known field numbers and keeps
 * unrecognised ones as extension data. Each nested ResultCode enum has its own Write/Read pair
 * that maps its members to fixed integers starting at 0 and raises an enum exception for anything
 * else. Message readers create the instance lazily, register it with NoteObject and return a
 * default instance for empty input. Overloads are picked by static parameter type, so
 * Read(instance.result, source) reaches an enum reader and not a message reader.
 */
using ProtoBuf.Meta;
using dralelor;

public sealed partial class DataSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Fills a level-up response from the reader, or creates one when instance is null. The field
    /// numbers used are 1 result, 2 level, 3 exp, 4 to 9 the dp and bp values, 10 to 13 gold and
    /// cash, 14 and 15 usp, and 16 and 17 save dp. A field absent from the stream leaves the
    /// instance's existing value alone. Passing a non-null instance therefore merges the stream
    /// into it instead of resetting it.
    /// </summary>
    private static dralelor.ResUserLevelUp Read(dralelor.ResUserLevelUp instance, ProtoBuf.ProtoReader source)
    {
        int field;
        // ReadFieldHeader returns the next field number, or 0 at the end of the message or current
        // sub-item, which ends the loop. Field order in the stream does not matter, and because
        // each branch simply assigns, a number that appears twice keeps its last value.
        while ((field = source.ReadFieldHeader()) > 0)
        {
            // The nested != tests work as a dispatch on the field number, with each known field
            // handled in the else of its own test. For example, field 11 passes the tests for 1 to
            // 10, fails field != 11, and ends up assigning current_gold. Only numbers outside 1 to
            // 17 reach the innermost branch.
            if (field != 1)
            {
                if (field != 2)
                {
                    if (field != 3)
                    {
                        if (field != 4)
                        {
                            if (field != 5)
                            {
                                if (field != 6)
                                {
                                    if (field != 7)
                                    {
                                        if (field != 8)
                                        {
                                            if (field != 9)
                                            {
                                                if (field != 10)
                                                {
                                                    if (field != 11)
                                                    {
                                                        if (field != 12)
                                                        {
                                                            if (field != 13)
                                                            {
                                                                if (field != 14)
                                                                {
                                                                    if (field != 15)
                                                                    {
                                                                        if (field != 16)
                                                                        {
                                                                            if (field != 17)
                                                                            {
                                                                                // Reached for any field number above 17 or otherwise
                                                                                // unknown. AppendExtensionData reads that field's
                                                                                // value from the stream and keeps it on the
                                                                                // instance. A writer that calls
                                                                                // ProtoWriter.AppendExtensionData can then emit it
                                                                                // again instead of dropping it.
                                                                                if (instance == null)
                                                                                {
                                                                                    // Each branch repeats this lazy creation because any
                                                                                    // field may be the first one seen; the instance
                                                                                    // exists only once data arrives or the loop ends.
                                                                                    instance = new dralelor.ResUserLevelUp();
                                                                                    // Registers the new object with the reader straight
                                                                                    // after construction and before any field is stored
                                                                                    // into it. protobuf-net uses this registration to
                                                                                    // track the object being built.
                                                                                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                                                                                }
                                                                                source.AppendExtensionData(instance);
                                                                            }
                                                                            else
                                                                            {
                                                                                if (instance == null)
                                                                                {
                                                                                    instance = new dralelor.ResUserLevelUp();
                                                                                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                                                                                }
                                                                                // Field 17. Each int field is a varint read through
                                                                                // ReadInt32. A negative value occupies ten bytes on
                                                                                // the wire, while small non-negative values take
                                                                                // one.
                                                                                instance.current_save_dp = source.ReadInt32();
                                                                            }
                                                                        }
                                                                        else
                                                                        {
                                                                            if (instance == null)
                                                                            {
                                                                                instance = new dralelor.ResUserLevelUp();
                                                                                ProtoBuf.ProtoReader.NoteObject(instance, source);
                                                                            }
                                                                            // Field 16; the save dp gain, paired with the
                                                                            // current value at field 17.
                                                                            instance.gain_save_dp = source.ReadInt32();
                                                                        }
                                                                    }
                                                                    else
                                                                    {
                                                                        if (instance == null)
                                                                        {
                                                                            instance = new dralelor.ResUserLevelUp();
                                                                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                                                                        }
                                                                        // Field 15.
                                                                        instance.current_usp = source.ReadInt32();
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    if (instance == null)
                                                                    {
                                                                        instance = new dralelor.ResUserLevelUp();
                                                                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                                                                    }
                                                                    // Field 14.
                                                                    instance.gain_usp = source.ReadInt32();
                                                                }
                                                            }
                                                            else
                                                            {
                                                                if (instance == null)
                                                                {
                                                                    instance = new dralelor.ResUserLevelUp();
                                                                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                                                                }
                                                                // Field 13.
                                                                instance.current_cash = source.ReadInt32();
                                                            }
                                                        }
                                                        else
                                                        {
                                                            if (instance == null)
                                                            {
                                                                instance = new dralelor.ResUserLevelUp();
                                                                ProtoBuf.ProtoReader.NoteObject(instance, source);
                                                            }
                                                            // Field 12.
                                                            instance.gain_cash = source.ReadInt32();
                                                        }
                                                    }
                                                    else
                                                    {
                                                        if (instance == null)
                                                        {
                                                            instance = new dralelor.ResUserLevelUp();
                                                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                                                        }
                                                        // Field 11, reached by the traced example above.
                                                        instance.current_gold = source.ReadInt32();
                                                    }
                                                }
                                                else
                                                {
                                                    if (instance == null)
                                                    {
                                                        instance = new dralelor.ResUserLevelUp();
                                                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                                                    }
                                                    // Field 10.
                                                    instance.gain_gold = source.ReadInt32();
                                                }
                                            }
                                            else
                                            {
                                                if (instance == null)
                                                {
                                                    instance = new dralelor.ResUserLevelUp();
                                                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                                                }
                                                // Field 9.
                                                instance.current_bp = source.ReadInt32();
                                            }
                                        }
                                        else
                                        {
                                            if (instance == null)
                                            {
                                                instance = new dralelor.ResUserLevelUp();
                                                ProtoBuf.ProtoReader.NoteObject(instance, source);
                                            }
                                            // Field 8.
                                            instance.current_max_bp = source.ReadInt32();
                                        }
                                    }
                                    else
                                    {
                                        if (instance == null)
                                        {
                                            instance = new dralelor.ResUserLevelUp();
                                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                                        }
                                        // Field 7.
                                        instance.add_max_bp = source.ReadInt32();
                                    }
                                }
                                else
                                {
                                    if (instance == null)
                                    {
                                        instance = new dralelor.ResUserLevelUp();
                                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                                    }
                                    // Field 6.
                                    instance.current_dp = source.ReadInt32();
                                }
                            }
                            else
                            {
                                if (instance == null)
                                {
                                    instance = new dralelor.ResUserLevelUp();
                                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                                }
                                // Field 5.
                                instance.current_max_dp = source.ReadInt32();
                            }
                        }
                        else
                        {
                            if (instance == null)
                            {
                                instance = new dralelor.ResUserLevelUp();
                                ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            // Field 4.
                            instance.add_max_dp = source.ReadInt32();
                        }
                    }
                    else
                    {
                        if (instance == null)
                        {
                            instance = new dralelor.ResUserLevelUp();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // Field 3.
                        instance.exp = source.ReadInt32();
                    }
                }
                else
                {
                    if (instance == null)
                    {
                        instance = new dralelor.ResUserLevelUp();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 2.
                    instance.level = source.ReadInt32();
                }
            }
            else
            {
                if (instance == null)
                {
                    instance = new dralelor.ResUserLevelUp();
                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                // Field 1. instance.result has the type ResUserLevelUp.ResultCode, so this call
                // binds to the enum reader below and is not a recursive call. The decoded member
                // replaces the old value, and a wire value outside 0 to 3 raises the enum
                // exception from there.
                instance.result = Read(instance.result, source);
            }
        }
        // Covers a stream with no fields at all, where the first header is already 0. The caller
        // still gets an object, with every int at 0 and result at default(ResultCode), and never
        // null.
        if (instance == null)
        {
            instance = new dralelor.ResUserLevelUp();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a level-up result code as field 1, wire type varint. The numbers 0 to 3 must stay
    /// identical to those decoded by the matching reader; changing only one side would make a round
    /// trip return a different member.
    /// </summary>
    private static void Write(
        ResUserLevelUp.ResultCode value,
        ProtoBuf.ProtoWriter dest)
    {
        // The header is written before the switch, so when the default branch raises, the header
        // bytes are already in dest.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        switch (value)
        {
            case ResUserLevelUp.ResultCode.RESULT_OK:
                ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                break;
            case ResUserLevelUp.ResultCode.RESULT_ALREADY_MAX_LIMIT:
                ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                break;
            case ResUserLevelUp.ResultCode.RESULT_NEED_MORE_EXP:
                ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                break;
            case ResUserLevelUp.ResultCode.RESULT_ERROR:
                ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                break;
            default:
                // Any value outside the four named members, such as a cast integer, ends here
                // instead of being written as a raw number.
                ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
                break;
        }
    }

    /// <summary>
    /// Decodes a level-up result code whose field header the caller has already consumed; only the
    /// varint value is read here. The value parameter does not affect the result, which depends
    /// only on the stream.
    /// </summary>
    private static ResUserLevelUp.ResultCode Read(
        ResUserLevelUp.ResultCode value,
        ProtoBuf.ProtoReader source)
    {
        int num = source.ReadInt32();
        switch (num)
        {
            case 0:
                return ResUserLevelUp.ResultCode.RESULT_OK;
            case 1:
                return ResUserLevelUp.ResultCode.RESULT_ALREADY_MAX_LIMIT;
            case 2:
                return ResUserLevelUp.ResultCode.RESULT_NEED_MORE_EXP;
            case 3:
                return ResUserLevelUp.ResultCode.RESULT_ERROR;
            default:
                // For example, a wire value of 4 lands here and raises with the enum type and the
                // offending number.
                source.ThrowEnumException(typeof(ResUserLevelUp.ResultCode), num);
                return 0;
        }
    }

    /// <summary>
    /// Serialises the sign-out response, whose only known field is 1, the result code. That field
    /// is written unconditionally, even for the zero member. Extension data captured when reading
    /// is appended after it.
    /// </summary>
    private static void Write(ResUserSignOutForKakao value, ProtoBuf.ProtoWriter dest)
    {
        // Compares exact runtime types, so a derived class is rejected with an exception even
        // though it would pass an is test.
        if (value.GetType() != typeof (dralelor.ResUserSignOutForKakao))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (dralelor.ResUserSignOutForKakao), value.GetType());
        ResUserSignOutForKakao.ResultCode result = value.result;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        // The mapping here (OK 0, FAIL 1, ERROR 2) matches the separate enum writer and reader for
        // this type further down.
        switch (result)
        {
            case ResUserSignOutForKakao.ResultCode.RESULT_OK:
                ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                break;
            case ResUserSignOutForKakao.ResultCode.RESULT_FAIL:
                ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                break;
            case ResUserSignOutForKakao.ResultCode.RESULT_ERROR:
                ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                break;
            default:
                ProtoBuf.ProtoWriter.ThrowEnumException(dest, result);
                break;
        }
        // Replays any unknown fields kept by the reader, so unrecognised data survives a read
        // followed by a write.
        ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Reads a sign-out response. Unlike the level-up reader, it decodes the enum inline instead of
    /// calling the enum overload, and sends every other field number to extension data.
    /// </summary>
    private static dralelor.ResUserSignOutForKakao Read(dralelor.ResUserSignOutForKakao instance, ProtoBuf.ProtoReader source)
    {
        // Declared outside the loop and reassigned on each occurrence of field 1 before being
        // stored.
        ResUserSignOutForKakao.ResultCode resultCode = default(ResUserSignOutForKakao.ResultCode);
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                if (instance == null)
                {
                    instance = new dralelor.ResUserSignOutForKakao();
                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                // The varint is read after the lazy creation so that the instance exists when the
                // decoded member is assigned.
                int num = source.ReadInt32();
                switch (num)
                {
                    case 0:
                        resultCode = ResUserSignOutForKakao.ResultCode.RESULT_OK;
                        break;
                    case 1:
                        resultCode = ResUserSignOutForKakao.ResultCode.RESULT_FAIL;
                        break;
                    case 2:
                        resultCode = ResUserSignOutForKakao.ResultCode.RESULT_ERROR;
                        break;
                    default:
                        // Numbers above 2 or negative ones raise the enum exception for this
                        // result type.
                        source.ThrowEnumException(typeof (ResUserSignOutForKakao.ResultCode), num);
                        break;
                }
                instance.result = resultCode;
            }
            else
            {
                if (instance == null)
                {
                    instance = new dralelor.ResUserSignOutForKakao();
                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                // Any field other than 1 is kept as extension data on the instance.
                source.AppendExtensionData(instance);
            }
        }
        // An empty stream still yields an instance whose result is default(ResultCode).
        if (instance == null)
        {
            instance = new dralelor.ResUserSignOutForKakao();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Standalone writer for the sign-out result code. It uses the same field number and mapping as
    /// the message writer above, which inlines this switch instead of calling it.
    /// </summary>
    private static void Write(ResUserSignOutForKakao.ResultCode value, ProtoBuf.ProtoWriter dest)
    {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        switch (value)
        {
            case ResUserSignOutForKakao.ResultCode.RESULT_OK:
                ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                break;
            case ResUserSignOutForKakao.ResultCode.RESULT_FAIL:
                ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                break;
            case ResUserSignOutForKakao.ResultCode.RESULT_ERROR:
                ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                break;
            default:
                ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
                break;
        }
    }

    /// <summary>
    /// Inverse of the writer above: 0, 1 and 2 map back to OK, FAIL and ERROR. The caller must
    /// already have read the header.
    /// </summary>
    private static ResUserSignOutForKakao.ResultCode Read(ResUserSignOutForKakao.ResultCode value, ProtoBuf.ProtoReader source)
    {
        int num = source.ReadInt32();
        switch (num)
        {
            case 0:
                return ResUserSignOutForKakao.ResultCode.RESULT_OK;
            case 1:
                return ResUserSignOutForKakao.ResultCode.RESULT_FAIL;
            case 2:
                return ResUserSignOutForKakao.ResultCode.RESULT_ERROR;
            default:
                source.ThrowEnumException(typeof(ResUserSignOutForKakao.ResultCode), num);
                return 0;
        }
    }

    /// <summary>
    /// Serialises a skill-add response as four fields in order: 1 result, 2 code, 3 count, 4
    /// current_usp. Each field is written even when zero. For example, a count of 0 still costs two
    /// bytes, a one-byte header (3 shifted left by 3, wire type 0, giving 24) and a one-byte value.
    /// </summary>
    private static void Write(dralelor.ResUserSkillAdd value, ProtoBuf.ProtoWriter dest)
    {
        // Exact-type guard, as in the other message writers: a subclass throws instead of being
        // written as the base type.
        if (value.GetType() != typeof (dralelor.ResUserSkillAdd))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (dralelor.ResUserSkillAdd), value.GetType());
        ResUserSkillAdd.ResultCode result = value.result;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        // Seven result members map to 0 to 6. This table has to agree with both the enum writer
        // and the enum reader for ResUserSkillAdd below.
        switch (result)
        {
            case ResUserSkillAdd.ResultCode.RESULT_OK:
                ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                break;
            case ResUserSkillAdd.ResultCode.RESULT_NEED_MORE_SKILL_POINT:
                ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                break;
            case ResUserSkillAdd.ResultCode.RESULT_ALREADY_SADO_SKILL:
                ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                break;
            case ResUserSkillAdd.ResultCode.RESULT_CURRENT_SKILL_LEVEL:
                ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                break;
            case ResUserSkillAdd.ResultCode.RESULT_MAX_SKILL_LEVEL:
                ProtoBuf.ProtoWriter.WriteInt32(4, dest);
                break;
            case ResUserSkillAdd.ResultCode.RESULT_NOT_FOUND_SKILL:
                ProtoBuf.ProtoWriter.WriteInt32(5, dest);
                break;
            case ResUserSkillAdd.ResultCode.RESULT_ERROR:
                ProtoBuf.ProtoWriter.WriteInt32(6, dest);
                break;
            default:
                ProtoBuf.ProtoWriter.ThrowEnumException(dest, result);
                break;
        }
        // The remaining three fields are plain int32 varints, with no range check and no skipping
        // of zero.
        int code = value.code;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(code, dest);
        int count = value.count;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(count, dest);
        int currentUsp = value.current_usp;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(currentUsp, dest);
        // Unknown fields captured on read go last, after field 4.
        ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Reads a skill-add response using the same nested dispatch as the level-up reader, limited to
    /// fields 1 to 4. Everything else goes to extension data, and an empty stream yields a default
    /// instance.
    /// </summary>
    private static dralelor.ResUserSkillAdd Read(dralelor.ResUserSkillAdd instance, ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            // Dispatch by number: field 4 is current_usp, 3 is count, 2 is code, and 1 is the enum
            // result, handled at the bottom of the chain.
            if (field != 1)
            {
                if (field != 2)
                {
                    if (field != 3)
                    {
                        if (field != 4)
                        {
                            if (instance == null)
                            {
                                instance = new dralelor.ResUserSkillAdd();
                                ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            // Only numbers outside 1 to 4 get here.
                            source.AppendExtensionData(instance);
                        }
                        else
                        {
                            if (instance == null)
                            {
                                instance = new dralelor.ResUserSkillAdd();
                                ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            instance.current_usp = source.ReadInt32();
                        }
                    }
                    else
                    {
                        if (instance == null)
                        {
                            instance = new dralelor.ResUserSkillAdd();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        instance.count = source.ReadInt32();
                    }
                }
                else
                {
                    if (instance == null)
                    {
                        instance = new dralelor.ResUserSkillAdd();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.code = source.ReadInt32();
                }
            }
            else
            {
                if (instance == null)
                {
                    instance = new dralelor.ResUserSkillAdd();
                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                // Binds to the ResUserSkillAdd.ResultCode reader by parameter type. A wire value
                // of 7 or above raises there.
                instance.result = Read(instance.result, source);
            }
        }
        // Fallback for a message with no fields.
        if (instance == null)
        {
            instance = new dralelor.ResUserSkillAdd();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a skill-add result as field 1. The fixed order is OK 0, NEED_MORE_SKILL_POINT 1,
    /// ALREADY_SADO_SKILL 2, CURRENT_SKILL_LEVEL 3, MAX_SKILL_LEVEL 4, NOT_FOUND_SKILL 5, ERROR 6.
    /// </summary>
    private static void Write(ResUserSkillAdd.ResultCode value, ProtoBuf.ProtoWriter dest)
    {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        switch (value)
        {
            case ResUserSkillAdd.ResultCode.RESULT_OK:
                ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                break;
            case ResUserSkillAdd.ResultCode.RESULT_NEED_MORE_SKILL_POINT:
                ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                break;
            case ResUserSkillAdd.ResultCode.RESULT_ALREADY_SADO_SKILL:
                ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                break;
            case ResUserSkillAdd.ResultCode.RESULT_CURRENT_SKILL_LEVEL:
                ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                break;
            case ResUserSkillAdd.ResultCode.RESULT_MAX_SKILL_LEVEL:
                ProtoBuf.ProtoWriter.WriteInt32(4, dest);
                break;
            case ResUserSkillAdd.ResultCode.RESULT_NOT_FOUND_SKILL:
                ProtoBuf.ProtoWriter.WriteInt32(5, dest);
                break;
            case ResUserSkillAdd.ResultCode.RESULT_ERROR:
                ProtoBuf.ProtoWriter.WriteInt32(6, dest);
                break;
            default:
                ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
                break;
        }
    }

    /// <summary>
    /// Decodes a skill-add result varint using the table above; the value argument is ignored.
    /// </summary>
    private static ResUserSkillAdd.ResultCode Read(ResUserSkillAdd.ResultCode value, ProtoBuf.ProtoReader source)
    {
        int num = source.ReadInt32();
        switch (num)
        {
            case 0:
                return ResUserSkillAdd.ResultCode.RESULT_OK;
            case 1:
                return ResUserSkillAdd.ResultCode.RESULT_NEED_MORE_SKILL_POINT;
            case 2:
                return ResUserSkillAdd.ResultCode.RESULT_ALREADY_SADO_SKILL;
            case 3:
                return ResUserSkillAdd.ResultCode.RESULT_CURRENT_SKILL_LEVEL;
            case 4:
                return ResUserSkillAdd.ResultCode.RESULT_MAX_SKILL_LEVEL;
            case 5:
                return ResUserSkillAdd.ResultCode.RESULT_NOT_FOUND_SKILL;
            case 6:
                return ResUserSkillAdd.ResultCode.RESULT_ERROR;
            default:
                source.ThrowEnumException(typeof(ResUserSkillAdd.ResultCode), num);
                return 0;
        }
    }

    /// <summary>
    /// Serialises a skill list response: field 1 is the result code and field 2 is repeated once
    /// per UserSkillInfo. Each element is a separate length-delimited nested message and is not
    /// packed.
    /// </summary>
    private static void Write(dralelor.ResUserSkillList value, ProtoBuf.ProtoWriter dest)
    {
        if (value.GetType() != typeof (dralelor.ResUserSkillList))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (dralelor.ResUserSkillList), value.GetType());
        ResUserSkillList.ResultCode result = value.result;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        switch (result)
        {
            case ResUserSkillList.ResultCode.RESULT_OK:
                ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                break;
            case ResUserSkillList.ResultCode.RESULT_NOT_FOUND_SKILL:
                ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                break;
            case ResUserSkillList.ResultCode.RESULT_ERROR:
                ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                break;
            default:
                ProtoBuf.ProtoWriter.ThrowEnumException(dest, result);
                break;
        }
        global::System.Collections.Generic.List<dralelor.UserSkillInfo> info = value.info;
        // A null list writes no field 2 at all, and so does an empty list. A reader therefore sees
        // the same bytes for both cases.
        if (info != null)
        {
            foreach (dralelor.UserSkillInfo skillInfo in info)
            {
                // WireType.String here means length-delimited, the wire type used for nested
                // messages as well as text.
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                // StartSubItem and EndSubItem bracket the nested message so the writer can produce
                // its length prefix. The token must go to the matching EndSubItem, and calls must
                // nest in order. Write(skillInfo, dest) binds to the UserSkillInfo overload by
                // type.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(skillInfo, dest);
                Write(skillInfo, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        // Extension data follows all repeated elements.
        ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Reads a skill list response. Field 1 is decoded inline into the result, field 2 collects
    /// UserSkillInfo elements, and any other number goes to extension data.
    /// </summary>
    private static dralelor.ResUserSkillList Read(dralelor.ResUserSkillList instance, ProtoBuf.ProtoReader source)
    {
        // Kept across iterations and reassigned each time field 1 appears.
        ResUserSkillList.ResultCode resultCode = default(ResUserSkillList.ResultCode);
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                if (instance == null)
                {
                    instance = new dralelor.ResUserSkillList();
                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                int num = source.ReadInt32();
                switch (num)
                {
                    case 0:
                        resultCode = ResUserSkillList.ResultCode.RESULT_OK;
                        break;
                    case 1:
                        resultCode = ResUserSkillList.ResultCode.RESULT_NOT_FOUND_SKILL;
                        break;
                    case 2:
                        resultCode = ResUserSkillList.ResultCode.RESULT_ERROR;
                        break;
                    default:
                        // Wire values other than 0, 1 and 2 raise the enum exception for this
                        // result type.
                        source.ThrowEnumException(typeof (ResUserSkillList.ResultCode), num);
                        break;
                }
                instance.result = resultCode;
            }
            else if (field != 2)
            {
                // Reached for field numbers other than 1 and 2.
                if (instance == null)
                {
                    instance = new dralelor.ResUserSkillList();
                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                source.AppendExtensionData(instance);
            }
            else
            {
                if (instance == null)
                {
                    instance = new dralelor.ResUserSkillList();
                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                // Elements are added to the list currently held in instance.info when one exists.
                global::System.Collections.Generic.List<dralelor.UserSkillInfo> userSkillInfoList = instance.info;
                if (userSkillInfoList == null)
                    userSkillInfoList = new global::System.Collections.Generic.List<dralelor.UserSkillInfo>();
                // The current field number is saved so the do-while can consume a run of
                // consecutive elements. TryReadFieldHeader only advances when the next header has
                // the same number and otherwise leaves that header for the outer loop. For
                // example, fields 2, 2, 2, 1 read three elements here, and the outer loop then
                // handles 1.
                int fieldNumber = source.FieldNumber;
                do
                {
                    // StartSubItem limits reading to the element's length prefix, so the nested
                    // Read sees header 0 at the element boundary. EndSubItem then closes that
                    // scope before the next element.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    // Passing null makes every element a fresh UserSkillInfo, so elements are
                    // never merged into each other.
                    dralelor.UserSkillInfo skillInfo = Read((dralelor.UserSkillInfo) null, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    // Elements keep their stream order.
                    userSkillInfoList.Add(skillInfo);
                }
                while (source.TryReadFieldHeader(fieldNumber));
            }
        }
        // An empty stream still returns an instance, with result at its default.
        if (instance == null)
        {
            instance = new dralelor.ResUserSkillList();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Standalone writer for the skill list result: OK 0, NOT_FOUND_SKILL 1, ERROR 2. This is the
    /// same table that the message writer above inlines.
    /// </summary>
    private static void Write(ResUserSkillList.ResultCode value, ProtoBuf.ProtoWriter dest)
    {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        switch (value)
        {
            case ResUserSkillList.ResultCode.RESULT_OK:
                ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                break;
            case ResUserSkillList.ResultCode.RESULT_NOT_FOUND_SKILL:
                ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                break;
            case ResUserSkillList.ResultCode.RESULT_ERROR:
                ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                break;
            default:
                ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
                break;
        }
    }

    /// <summary>
    /// Inverse of the writer above. The header must already have been consumed, and the value
    /// argument is unused.
    /// </summary>
    private static ResUserSkillList.ResultCode Read(ResUserSkillList.ResultCode value, ProtoBuf.ProtoReader source)
    {
        int num = source.ReadInt32();
        switch (num)
        {
            case 0:
                return ResUserSkillList.ResultCode.RESULT_OK;
            case 1:
                return ResUserSkillList.ResultCode.RESULT_NOT_FOUND_SKILL;
            case 2:
                return ResUserSkillList.ResultCode.RESULT_ERROR;
            default:
                source.ThrowEnumException(typeof(ResUserSkillList.ResultCode), num);
                return 0;
        }
    }

    /// <summary>
    /// Serialises a skill reset response as four fields in order: 1 result, 2 spend_gold, 3
    /// current_gold, 4 current_usp. Every field is written regardless of its value.
    /// </summary>
    private static void Write(dralelor.ResUserSkillReset value, ProtoBuf.ProtoWriter dest)
    {
        // Exact-type guard: a derived instance throws here before any byte is written.
        if (value.GetType() != typeof (dralelor.ResUserSkillReset))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (dralelor.ResUserSkillReset), value.GetType());
        ResUserSkillReset.ResultCode result = value.result;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        // Result mapping is OK 0, NOT_CHARACTOR_INFO 1, NEED_MORE_GOLD 2, ERROR 3. A reader for
        // this message must use the same numbers.
        switch (result)
        {
            case ResUserSkillReset.ResultCode.RESULT_OK:
                ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                break;
            case ResUserSkillReset.ResultCode.RESULT_NOT_CHARACTOR_INFO:
                ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                break;
            case ResUserSkillReset.ResultCode.RESULT_NEED_MORE_GOLD:
                ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                break;
            case ResUserSkillReset.ResultCode.RESULT_ERROR:
                ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                break;
            default:
                ProtoBuf.ProtoWriter.ThrowEnumException(dest, result);
                break;
        }
        // The gold and usp values are plain int32 varints with no range check. A negative
        // spend_gold would therefore take ten bytes after its one-byte header.
        int spendGold = value.spend_gold;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(spendGold, dest);
        int currentGold = value.current_gold;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(currentGold, dest);
        int currentUsp = value.current_usp;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(currentUsp, dest);
        // Appends any unknown fields kept on the instance after field 4.
        ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
}
