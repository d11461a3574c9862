public sealed partial class DataSerializer: global::ProtoBuf.Meta.TypeModel
{    
    /// <summary>
    /// Writes a ResDungeonFloorOut as one protobuf message body: field 1 holds the result code as a
    /// varint, followed by any unknown fields kept from an earlier read. The caller must pass a
    /// non-null obj, because GetType() is called on it first. The caller also owns any enclosing
    /// length prefix or sub-item token.
    /// </summary>
    private static void Write(global::dralelor.ResDungeonFloorOut obj, global::ProtoBuf.ProtoWriter dest)
    {
        // Only the exact type is accepted. A derived instance is rejected through
        // ThrowUnexpectedSubtype rather than written as if it were the base, because this method
        // writes none of the fields a subclass might add.
        if(obj.GetType() != typeof(global::dralelor.ResDungeonFloorOut)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dralelor.ResDungeonFloorOut), obj.GetType());
        var result = obj.result;
        // The header is emitted with no default check, so the result field is always present, even
        // for SUCCESS. Field 1 with Variant wire type encodes as the tag byte (1 << 3) | 0 = 0x08.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        // Wire numbers come from this switch, not from a cast of the enum, so the encoding stays
        // fixed even if the C# enum's underlying values change. For example, OTHER_ERROR is
        // written as the bytes 0x08 0x02.
        switch(result)
        {
            case global::dralelor.ResDungeonFloorOut.ResultCode.SUCCESS: global::ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
            case global::dralelor.ResDungeonFloorOut.ResultCode.PARAMETER_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
            case global::dralelor.ResDungeonFloorOut.ResultCode.OTHER_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32(2, dest); break;
            // A value that is not one of the three named members, such as an arbitrary integer
            // cast to ResultCode, goes to ThrowEnumException instead of being emitted as an
            // unknown number.
            default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, result); break;
        }
        // Unknown fields that Read captured through AppendExtensionData are written back here,
        // after the known field. A message passed through Read and then Write therefore keeps
        // fields this type does not define.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    
    /// <summary>
    /// Reads a ResDungeonFloorOut from the current message or sub-item. If obj is supplied, fields
    /// are stored into it; if obj is null, an instance is created on the first field seen, or after
    /// the loop when there are no fields. The method therefore never returns null.
    /// </summary>
    private static global::dralelor.ResDungeonFloorOut Read(global::dralelor.ResDungeonFloorOut obj, global::ProtoBuf.ProtoReader source)
    {
        global::dralelor.ResDungeonFloorOut.ResultCode result = default(global::dralelor.ResDungeonFloorOut.ResultCode);
        int num;
        // ReadFieldHeader returns 0 at the end of the stream or of the enclosing sub-item, which
        // ends the loop. Fields may arrive in any order, and a second field 1 simply overwrites
        // the first value.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    // The new instance is registered with the reader through NoteObject before any
                    // value is stored into it. This step is repeated in every branch, so whichever
                    // field arrives first creates the object.
                    if(obj == null) { var created = new global::dralelor.ResDungeonFloorOut(); global::ProtoBuf.ProtoReader.NoteObject(created, source); obj = created; }
                    var __key = source.ReadInt32();
                    // Wire numbers map back to members: 0 gives SUCCESS, 1 PARAMETER_ERROR and 2
                    // OTHER_ERROR. A number this enum does not list, such as 3, goes to
                    // ThrowEnumException rather than being kept as extension data.
                    switch (__key)
                    {
                        case 0: result = global::dralelor.ResDungeonFloorOut.ResultCode.SUCCESS; break;
                        case 1: result = global::dralelor.ResDungeonFloorOut.ResultCode.PARAMETER_ERROR; break;
                        case 2: result = global::dralelor.ResDungeonFloorOut.ResultCode.OTHER_ERROR; break;
                        default: source.ThrowEnumException(typeof(global::dralelor.ResDungeonFloorOut.ResultCode), __key); break;
                    }
                    obj.result = result;
                    break;
                // Unknown field numbers are not dropped but copied into obj's extension storage,
                // which Write later appends after the known fields.
                default:
                    if(obj == null) { var created = new global::dralelor.ResDungeonFloorOut(); global::ProtoBuf.ProtoReader.NoteObject(created, source); obj = created; }
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        // This covers an empty message or sub-item. With no field read and no obj supplied, a
        // fresh instance is returned whose result is the enum's default value.
        if(obj == null) { var created = new global::dralelor.ResDungeonFloorOut(); global::ProtoBuf.ProtoReader.NoteObject(created, source); obj = created; }
        return obj;
    }
    
    /// <summary>
    /// Writes a bare ResultCode as field 1, using the same number table as the message writer
    /// above. A code written alone and one written inside the message therefore produce identical
    /// bytes, e.g. PARAMETER_ERROR gives 0x08 0x01.
    /// </summary>
    private static void Write(global::dralelor.ResDungeonFloorOut.ResultCode obj, global::ProtoBuf.ProtoWriter dest)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        switch(obj)
        {
            case global::dralelor.ResDungeonFloorOut.ResultCode.SUCCESS: global::ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
            case global::dralelor.ResDungeonFloorOut.ResultCode.PARAMETER_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
            case global::dralelor.ResDungeonFloorOut.ResultCode.OTHER_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32(2, dest); break;
            default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj); break;
        }
    }
    
    /// <summary>
    /// Reads one varint from the current position and maps it to a ResultCode. The field header
    /// must already have been consumed by the caller.
    /// </summary>
    private static global::dralelor.ResDungeonFloorOut.ResultCode Read(global::dralelor.ResDungeonFloorOut.ResultCode result, global::ProtoBuf.ProtoReader source)
    {
        var __key = source.ReadInt32();
        switch (__key)
        {
            case 0: return global::dralelor.ResDungeonFloorOut.ResultCode.SUCCESS;
            case 1: return global::dralelor.ResDungeonFloorOut.ResultCode.PARAMETER_ERROR;
            case 2: return global::dralelor.ResDungeonFloorOut.ResultCode.OTHER_ERROR;
            // The return follows ThrowEnumException so that every branch of the switch yields a
            // value of the declared return type.
            default: source.ThrowEnumException(typeof(global::dralelor.ResDungeonFloorOut.ResultCode), __key); return default(global::dralelor.ResDungeonFloorOut.ResultCode);
        }
    }
    
    /// <summary>
    /// Writes a ResDungeonFloorResult body with fields in ascending number order from 1 to 28,
    /// followed by any kept unknown fields. Scalar fields are written whatever their value.
    /// Repeated int fields are written unpacked, one header per element. Lists of messages become
    /// one length-delimited sub-item per element, and a null list writes nothing for its field. As
    /// with the message above, obj must be non-null.
    /// </summary>
    private static void Write(global::dralelor.ResDungeonFloorResult obj, global::ProtoBuf.ProtoWriter dest)
    {
        // Only the exact type is written; a subclass instance is refused because its extra members
        // would be silently lost.
        if(obj.GetType() != typeof(global::dralelor.ResDungeonFloorResult)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dralelor.ResDungeonFloorResult), obj.GetType());
        var result = obj.result;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        // This ResultCode adds a fourth member, BIT_ERROR, written as 3 (bytes 0x08 0x03). It is a
        // separate type from ResDungeonFloorOut.ResultCode, so each table has to match its own
        // enum.
        switch(result)
        {
            case global::dralelor.ResDungeonFloorResult.ResultCode.SUCCESS: global::ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
            case global::dralelor.ResDungeonFloorResult.ResultCode.PARAMETER_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
            case global::dralelor.ResDungeonFloorResult.ResultCode.OTHER_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32(2, dest); break;
            case global::dralelor.ResDungeonFloorResult.ResultCode.BIT_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32(3, dest); break;
            default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, result); break;
        }
        // Gold and cash amounts are plain int32 varints. A negative value is sign-extended to ten
        // bytes, and 0 still costs a tag byte plus one value byte because no default check is
        // made.
        var gainGold = obj.gainGold;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(gainGold, dest);
        var gainCash = obj.gainCash;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(gainCash, dest);
        // Each element gets its own field-4 header (tag 0x20), which is unpacked encoding: a list
        // holding 5 and 7 becomes 20 05 20 07. An empty list and a null list both produce no
        // bytes, so a reader sees no difference between them.
        if (obj.gainMaterial != null)
        {
foreach(var material in obj.gainMaterial)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(material, dest);
            }
        }
        if (obj.treasureBoxReward != null)
        {
// Each reward is a separate field-5 entry with String wire type, tag (5 << 3) | 2 = 0x2A, so its
// bytes are length-delimited.
foreach(var reward in obj.treasureBoxReward)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
                // StartSubItem and EndSubItem bracket the nested Write so the length prefix covers
                // exactly this element's bytes. The token must be handed back to EndSubItem before
                // the next element starts, because sub-items close innermost first.
                var token = global::ProtoBuf.ProtoWriter.StartSubItem(reward, dest);
                // Overload resolution on the element's static type selects the TreasureBoxReward
                // writer in this partial class.
                Write(reward, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        // Fields 6 to 9 follow the same header-then-value pattern as fields 2 and 3, written even
        // when the value is 0.
        var gainUserExp = obj.gainUserExp;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(gainUserExp, dest);
        var currentGold = obj.currentGold;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(currentGold, dest);
        var currentCash = obj.currentCash;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(currentCash, dest);
        var currentUserExp = obj.currentUserExp;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(currentUserExp, dest);
        // currentMaterial uses field 10 (tag 0x50) with the same unpacked, one-header-per-element
        // encoding as field 4.
        if (obj.currentMaterial != null)
        {
foreach(var material in obj.currentMaterial)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(material, dest);
            }
        }
        // Boss key counts are fields 11 and 12, each an unconditional int32 varint.
        var gain_boss_key = obj.gain_boss_key;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(gain_boss_key, dest);
        var current_boss_key = obj.current_boss_key;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(current_boss_key, dest);
        // currentElement is written unpacked as field 13, tag 0x68, one header per element.
        if (obj.currentElement != null)
        {
foreach(var element in obj.currentElement)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(element, dest);
            }
        }
        var super_boss_index = obj.super_boss_index;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(super_boss_index, dest);
        // The list is copied to a local before iterating. Each MaterialBox becomes its own
        // length-delimited field-15 record (tag 0x7A), so three boxes produce three separate
        // records.
        if (obj.materialBox != null)
        {
            var materialBox = obj.materialBox;
foreach(var box in materialBox)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.String, dest);
                var token = global::ProtoBuf.ProtoWriter.StartSubItem(box, dest);
                Write(box, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        // From field 16 onward a tag no longer fits in one byte: (16 << 3) | 2 = 130 encodes as
        // 0x82 0x01 ahead of each hero's length prefix.
        if (obj.reward_hero != null)
        {
            var reward_hero = obj.reward_hero;
foreach(var hero in reward_hero)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.String, dest);
                var token = global::ProtoBuf.ProtoWriter.StartSubItem(hero, dest);
                Write(hero, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        // Fields 17 to 20 are unconditional int32 varints with two-byte tags, e.g. field 18 gives
        // 0x90 0x01.
        var post_hero_count = obj.post_hero_count;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(post_hero_count, dest);
        var clear_floor = obj.clear_floor;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(clear_floor, dest);
        var clear_floor_count = obj.clear_floor_count;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(clear_floor_count, dest);
        var clear_time = obj.clear_time;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(clear_time, dest);
        // Each HeroSimpleExp entry is a field-21 sub-item with tag 0xAA 0x01, written through the
        // same StartSubItem/EndSubItem bracketing as the other message lists.
        if (obj.hero_exp != null)
        {
            var hero_exp = obj.hero_exp;
foreach(var exp in hero_exp)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(21, global::ProtoBuf.WireType.String, dest);
                var token = global::ProtoBuf.ProtoWriter.StartSubItem(exp, dest);
                Write(exp, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        // bit_mission is written as an ordinary int32 varint under field 22 (tag 0xB0 0x01); no
        // bit-level packing is done here.
        var bit_mission = obj.bit_mission;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(22, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(bit_mission, dest);
        var now_epilogue = obj.now_epilogue;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(23, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(now_epilogue, dest);
        // Reward items are field-24 sub-items (tag 0xC2 0x01), one length-delimited record per
        // Item.
        if (obj.reward_item != null)
        {
            var reward_item = obj.reward_item;
foreach(var item in reward_item)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(24, global::ProtoBuf.WireType.String, dest);
                var token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                Write(item, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        // Both enchant stone lists, fields 25 and 26, use unpacked encoding like the material
        // lists, e.g. a single stone 4 in field 25 gives C8 01 04.
        if (obj.current_enchant_stone != null)
        {
            var current_enchant_stone = obj.current_enchant_stone;
foreach(var stone in current_enchant_stone)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(25, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(stone, dest);
            }
        }
        if (obj.gain_enchant_stone != null)
        {
            var gain_enchant_stone = obj.gain_enchant_stone;
foreach(var stone in gain_enchant_stone)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(26, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(stone, dest);
            }
        }
        // send_post_item_count is written under field 27 whatever its value.
        var send_post_item_count = obj.send_post_item_count;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(27, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(send_post_item_count, dest);
        // The flag is a varint 0 or 1 under field 28, so true encodes as E0 01 01.
        var is_all_clear_monster = obj.is_all_clear_monster;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(28, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteBoolean(is_all_clear_monster, dest);
        // Kept unknown fields go last, after field 28, whatever field numbers they carry.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    
    /// <summary>
    /// Reads a ResDungeonFloorResult, storing into obj when one is supplied or else into an
    /// instance created on the first field. Scalar fields take the last value seen. Repeated int
    /// fields accept both packed and unpacked encodings. Message lists read one fresh element per
    /// length-delimited entry. Unknown fields go to extension storage.
    /// </summary>
    private static global::dralelor.ResDungeonFloorResult Read(global::dralelor.ResDungeonFloorResult obj, global::ProtoBuf.ProtoReader source)
    {
        global::dralelor.ResDungeonFloorResult.ResultCode result = default(global::dralelor.ResDungeonFloorResult.ResultCode);
        int num;
        // Each pass handles one field header. The loop ends when ReadFieldHeader returns 0 at the
        // end of the stream or of the current sub-item.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    // Lazy creation is repeated in every case, so the instance exists before any
                    // field is assigned, whichever number comes first.
                    if(obj == null) { var created = new global::dralelor.ResDungeonFloorResult(); global::ProtoBuf.ProtoReader.NoteObject(created, source); obj = created; }
                    var __key = source.ReadInt32();
                    // Wire values 0 to 3 map to the four members. Any other number, such as 4,
                    // goes to ThrowEnumException, and obj.result is assigned only after the
                    // switch.
                    switch (__key)
                    {
                        case 0: result = global::dralelor.ResDungeonFloorResult.ResultCode.SUCCESS; break;
                        case 1: result = global::dralelor.ResDungeonFloorResult.ResultCode.PARAMETER_ERROR; break;
                        case 2: result = global::dralelor.ResDungeonFloorResult.ResultCode.OTHER_ERROR; break;
                        case 3: result = global::dralelor.ResDungeonFloorResult.ResultCode.BIT_ERROR; break;
                        default: source.ThrowEnumException(typeof(global::dralelor.ResDungeonFloorResult.ResultCode), __key); break;
                    }
                    obj.result = result;
                    break;
                case 2:
                    if(obj == null) { var created = new global::dralelor.ResDungeonFloorResult(); global::ProtoBuf.ProtoReader.NoteObject(created, source); obj = created; }
                    // Repeated occurrences of a scalar field are not summed; the last one read
                    // wins.
                    int gainGold = source.ReadInt32();
                    obj.gainGold = gainGold;
                    break;
                case 3:
                    if(obj == null) { var created = new global::dralelor.ResDungeonFloorResult(); global::ProtoBuf.ProtoReader.NoteObject(created, source); obj = created; }
                    int gainCash = source.ReadInt32();
                    obj.gainCash = gainCash;
                    break;
                case 4:
                    if(obj == null) { var created = new global::dralelor.ResDungeonFloorResult(); global::ProtoBuf.ProtoReader.NoteObject(created, source); obj = created; }
                    // If obj already holds a list, new values are added after its existing
                    // entries.
                    var __field_gainMaterial = obj.gainMaterial;
                    if(__field_gainMaterial == null) __field_gainMaterial = new global::System.Collections.Generic.List<int>();
                    // A String wire type on an int field means a packed block. The packed form 22
                    // 02 05 07 yields 5 and 7, the same values as the unpacked form 20 05 20 07
                    // that Write produces.
                    if (source.WireType == global::ProtoBuf.WireType.String)
                    {
                        var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // HasSubValue stays true while bytes remain inside the packed block's
                        // length, so the loop stops exactly at its end. EndSubItem then checks the
                        // position and restores the outer limit.
                        while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                        {
                            __field_gainMaterial.Add(source.ReadInt32());
                        }
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    }
                    else
                    {
                        // In unpacked form the first header was already read by the outer loop.
                        // TryReadFieldHeader consumes the next header only if it has the same
                        // number, otherwise it leaves it for ReadFieldHeader. For 20 05 20 07 30
                        // 0A, the loop reads 5 and 7 and stops, and field 6 is handled by the
                        // outer switch.
                        var fieldNumber = source.FieldNumber;
                        do
                        {
                            __field_gainMaterial.Add(source.ReadInt32());
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                    }
                    break;
                case 5:
                    if(obj == null) { var created = new global::dralelor.ResDungeonFloorResult(); global::ProtoBuf.ProtoReader.NoteObject(created, source); obj = created; }
                    // Message lists have no packed form, so each field-5 entry is read as a
                    // length-delimited sub-item, and consecutive entries are taken in one do-while
                    // pass.
                    var __field_treasureBoxReward = obj.treasureBoxReward;
                    if(__field_treasureBoxReward == null) __field_treasureBoxReward = new global::System.Collections.Generic.List<global::dralelor.TreasureBoxReward>();
                    var fieldNumber0 = source.FieldNumber;
                    do
                    {
                        var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // Passing null makes the nested Read build a fresh TreasureBoxReward for
                        // every entry instead of storing into an earlier one.
                        __field_treasureBoxReward.Add(Read((global::dralelor.TreasureBoxReward)null, source));
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    }
                    while (source.TryReadFieldHeader(fieldNumber0));
                    break;
                case 6:
                    // Fields 6 to 9 are single int32 values, each overwriting any earlier
                    // occurrence.
                    if(obj == null) { var created = new global::dralelor.ResDungeonFloorResult(); global::ProtoBuf.ProtoReader.NoteObject(created, source); obj = created; }
                    int gainUserExp = source.ReadInt32();
                    obj.gainUserExp = gainUserExp;
                    break;
                case 7:
                    if(obj == null) { var created = new global::dralelor.ResDungeonFloorResult(); global::ProtoBuf.ProtoReader.NoteObject(created, source); obj = created; }
                    int currentGold = source.ReadInt32();
                    obj.currentGold = currentGold;
                    break;
                case 8:
                    if(obj == null) { var created = new global::dralelor.ResDungeonFloorResult(); global::ProtoBuf.ProtoReader.NoteObject(created, source); obj = created; }
                    int currentCash = source.ReadInt32();
                    obj.currentCash = currentCash;
                    break;
                case 9:
                    if(obj == null) { var created = new global::dralelor.ResDungeonFloorResult(); global::ProtoBuf.ProtoReader.NoteObject(created, source); obj = created; }
                    int currentUserExp = source.ReadInt32();
                    obj.currentUserExp = currentUserExp;
                    break;
                case 10:
                    if(obj == null) { var created = new global::dralelor.ResDungeonFloorResult(); global::ProtoBuf.ProtoReader.NoteObject(created, source); obj = created; }
                    // Field 10 is handled exactly like field 4: packed blocks and runs of unpacked
                    // headers both add values in wire order.
                    var __field_currentMaterial = obj.currentMaterial;
                    if(__field_currentMaterial == null) __field_currentMaterial = new global::System.Collections.Generic.List<int>();
                    if (source.WireType == global::ProtoBuf.WireType.String)
                    {
                        var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                        {
                            __field_currentMaterial.Add(source.ReadInt32());
                        }
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    }
                    else
                    {
                        var fieldNumber = source.FieldNumber;
                        do
                        {
                            __field_currentMaterial.Add(source.ReadInt32());
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                    }
                    break;
                case 11:
                    // The two boss key fields, 11 and 12, are independent scalars with no check
                    // between them.
                    if(obj == null) { var created = new global::dralelor.ResDungeonFloorResult(); global::ProtoBuf.ProtoReader.NoteObject(created, source); obj = created; }
                    int gain_boss_key = source.ReadInt32();
                    obj.gain_boss_key = gain_boss_key;
                    break;
                case 12:
                    if(obj == null) { var created = new global::dralelor.ResDungeonFloorResult(); global::ProtoBuf.ProtoReader.NoteObject(created, source); obj = created; }
                    int current_boss_key = source.ReadInt32();
                    obj.current_boss_key = current_boss_key;
                    break;
                case 13:
                    if(obj == null) { var created = new global::dralelor.ResDungeonFloorResult(); global::ProtoBuf.ProtoReader.NoteObject(created, source); obj = created; }
                    // Field 13 accepts both encodings, as the other int lists do.
                    var __field_currentElement = obj.currentElement;
                    if(__field_currentElement == null) __field_currentElement = new global::System.Collections.Generic.List<int>();
                    if (source.WireType == global::ProtoBuf.WireType.String)
                    {
                        var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                        {
                            __field_currentElement.Add(source.ReadInt32());
                        }
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    }
                    else
                    {
                        var fieldNumber = source.FieldNumber;
                        do
                        {
                            __field_currentElement.Add(source.ReadInt32());
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                    }
                    break;
                case 14:
                    if(obj == null) { var created = new global::dralelor.ResDungeonFloorResult(); global::ProtoBuf.ProtoReader.NoteObject(created, source); obj = created; }
                    int super_boss_index = source.ReadInt32();
                    obj.super_boss_index = super_boss_index;
                    break;
                case 15:
                    if(obj == null) { var created = new global::dralelor.ResDungeonFloorResult(); global::ProtoBuf.ProtoReader.NoteObject(created, source); obj = created; }
                    // Each MaterialBox entry is read as its own sub-item with a fresh instance, as
                    // in case 5.
                    var __field_materialBox = obj.materialBox;
                    if(__field_materialBox == null) __field_materialBox = new global::System.Collections.Generic.List<global::dralelor.MaterialBox>();
                    var fieldNumber1 = source.FieldNumber;
                    do
                    {
                        var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        __field_materialBox.Add(Read((global::dralelor.MaterialBox)null, source));
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    }
                    while (source.TryReadFieldHeader(fieldNumber1));
                    break;
                case 16:
                    if(obj == null) { var created = new global::dralelor.ResDungeonFloorResult(); global::ProtoBuf.ProtoReader.NoteObject(created, source); obj = created; }
                    // Hero entries follow the same sub-item pattern, with consecutive field-16
                    // records gathered in one pass.
                    var __field_reward_hero = obj.reward_hero;
                    if(__field_reward_hero == null) __field_reward_hero = new global::System.Collections.Generic.List<global::dralelor.Hero>();
                    var fieldNumber2 = source.FieldNumber;
                    do
                    {
                        var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        __field_reward_hero.Add(Read((global::dralelor.Hero)null, source));
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    }
                    while (source.TryReadFieldHeader(fieldNumber2));
                    break;
                case 17:
                    if(obj == null) { var created = new global::dralelor.ResDungeonFloorResult(); global::ProtoBuf.ProtoReader.NoteObject(created, source); obj = created; }
                    int post_hero_count = source.ReadInt32();
                    obj.post_hero_count = post_hero_count;
                    break;
                case 18:
                    // Fields 17 to 20 are plain int32 scalars; values such as a negative
                    // clear_time are stored as read without range checks.
                    if(obj == null) { var created = new global::dralelor.ResDungeonFloorResult(); global::ProtoBuf.ProtoReader.NoteObject(created, source); obj = created; }
                    int clear_floor = source.ReadInt32();
                    obj.clear_floor = clear_floor;
                    break;
                case 19:
                    if(obj == null) { var created = new global::dralelor.ResDungeonFloorResult(); global::ProtoBuf.ProtoReader.NoteObject(created, source); obj = created; }
                    int clear_floor_count = source.ReadInt32();
                    obj.clear_floor_count = clear_floor_count;
                    break;
                case 20:
                    if(obj == null) { var created = new global::dralelor.ResDungeonFloorResult(); global::ProtoBuf.ProtoReader.NoteObject(created, source); obj = created; }
                    int clear_time = source.ReadInt32();
                    obj.clear_time = clear_time;
                    break;
                case 21:
                    if(obj == null) { var created = new global::dralelor.ResDungeonFloorResult(); global::ProtoBuf.ProtoReader.NoteObject(created, source); obj = created; }
                    // HeroSimpleExp entries are read one sub-item at a time, each starting from a
                    // null instance.
                    var __field_hero_exp = obj.hero_exp;
                    if(__field_hero_exp == null) __field_hero_exp = new global::System.Collections.Generic.List<global::dralelor.HeroSimpleExp>();
                    var fieldNumber3 = source.FieldNumber;
                    do
                    {
                        var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        __field_hero_exp.Add(Read((global::dralelor.HeroSimpleExp)null, source));
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    }
                    while (source.TryReadFieldHeader(fieldNumber3));
                    break;
                case 22:
                    if(obj == null) { var created = new global::dralelor.ResDungeonFloorResult(); global::ProtoBuf.ProtoReader.NoteObject(created, source); obj = created; }
                    // bit_mission is stored as the raw int32; no bits are interpreted here.
                    int bit_mission = source.ReadInt32();
                    obj.bit_mission = bit_mission;
                    break;
                case 23:
                    if(obj == null) { var created = new global::dralelor.ResDungeonFloorResult(); global::ProtoBuf.ProtoReader.NoteObject(created, source); obj = created; }
                    int now_epilogue = source.ReadInt32();
                    obj.now_epilogue = now_epilogue;
                    break;
                case 24:
                    if(obj == null) { var created = new global::dralelor.ResDungeonFloorResult(); global::ProtoBuf.ProtoReader.NoteObject(created, source); obj = created; }
                    // Item entries for field 24 use the same do-while sub-item loop as the other
                    // message lists.
                    var __field_reward_item = obj.reward_item;
                    if(__field_reward_item == null) __field_reward_item = new global::System.Collections.Generic.List<global::dralelor.Item>();
                    var fieldNumber4 = source.FieldNumber;
                    do
                    {
                        var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        __field_reward_item.Add(Read((global::dralelor.Item)null, source));
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    }
                    while (source.TryReadFieldHeader(fieldNumber4));
                    break;
                case 25:
                    if(obj == null) { var created = new global::dralelor.ResDungeonFloorResult(); global::ProtoBuf.ProtoReader.NoteObject(created, source); obj = created; }
                    // Field 25, like field 26 below, reads packed or unpacked stone values into
                    // the list.
                    var __field_current_enchant_stone = obj.current_enchant_stone;
                    if(__field_current_enchant_stone == null) __field_current_enchant_stone = new global::System.Collections.Generic.List<int>();
                    if (source.WireType == global::ProtoBuf.WireType.String)
                    {
                        var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                        {
                            __field_current_enchant_stone.Add(source.ReadInt32());
                        }
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    }
                    else
                    {
                        var fieldNumber = source.FieldNumber;
                        do
                        {
                            __field_current_enchant_stone.Add(source.ReadInt32());
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                    }
                    break;
                case 26:
                    if(obj == null) { var created = new global::dralelor.ResDungeonFloorResult(); global::ProtoBuf.ProtoReader.NoteObject(created, source); obj = created; }
                    var __field_gain_enchant_stone = obj.gain_enchant_stone;
                    if(__field_gain_enchant_stone == null) __field_gain_enchant_stone = new global::System.Collections.Generic.List<int>();
                    if (source.WireType == global::ProtoBuf.WireType.String)
                    {
                        var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                        {
                            __field_gain_enchant_stone.Add(source.ReadInt32());
                        }
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    }
                    else
                    {
                        var fieldNumber = source.FieldNumber;
                        do
                        {
                            __field_gain_enchant_stone.Add(source.ReadInt32());
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                    }
                    break;
                case 27:
                    if(obj == null) { var created = new global::dralelor.ResDungeonFloorResult(); global::ProtoBuf.ProtoReader.NoteObject(created, source); obj = created; }
                    // send_post_item_count is read as a plain int32 with no range check.
                    int send_post_item_count = source.ReadInt32();
                    obj.send_post_item_count = send_post_item_count;
                    break;
                case 28:
                    if(obj == null) { var created = new global::dralelor.ResDungeonFloorResult(); global::ProtoBuf.ProtoReader.NoteObject(created, source); obj = created; }
                    // ReadBoolean reads the varint for field 28 and stores it in
                    // is_all_clear_monster.
                    bool is_all_clear_monster = source.ReadBoolean();
                    obj.is_all_clear_monster = is_all_clear_monster;
                    break;
                // An unrecognized field number, such as 29, is copied into obj's extension storage
                // so that Write can re-emit it.
                default:
                    if(obj == null) { var created = new global::dralelor.ResDungeonFloorResult(); global::ProtoBuf.ProtoReader.NoteObject(created, source); obj = created; }
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        // An empty message yields a fresh default instance, so callers always receive an object.
        if(obj == null) { var created = new global::dralelor.ResDungeonFloorResult(); global::ProtoBuf.ProtoReader.NoteObject(created, source); obj = created; }
        return obj;
    }
    
    /// <summary>
    /// Writes a bare ResDungeonFloorResult.ResultCode as field 1, using the four-member table of
    /// the message writer, so BIT_ERROR gives 0x08 0x03 in both places.
    /// </summary>
    private static void Write(global::dralelor.ResDungeonFloorResult.ResultCode obj, global::ProtoBuf.ProtoWriter dest)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        switch(obj)
        {
            case global::dralelor.ResDungeonFloorResult.ResultCode.SUCCESS: global::ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
            case global::dralelor.ResDungeonFloorResult.ResultCode.PARAMETER_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
            case global::dralelor.ResDungeonFloorResult.ResultCode.OTHER_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32(2, dest); break;
            case global::dralelor.ResDungeonFloorResult.ResultCode.BIT_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32(3, dest); break;
            default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj); break;
        }
    }
    
    /// <summary>
    /// Reads one varint, with its header already consumed by the caller, and maps 0 to 3 onto the
    /// four members.
    /// </summary>
    private static global::dralelor.ResDungeonFloorResult.ResultCode Read(global::dralelor.ResDungeonFloorResult.ResultCode result, global::ProtoBuf.ProtoReader source)
    {
        var __key = source.ReadInt32();
        switch (__key)
        {
            case 0: return global::dralelor.ResDungeonFloorResult.ResultCode.SUCCESS;
            case 1: return global::dralelor.ResDungeonFloorResult.ResultCode.PARAMETER_ERROR;
            case 2: return global::dralelor.ResDungeonFloorResult.ResultCode.OTHER_ERROR;
            case 3: return global::dralelor.ResDungeonFloorResult.ResultCode.BIT_ERROR;
            // A number outside 0 to 3 goes to ThrowEnumException; the default return only gives
            // this branch a value of the declared type.
            default: source.ThrowEnumException(typeof(global::dralelor.ResDungeonFloorResult.ResultCode), __key); return default(global::dralelor.ResDungeonFloorResult.ResultCode);
        }
    }
    
}
#pragma warning restore CS0169, CS1591, CS0612
