/*
 * Converts three response messages (ResHeroEnchant, ResHeroEvolution and ResHeroItemList) and
 * their nested ResultCode enums to and from the protobuf wire format, using protobuf-net's
 * ProtoWriter and ProtoReader directly. Each message Write emits its fields in ascending
 * field-number order, turns the result enum into a fixed integer through an explicit switch, and
 * then appends any stored extension data. Each matching Read loops over field headers until the
 * stream or sub-item ends, creates the object on first need, and keeps unknown fields as extension
 * data so a later Write emits them again. Nested messages are handed to other Write and Read
 * overloads of this partial class inside StartSubItem/EndSubItem pairs, whose tokens must always
 * be closed in matching order. The enum-to-integer tables in each Write and Read must stay
 * identical, or values will not survive a round trip.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

public sealed partial class DataSerializer : TypeModel {
    /// <summary>
    /// Serializes a ResHeroEnchant as seven scalar fields numbered 1 to 7. obj must be non-null,
    /// because GetType is called on it before anything else. Every field is written even when it
    /// holds zero or the default enum member, so the output always carries all seven headers,
    /// followed by any extension data.
    /// </summary>
    private static void Write(dralelor.ResHeroEnchant obj, ProtoWriter dest) {
        // Only the exact type is accepted. An instance of a derived class makes
        // ThrowUnexpectedSubtype throw instead of being written as the base type, so nothing is
        // emitted for it.
        if(obj.GetType() != typeof( dralelor.ResHeroEnchant )) TypeModel.ThrowUnexpectedSubtype(typeof( dralelor.ResHeroEnchant ), obj.GetType());
        #region result
        // The result enum goes out as field 1 with varint wire type. The number sent comes from
        // the switch below, not from the enum's underlying value, so reordering the enum's members
        // does not change the bytes.
        dralelor.ResHeroEnchant.ResultCode val = obj.result;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        {
            switch ( val )
            {
                default:
                    // Any value outside the six named members, such as one made by casting an
                    // arbitrary integer to ResultCode, throws here after the field header has been
                    // written. The writer is then left partway through a field and should not be
                    // reused.
                    ProtoWriter.ThrowEnumException(dest, val);
                    break;
                case dralelor.ResHeroEnchant.ResultCode.SUCCESS:
                    // SUCCESS is sent as 0 and the following members as 1 through 5. The Read
                    // method below and the standalone ResultCode Read must decode with the same
                    // table.
                    ProtoWriter.WriteInt32(0, dest);
                    break;
                case dralelor.ResHeroEnchant.ResultCode.FAULT_HERO:
                    ProtoWriter.WriteInt32(1, dest);
                    break;
                case dralelor.ResHeroEnchant.ResultCode.FAULT_NOT_GRADE:
                    ProtoWriter.WriteInt32(2, dest);
                    break;
                case dralelor.ResHeroEnchant.ResultCode.FAULT_TO_STONE:
                    ProtoWriter.WriteInt32(3, dest);
                    break;
                case dralelor.ResHeroEnchant.ResultCode.FAULT_TO_GOLD:
                    ProtoWriter.WriteInt32(4, dest);
                    break;
                case dralelor.ResHeroEnchant.ResultCode.FAULT_MAX_STONE:
                    ProtoWriter.WriteInt32(5, dest);
                    break;
            }
        }
        #endregion
        #region enchant_stone_index
        int val2 = obj.enchant_stone_index;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        // WriteInt32 uses a plain varint with no zigzag step. Small non-negative values take one
        // or two bytes, while any negative index takes the full ten-byte varint that protobuf uses
        // for negative int32.
        ProtoWriter.WriteInt32(val2, dest);
        #endregion
        #region hero_sn
        long val3 = obj.hero_sn;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        // The serial number is 64-bit and uses a varint of up to ten bytes. A value such as 300
        // takes two bytes.
        ProtoWriter.WriteInt64(val3, dest);
        #endregion
        #region grade
        int val4 = obj.grade;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val4, dest);
        #endregion
        #region current_enchant_point
        int val5 = obj.current_enchant_point;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val5, dest);
        #endregion
        #region current_gold
        int val6 = obj.current_gold;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val6, dest);
        #endregion
        #region current_enchant_stone
        int val7 = obj.current_enchant_stone;
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val7, dest);
        #endregion
        // Unknown fields that Read earlier kept on this object are written back after the known
        // fields. A message that passes through this code keeps fields it does not understand.
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Fills obj, or a new ResHeroEnchant when obj is null, from the current message or sub-item.
    /// Fields present in the stream overwrite the matching members. Fields absent from the stream
    /// leave existing values alone, so passing an existing instance merges into it. Always returns
    /// a non-null object.
    /// </summary>
    private static dralelor.ResHeroEnchant Read(dralelor.ResHeroEnchant obj, ProtoReader source) {
        int num;
        // ReadFieldHeader returns 0 at the end of the stream or the current sub-item, which ends
        // the loop. Fields are taken in whatever order they arrive, and a repeated scalar field
        // simply overwrites the earlier value.
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num) {
                default:
                    // The object is created only when the first field arrives. NoteObject
                    // registers it with the reader, which protobuf-net uses for its reference
                    // tracking.
                    if(obj == null)
                        ProtoReader.NoteObject(obj = new dralelor.ResHeroEnchant(), source);
                    // A field number other than 1 to 7 is not an error. Its raw bytes are stored
                    // on obj so that Write can append them again later.
                    source.AppendExtensionData(obj);
                    break;
                case 1:
                {
                    if(obj == null)
                        ProtoReader.NoteObject(obj = new dralelor.ResHeroEnchant(), source);
                    #region result
                    dralelor.ResHeroEnchant.ResultCode val;
                    // The integer is read and mapped back through the same table Write uses. For
                    // example, 4 becomes FAULT_TO_GOLD.
                    int num3 = source.ReadInt32();
                    switch(num3) {
                        default:
                            // A number outside 0 to 5 throws. The following default assignment
                            // exists only because C# cannot see that the call throws, and the
                            // variable still needs a value for definite assignment.
                            source.ThrowEnumException(typeof( dralelor.ResHeroEnchant.ResultCode ), num3);
                            val = default(dralelor.ResHeroEnchant.ResultCode);
                            break;
                        case 0:
                            val = dralelor.ResHeroEnchant.ResultCode.SUCCESS;
                            break;
                        case 1:
                            val = dralelor.ResHeroEnchant.ResultCode.FAULT_HERO;
                            break;
                        case 2:
                            val = dralelor.ResHeroEnchant.ResultCode.FAULT_NOT_GRADE;
                            break;
                        case 3:
                            val = dralelor.ResHeroEnchant.ResultCode.FAULT_TO_STONE;
                            break;
                        case 4:
                            val = dralelor.ResHeroEnchant.ResultCode.FAULT_TO_GOLD;
                            break;
                        case 5:
                            val = dralelor.ResHeroEnchant.ResultCode.FAULT_MAX_STONE;
                            break;
                        }
                    dralelor.ResHeroEnchant.ResultCode val2 = val;
                    obj.result = val2;
                    #endregion
                    break;
                }
                case 2:
                {
                    if(obj == null)
                        ProtoReader.NoteObject(obj = new dralelor.ResHeroEnchant(), source);
                    #region enchant_stone_index
                    int val3 = source.ReadInt32();
                    obj.enchant_stone_index = val3;
                    #endregion
                    break;
                }
                case 3:
                {
                    if(obj == null)
                        ProtoReader.NoteObject(obj = new dralelor.ResHeroEnchant(), source);
                    #region hero_sn
                    long val4 = source.ReadInt64();
                    obj.hero_sn = val4;
                    #endregion
                    break;
                }
                case 4:
                {
                    if(obj == null)
                        ProtoReader.NoteObject(obj = new dralelor.ResHeroEnchant(), source);
                    #region grade
                    int val5 = source.ReadInt32();
                    obj.grade = val5;
                    #endregion
                    break;
                }
                case 5:
                {
                    if(obj == null)
                        ProtoReader.NoteObject(obj = new dralelor.ResHeroEnchant(), source);
                    #region current_enchant_point
                    int val6 = source.ReadInt32();
                    obj.current_enchant_point = val6;
                    #endregion
                    break;
                }
                case 6:
                {
                    if(obj == null)
                        ProtoReader.NoteObject(obj = new dralelor.ResHeroEnchant(), source);
                    #region current_gold
                    int val7 = source.ReadInt32();
                    obj.current_gold = val7;
                    #endregion
                    break;
                }
                case 7:
                {
                    if(obj == null)
                        ProtoReader.NoteObject(obj = new dralelor.ResHeroEnchant(), source);
                    #region current_enchant_stone
                    int val8 = source.ReadInt32();
                    obj.current_enchant_stone = val8;
                    #endregion
                    break;
                }
            }
        // When the stream holds no fields at all, an instance with default members is still
        // created and returned, so callers never receive null from an empty message.
        if (obj == null)
            ProtoReader.NoteObject(obj = new dralelor.ResHeroEnchant(),
                                   source);
        return obj;
    }
    /// <summary>
    /// Writes a ResHeroEnchant.ResultCode on its own as field 1. The header is written here, so the
    /// caller must not write one first. Unnamed values throw exactly as they do in the message
    /// Write.
    /// </summary>
    private static void Write(dralelor.ResHeroEnchant.ResultCode val, ProtoWriter dest) {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        {
            switch ( val )
            {
                default:
                    ProtoWriter.ThrowEnumException(dest, val);
                    break;
                case dralelor.ResHeroEnchant.ResultCode.SUCCESS:
                    ProtoWriter.WriteInt32(0, dest);
                    break;
                case dralelor.ResHeroEnchant.ResultCode.FAULT_HERO:
                    ProtoWriter.WriteInt32(1, dest);
                    break;
                case dralelor.ResHeroEnchant.ResultCode.FAULT_NOT_GRADE:
                    ProtoWriter.WriteInt32(2, dest);
                    break;
                case dralelor.ResHeroEnchant.ResultCode.FAULT_TO_STONE:
                    ProtoWriter.WriteInt32(3, dest);
                    break;
                case dralelor.ResHeroEnchant.ResultCode.FAULT_TO_GOLD:
                    ProtoWriter.WriteInt32(4, dest);
                    break;
                case dralelor.ResHeroEnchant.ResultCode.FAULT_MAX_STONE:
                    ProtoWriter.WriteInt32(5, dest);
                    break;
            }
        }
    }
    /// <summary>
    /// Decodes a ResHeroEnchant.ResultCode from the reader's current position. No field header is
    /// read here, so the caller must already have consumed it. The value passed in is not
    /// consulted, and the result depends only on the integer read.
    /// </summary>
    private static dralelor.ResHeroEnchant.ResultCode Read(dralelor.ResHeroEnchant.ResultCode val, ProtoReader source) {
        dralelor.ResHeroEnchant.ResultCode val2;
        {
            int num2 = source.ReadInt32();
            switch(num2) {
                default:
                    // An integer other than 0 to 5 throws, and the default assignment after it
                    // only satisfies definite assignment.
                    source.ThrowEnumException(typeof( dralelor.ResHeroEnchant.ResultCode ), num2);
                    val2 = default(dralelor.ResHeroEnchant.ResultCode);
                    break;
                case 0:
                    val2 = dralelor.ResHeroEnchant.ResultCode.SUCCESS;
                    break;
                case 1:
                    val2 = dralelor.ResHeroEnchant.ResultCode.FAULT_HERO;
                    break;
                case 2:
                    val2 = dralelor.ResHeroEnchant.ResultCode.FAULT_NOT_GRADE;
                    break;
                case 3:
                    val2 = dralelor.ResHeroEnchant.ResultCode.FAULT_TO_STONE;
                    break;
                case 4:
                    val2 = dralelor.ResHeroEnchant.ResultCode.FAULT_TO_GOLD;
                    break;
                case 5:
                    val2 = dralelor.ResHeroEnchant.ResultCode.FAULT_MAX_STONE;
                    break;
            }
        }
        return val2;
    }
    /// <summary>
    /// Serializes a ResHeroEvolution. Scalar fields and the result are always written. The repeated
    /// field 3 and the nested new_hero message are written only when their members are non-null.
    /// obj must be non-null and of exactly this type.
    /// </summary>
    private static void Write(dralelor.ResHeroEvolution obj, ProtoWriter dest) {
        if(obj.GetType() != typeof( dralelor.ResHeroEvolution )) TypeModel.ThrowUnexpectedSubtype(typeof( dralelor.ResHeroEvolution ), obj.GetType());
        #region result
        dralelor.ResHeroEvolution.ResultCode val = obj.result;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        {
            // Thirteen named members map to 0 through 12 in declaration order of the cases. Any
            // other value throws after the header for field 1 has been written.
            switch ( val )
            {
                default:
                    ProtoWriter.ThrowEnumException(dest, val);
                    break;
                case dralelor.ResHeroEvolution.ResultCode.SUCCESS:
                    ProtoWriter.WriteInt32(0, dest);
                    break;
                case dralelor.ResHeroEvolution.ResultCode.FAULT_NOT_MAX_LEVEL:
                    ProtoWriter.WriteInt32(1, dest);
                    break;
                case dralelor.ResHeroEvolution.ResultCode.FAULT_MAX_EVO:
                    ProtoWriter.WriteInt32(2, dest);
                    break;
                case dralelor.ResHeroEvolution.ResultCode.FAULT_DEPENDENCY_HERO_SN:
                    ProtoWriter.WriteInt32(3, dest);
                    break;
                case dralelor.ResHeroEvolution.ResultCode.FAULT_NOT_EVOLUTION_MATERIAL:
                    ProtoWriter.WriteInt32(4, dest);
                    break;
                case dralelor.ResHeroEvolution.ResultCode.FAULT_NOT_EQUAL_LEVEL:
                    ProtoWriter.WriteInt32(5, dest);
                    break;
                case dralelor.ResHeroEvolution.ResultCode.FAULT_EVOLUTION_SUCCESS:
                    ProtoWriter.WriteInt32(6, dest);
                    break;
                case dralelor.ResHeroEvolution.ResultCode.FAULT_EVOLUTION_FAIL:
                    ProtoWriter.WriteInt32(7, dest);
                    break;
                case dralelor.ResHeroEvolution.ResultCode.FAULT_CP:
                    ProtoWriter.WriteInt32(8, dest);
                    break;
                case dralelor.ResHeroEvolution.ResultCode.FAULT_GOLD:
                    ProtoWriter.WriteInt32(9, dest);
                    break;
                case dralelor.ResHeroEvolution.ResultCode.FAULT_NOT_MAX_CP:
                    ProtoWriter.WriteInt32(10, dest);
                    break;
                case dralelor.ResHeroEvolution.ResultCode.FAULT_HERO:
                    ProtoWriter.WriteInt32(11, dest);
                    break;
                case dralelor.ResHeroEvolution.ResultCode.FAULT_MATERIAL_HERO:
                    ProtoWriter.WriteInt32(12, dest);
                    break;
            }
        }
        #endregion
        #region hero_sn
        long val2 = obj.hero_sn;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt64(val2, dest);
        #endregion
        #region material_hero_sn
        // A null list and an empty list both produce no bytes for field 3, so a reader cannot tell
        // the two apart.
        List<long> val3 = obj.material_hero_sn;
        if(val3 != null) {
            #region foreach (var item2 in val3)
            // Each element gets its own field-3 header rather than a packed block. For example,
            // the list [7, 9] becomes two separate field-3 entries, each holding one varint.
            foreach(var item2 in val3)
            {
                long val4 = item2;
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteInt64(val4, dest);
            }
            #endregion
        }
        #endregion
        #region new_hero
        // The nested message goes out as field 4 with length-delimited wire type. When new_hero is
        // null the field is omitted, and Read then leaves the target's new_hero untouched.
        var val6 = obj.new_hero;
        if(val6 != null) {
            ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
            // StartSubItem reserves the length prefix, and EndSubItem fills it in once the nested
            // Write has finished. Every token must reach EndSubItem, or the enclosing message's
            // length is wrong.
            var token = ProtoWriter.StartSubItem(val6, dest);
            Write(val6, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        #endregion
        #region current_gold
        int val7 = obj.current_gold;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val7, dest);
        #endregion
        #region gain_cp
        int val8 = obj.gain_cp;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val8, dest);
        #endregion
        #region current_cp
        int val9 = obj.current_cp;
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val9, dest);
        #endregion
        #region is_max_cp
        bool val10 = obj.is_max_cp;
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
        // The boolean is written as a varint 0 or 1 under field 8, and it is written even when
        // false.
        ProtoWriter.WriteBoolean(val10, dest);
        #endregion
        // Extension data kept by an earlier Read is appended after field 8.
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads a ResHeroEvolution into obj, or into a new instance when obj is null. Known fields
    /// overwrite members, unknown ones are kept as extension data, and an empty message still
    /// yields a non-null default object.
    /// </summary>
    private static dralelor.ResHeroEvolution Read(dralelor.ResHeroEvolution obj, ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num) {
                default:
                    if(obj == null)
                        ProtoReader.NoteObject(obj = new dralelor.ResHeroEvolution(), source);
                    source.AppendExtensionData(obj);
                    break;
                case 1:
                {
                    if(obj == null)
                        ProtoReader.NoteObject(obj = new dralelor.ResHeroEvolution(), source);
                    #region result
                    dralelor.ResHeroEvolution.ResultCode val;
                    int num3 = source.ReadInt32();
                    switch(num3) {
                        default:
                            // A result number outside 0 to 12 throws. The default assignment that
                            // follows only gives the variable a value for definite assignment.
                            source.ThrowEnumException(typeof( dralelor.ResHeroEvolution.ResultCode ), num3);
                            val = default(dralelor.ResHeroEvolution.ResultCode);
                            break;
                        case 0:
                            val = dralelor.ResHeroEvolution.ResultCode.SUCCESS;
                            break;
                        case 1:
                            val = dralelor.ResHeroEvolution.ResultCode.FAULT_NOT_MAX_LEVEL;
                            break;
                        case 2:
                            val = dralelor.ResHeroEvolution.ResultCode.FAULT_MAX_EVO;
                            break;
                        case 3:
                            val = dralelor.ResHeroEvolution.ResultCode.FAULT_DEPENDENCY_HERO_SN;
                            break;
                        case 4:
                            val = dralelor.ResHeroEvolution.ResultCode.FAULT_NOT_EVOLUTION_MATERIAL;
                            break;
                        case 5:
                            val = dralelor.ResHeroEvolution.ResultCode.FAULT_NOT_EQUAL_LEVEL;
                            break;
                        case 6:
                            val = dralelor.ResHeroEvolution.ResultCode.FAULT_EVOLUTION_SUCCESS;
                            break;
                        case 7:
                            val = dralelor.ResHeroEvolution.ResultCode.FAULT_EVOLUTION_FAIL;
                            break;
                        case 8:
                            val = dralelor.ResHeroEvolution.ResultCode.FAULT_CP;
                            break;
                        case 9:
                            val = dralelor.ResHeroEvolution.ResultCode.FAULT_GOLD;
                            break;
                        case 10:
                            val = dralelor.ResHeroEvolution.ResultCode.FAULT_NOT_MAX_CP;
                            break;
                        case 11:
                            val = dralelor.ResHeroEvolution.ResultCode.FAULT_HERO;
                            break;
                        case 12:
                            val = dralelor.ResHeroEvolution.ResultCode.FAULT_MATERIAL_HERO;
                            break;
                    }
                    dralelor.ResHeroEvolution.ResultCode val2 = val;
                    obj.result = val2;
                    #endregion
                    break;
                }
                case 2:
                {
                    if(obj == null)
                        ProtoReader.NoteObject(obj = new dralelor.ResHeroEvolution(), source);
                    #region hero_sn
                    long val3 = source.ReadInt64();
                    obj.hero_sn = val3;
                    #endregion
                    break;
                }
                case 3:
                {
                    if(obj == null)
                        ProtoReader.NoteObject(obj = new dralelor.ResHeroEvolution(), source);
                    #region material_hero_sn
                    // Elements are added to whatever list the object already holds rather than to
                    // a fresh one. Merging into an instance that already has entries therefore
                    // keeps the old entries and adds the new ones after them.
                    List<long> val4 = obj.material_hero_sn;
                    if(val4 == null) {
                        val4 = new List<long>();
                    }
                    // Protobuf allows a repeated scalar to arrive either unpacked or packed, and
                    // this branch accepts both forms. A non-length-delimited wire type means the
                    // unpacked form, with one header for each value.
                    if(source.WireType != WireType.String) {
                        int readFieldNumber = source.FieldNumber;
                        // TryReadFieldHeader consumes the next header only when it carries the
                        // same field number. For example, the stream 3:7, 3:9, 5:100 adds 7 and 9,
                        // then stops and leaves field 5 for the outer loop.
                        do {
                            val4.Add(source.ReadInt64());
                        }
                        while (source.TryReadFieldHeader(readFieldNumber));
                    }
                    else {
                        // Length-delimited wire type means the packed form: one block of
                        // back-to-back varints. HasSubValue stays true until the block's length is
                        // used up, and EndSubItem checks that the block ended exactly on its
                        // boundary.
                        var token = ProtoReader.StartSubItem(source);
                        while(ProtoReader.HasSubValue(WireType.Variant, source)) {
                            val4.Add(source.ReadInt64());
                        }
                        ProtoReader.EndSubItem(token, source);
                    }
                    #endregion
                    break;
                }
                case 4:
                {
                    if(obj == null)
                        ProtoReader.NoteObject(obj = new dralelor.ResHeroEvolution(), source);
                    #region new_hero
                    // The nested Read receives the current new_hero, so data arriving for field 4
                    // merges into an existing nested object instead of replacing it. If field 4
                    // appears twice, the second occurrence merges into the result of the first.
                    var val = obj.new_hero;
                    // The sub-item token confines the nested Read to the length-prefixed bytes.
                    // The nested loop's ReadFieldHeader returns 0 at that boundary rather than
                    // reading on into the outer message.
                    var token = ProtoReader.StartSubItem(source);
                    var value = Read(val, source);
                    ProtoReader.EndSubItem(token, source);
                    var val5 = value;
                    // The member is assigned only when the nested Read returns non-null, so an
                    // existing new_hero is never cleared from here.
                    if(val5 != null) {
                        obj.new_hero = val5;
                    }
                    #endregion
                    break;
                }
                case 5:
                {
                    if(obj == null)
                        ProtoReader.NoteObject(obj = new dralelor.ResHeroEvolution(), source);
                    #region current_gold
                    int val6 = source.ReadInt32();
                    obj.current_gold = val6;
                    #endregion
                    break;
                }
                case 6:
                {
                    if(obj == null)
                        ProtoReader.NoteObject(obj = new dralelor.ResHeroEvolution(), source);
                    #region gain_cp
                    int val7 = source.ReadInt32();
                    obj.gain_cp = val7;
                    #endregion
                    break;
                }
                case 7:
                {
                    if(obj == null)
                        ProtoReader.NoteObject(obj = new dralelor.ResHeroEvolution(), source);
                    #region current_cp
                    int val8 = source.ReadInt32();
                    obj.current_cp = val8;
                    #endregion
                    break;
                }
                case 8:
                {
                    if(obj == null)
                        ProtoReader.NoteObject(obj = new dralelor.ResHeroEvolution(), source);
                    #region is_max_cp
                    // A varint other than 0 is read as true and 0 as false.
                    bool val9 = source.ReadBoolean();
                    obj.is_max_cp = val9;
                    #endregion
                    break;
                }
            }
        if (obj == null)
            ProtoReader.NoteObject(obj = new dralelor.ResHeroEvolution(),
                                   source);
        return obj;
    }
    /// <summary>
    /// Writes a ResHeroEvolution.ResultCode on its own, including its own field-1 header. The
    /// mapping to 0 through 12 must match the message Write and both Read methods.
    /// </summary>
    private static void Write(dralelor.ResHeroEvolution.ResultCode val, ProtoWriter dest) {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        {
            switch ( val )
            {
                default:
                    ProtoWriter.ThrowEnumException(dest, val);
                    break;
                case dralelor.ResHeroEvolution.ResultCode.SUCCESS:
                    ProtoWriter.WriteInt32(0, dest);
                    break;
                case dralelor.ResHeroEvolution.ResultCode.FAULT_NOT_MAX_LEVEL:
                    ProtoWriter.WriteInt32(1, dest);
                    break;
                case dralelor.ResHeroEvolution.ResultCode.FAULT_MAX_EVO:
                    ProtoWriter.WriteInt32(2, dest);
                    break;
                case dralelor.ResHeroEvolution.ResultCode.FAULT_DEPENDENCY_HERO_SN:
                    ProtoWriter.WriteInt32(3, dest);
                    break;
                case dralelor.ResHeroEvolution.ResultCode.FAULT_NOT_EVOLUTION_MATERIAL:
                    ProtoWriter.WriteInt32(4, dest);
                    break;
                case dralelor.ResHeroEvolution.ResultCode.FAULT_NOT_EQUAL_LEVEL:
                    ProtoWriter.WriteInt32(5, dest);
                    break;
                case dralelor.ResHeroEvolution.ResultCode.FAULT_EVOLUTION_SUCCESS:
                    ProtoWriter.WriteInt32(6, dest);
                    break;
                case dralelor.ResHeroEvolution.ResultCode.FAULT_EVOLUTION_FAIL:
                    ProtoWriter.WriteInt32(7, dest);
                    break;
                case dralelor.ResHeroEvolution.ResultCode.FAULT_CP:
                    ProtoWriter.WriteInt32(8, dest);
                    break;
                case dralelor.ResHeroEvolution.ResultCode.FAULT_GOLD:
                    ProtoWriter.WriteInt32(9, dest);
                    break;
                case dralelor.ResHeroEvolution.ResultCode.FAULT_NOT_MAX_CP:
                    ProtoWriter.WriteInt32(10, dest);
                    break;
                case dralelor.ResHeroEvolution.ResultCode.FAULT_HERO:
                    ProtoWriter.WriteInt32(11, dest);
                    break;
                case dralelor.ResHeroEvolution.ResultCode.FAULT_MATERIAL_HERO:
                    ProtoWriter.WriteInt32(12, dest);
                    break;
            }
        }
    }
    /// <summary>
    /// Decodes a bare ResHeroEvolution.ResultCode after the caller has consumed the header. The
    /// incoming value is not consulted, and an integer outside 0 to 12 throws.
    /// </summary>
    private static dralelor.ResHeroEvolution.ResultCode Read(dralelor.ResHeroEvolution.ResultCode val, ProtoReader source) {
        dralelor.ResHeroEvolution.ResultCode val2;
        {
            int num2 = source.ReadInt32();
            switch(num2) {
                default:
                    source.ThrowEnumException(typeof( dralelor.ResHeroEvolution.ResultCode ), num2);
                    val2 = default(dralelor.ResHeroEvolution.ResultCode);
                    break;
                case 0:
                    val2 = dralelor.ResHeroEvolution.ResultCode.SUCCESS;
                    break;
                case 1:
                    val2 = dralelor.ResHeroEvolution.ResultCode.FAULT_NOT_MAX_LEVEL;
                    break;
                case 2:
                    val2 = dralelor.ResHeroEvolution.ResultCode.FAULT_MAX_EVO;
                    break;
                case 3:
                    val2 = dralelor.ResHeroEvolution.ResultCode.FAULT_DEPENDENCY_HERO_SN;
                    break;
                case 4:
                    val2 = dralelor.ResHeroEvolution.ResultCode.FAULT_NOT_EVOLUTION_MATERIAL;
                    break;
                case 5:
                    val2 = dralelor.ResHeroEvolution.ResultCode.FAULT_NOT_EQUAL_LEVEL;
                    break;
                case 6:
                    val2 = dralelor.ResHeroEvolution.ResultCode.FAULT_EVOLUTION_SUCCESS;
                    break;
                case 7:
                    val2 = dralelor.ResHeroEvolution.ResultCode.FAULT_EVOLUTION_FAIL;
                    break;
                case 8:
                    val2 = dralelor.ResHeroEvolution.ResultCode.FAULT_CP;
                    break;
                case 9:
                    val2 = dralelor.ResHeroEvolution.ResultCode.FAULT_GOLD;
                    break;
                case 10:
                    val2 = dralelor.ResHeroEvolution.ResultCode.FAULT_NOT_MAX_CP;
                    break;
                case 11:
                    val2 = dralelor.ResHeroEvolution.ResultCode.FAULT_HERO;
                    break;
                case 12:
                    val2 = dralelor.ResHeroEvolution.ResultCode.FAULT_MATERIAL_HERO;
                    break;
            }
        }
        return val2;
    }
    /// <summary>
    /// Serializes a ResHeroItemList as the result in field 1, followed by each HeroItem as its own
    /// length-delimited field-2 entry. obj must be non-null and of exactly this type, and a null or
    /// empty hero_item list writes nothing for field 2.
    /// </summary>
    private static void Write(dralelor.ResHeroItemList obj, ProtoWriter dest) {
        if(obj.GetType() != typeof( dralelor.ResHeroItemList )) TypeModel.ThrowUnexpectedSubtype(typeof( dralelor.ResHeroItemList ), obj.GetType());
        #region result
        dralelor.ResHeroItemList.ResultCode val = obj.result;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        {
            switch ( val )
            {
                // Only the four named members map to 0 through 3. Anything else throws after the
                // header for field 1 has been written.
                default:
                    ProtoWriter.ThrowEnumException(dest, val);
                    break;
                case dralelor.ResHeroItemList.ResultCode.SUCCESS:
                    ProtoWriter.WriteInt32(0, dest);
                    break;
                case dralelor.ResHeroItemList.ResultCode.FAULT:
                    ProtoWriter.WriteInt32(1, dest);
                    break;
                case dralelor.ResHeroItemList.ResultCode.FAULT_DIFF_ITEM_ID:
                    ProtoWriter.WriteInt32(2, dest);
                    break;
                case dralelor.ResHeroItemList.ResultCode.FAULT_NOT_ENOUGH_SPACE:
                    ProtoWriter.WriteInt32(3, dest);
                    break;
            }
        }
        #endregion
        #region hero_item
        List<dralelor.HeroItem> val2 = obj.hero_item;
        if(val2 != null) {
            #region foreach (var item2 in val2)
            foreach(var item2 in val2)
            {
                var val4 = item2;
                // Each item is wrapped in its own sub-item with its own length prefix, so a list
                // of three items produces three field-2 entries. The element Write overload is
                // resolved by the HeroItem type.
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                var token = ProtoWriter.StartSubItem(val4, dest);
                Write(val4, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
            #endregion
        }
        #endregion
        // Unknown fields captured by Read are written after the item list.
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads a ResHeroItemList into obj, or into a new instance when obj is null. An empty message
    /// still returns a default object with nothing added to any list.
    /// </summary>
    private static dralelor.ResHeroItemList Read(dralelor.ResHeroItemList obj, ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num) {
                default:
                    if(obj == null)
                        ProtoReader.NoteObject(obj = new dralelor.ResHeroItemList(), source);
                    source.AppendExtensionData(obj);
                    break;
                case 1:
                {
                    if(obj == null)
                        ProtoReader.NoteObject(obj = new dralelor.ResHeroItemList(), source);
                    #region result
                    dralelor.ResHeroItemList.ResultCode val;
                    int num3 = source.ReadInt32();
                    switch(num3) {
                        default:
                            // A result number outside 0 to 3 throws, and the following default
                            // assignment only satisfies definite assignment.
                            source.ThrowEnumException(typeof( dralelor.ResHeroItemList.ResultCode ), num3);
                            val = default(dralelor.ResHeroItemList.ResultCode);
                            break;
                        case 0:
                            val = dralelor.ResHeroItemList.ResultCode.SUCCESS;
                            break;
                        case 1:
                            val = dralelor.ResHeroItemList.ResultCode.FAULT;
                            break;
                        case 2:
                            val = dralelor.ResHeroItemList.ResultCode.FAULT_DIFF_ITEM_ID;
                            break;
                        case 3:
                            val = dralelor.ResHeroItemList.ResultCode.FAULT_NOT_ENOUGH_SPACE;
                            break;
                    }
                    dralelor.ResHeroItemList.ResultCode val2 = val;
                    obj.result = val2;
                    #endregion
                    break;
                }
                case 2:
                {
                    if(obj == null)
                        ProtoReader.NoteObject(obj = new dralelor.ResHeroItemList(), source);
                    #region hero_item
                    // New items are added after any items already held by the object's list, so
                    // merging into a populated instance keeps the existing items.
                    List<dralelor.HeroItem> val3 = obj.hero_item;
                    if(val3 == null) {
                        val3 = new List<dralelor.HeroItem>();
                    }int num6 = source.FieldNumber;
                    do {
                        // Each element is a length-delimited sub-item. The token keeps the
                        // HeroItem Read from reading past that element's bytes, and EndSubItem
                        // restores the outer boundary.
                        var token = ProtoReader.StartSubItem(source);
                        // A null target is passed, so every element is decoded into a newly
                        // created HeroItem instead of merging into an existing entry. For example,
                        // two field-2 entries always add two distinct items.
                        var value = Read((dralelor.HeroItem)null, source);
                        ProtoReader.EndSubItem(token, source);
                        val3.Add(value);
                    }
                    while (source.TryReadFieldHeader(num6));
                    #endregion
                    break;
                }
            }
        if (obj == null)
            ProtoReader.NoteObject(obj = new dralelor.ResHeroItemList(),
                                   source);
        return obj;
    }
    /// <summary>
    /// Writes a ResHeroItemList.ResultCode on its own, including its own field-1 header. It uses
    /// the same 0 to 3 table as the message Write, and values outside the four named members throw.
    /// </summary>
    private static void Write(dralelor.ResHeroItemList.ResultCode val, ProtoWriter dest) {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        {
            switch ( val )
            {
                default:
                    ProtoWriter.ThrowEnumException(dest, val);
                    break;
                case dralelor.ResHeroItemList.ResultCode.SUCCESS:
                    ProtoWriter.WriteInt32(0, dest);
                    break;
                case dralelor.ResHeroItemList.ResultCode.FAULT:
                    ProtoWriter.WriteInt32(1, dest);
                    break;
                case dralelor.ResHeroItemList.ResultCode.FAULT_DIFF_ITEM_ID:
                    ProtoWriter.WriteInt32(2, dest);
                    break;
                case dralelor.ResHeroItemList.ResultCode.FAULT_NOT_ENOUGH_SPACE:
                    ProtoWriter.WriteInt32(3, dest);
                    break;
            }
        }
    }
}
