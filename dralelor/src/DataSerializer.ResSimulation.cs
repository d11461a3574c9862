/*
 * Converts a dralelor.ResSimulation to and from the protobuf wire format through protobuf-net's
 * ProtoWriter and ProtoReader, as one part of the DataSerializer type model. Write emits fields 1
 * to 36 in ascending order, skipping 24, and hands each nested message to the Write overload for
 * its element type inside a length-prefixed sub-item. Read walks incoming field headers in
 * whatever order they arrive, dispatches on the field number and calls the matching Read overloads
 * for nested messages. The two methods share no state and agree only on field numbers, wire types
 * and accepted enum ranges, so a change to one must be mirrored in the other. Fields with no case
 * of their own travel through the object's extension data on both sides.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
public sealed partial class DataSerializer : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes the fields of obj as a flat run of header and value pairs; any length prefix around
    /// the whole message belongs to the caller, in the same way this method brackets its own nested
    /// messages with StartSubItem and EndSubItem.
    /// </summary>
    private static void Write(global::dralelor.ResSimulation obj, global::ProtoBuf.ProtoWriter writer)
    {
        // Only the exact ResSimulation type is accepted, because only this type's members are
        // written here; an instance of a derived type makes ThrowUnexpectedSubtype throw before
        // anything reaches the writer.
        if((object)obj.GetType() != (object)typeof(global::dralelor.ResSimulation)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dralelor.ResSimulation), obj.GetType());
        global::dralelor.ResSimulation.ResultCode val = obj.result;
        // The header goes out before the value is checked, so an out-of-range enum throws after
        // the header for field 1 is already on the writer.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        // Each enum value is mapped case by case and only 0 through 9 are written: a result of 3
        // becomes header (1, Variant) followed by the varint 3, while any other number cast into
        // the enum, negative ones included, reaches ThrowEnumException.
        switch((int)val)
        {
            case 0: global::ProtoBuf.ProtoWriter.WriteInt32((int)0, writer); break;
            case 1: global::ProtoBuf.ProtoWriter.WriteInt32((int)1, writer); break;
            case 2: global::ProtoBuf.ProtoWriter.WriteInt32((int)2, writer); break;
            case 3: global::ProtoBuf.ProtoWriter.WriteInt32((int)3, writer); break;
            case 4: global::ProtoBuf.ProtoWriter.WriteInt32((int)4, writer); break;
            case 5: global::ProtoBuf.ProtoWriter.WriteInt32((int)5, writer); break;
            case 6: global::ProtoBuf.ProtoWriter.WriteInt32((int)6, writer); break;
            case 7: global::ProtoBuf.ProtoWriter.WriteInt32((int)7, writer); break;
            case 8: global::ProtoBuf.ProtoWriter.WriteInt32((int)8, writer); break;
            case 9: global::ProtoBuf.ProtoWriter.WriteInt32((int)9, writer); break;
            default: global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, val); break;
        }
        global::dralelor.eTowerType val2 = obj.type;
        // The tower type uses the same header-then-switch layout as field 1, with an accepted
        // range of 0 through 13; Read at field 2 accepts exactly the same range.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        switch((int)val2)
        {
            case 0: global::ProtoBuf.ProtoWriter.WriteInt32((int)0, writer); break;
            case 1: global::ProtoBuf.ProtoWriter.WriteInt32((int)1, writer); break;
            case 2: global::ProtoBuf.ProtoWriter.WriteInt32((int)2, writer); break;
            case 3: global::ProtoBuf.ProtoWriter.WriteInt32((int)3, writer); break;
            case 4: global::ProtoBuf.ProtoWriter.WriteInt32((int)4, writer); break;
            case 5: global::ProtoBuf.ProtoWriter.WriteInt32((int)5, writer); break;
            case 6: global::ProtoBuf.ProtoWriter.WriteInt32((int)6, writer); break;
            case 7: global::ProtoBuf.ProtoWriter.WriteInt32((int)7, writer); break;
            case 8: global::ProtoBuf.ProtoWriter.WriteInt32((int)8, writer); break;
            case 9: global::ProtoBuf.ProtoWriter.WriteInt32((int)9, writer); break;
            case 10: global::ProtoBuf.ProtoWriter.WriteInt32((int)10, writer); break;
            case 11: global::ProtoBuf.ProtoWriter.WriteInt32((int)11, writer); break;
            case 12: global::ProtoBuf.ProtoWriter.WriteInt32((int)12, writer); break;
            case 13: global::ProtoBuf.ProtoWriter.WriteInt32((int)13, writer); break;
            default: global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, val2); break;
        }
        // Scalars are written with no default-value check, so a floor of zero still costs a header
        // and a one-byte varint on the wire.
        int num = obj.floor;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        // A negative int here is encoded as a ten-byte varint, as protobuf does for plain int32
        // fields.
        global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        bool flag = obj.is_succ;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteBoolean(flag, writer);
        int num2 = obj.gainGold;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
        int num3 = obj.gainCash;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num3, writer);
        // A null list writes nothing, and an empty list writes nothing either, so Read sees no
        // field 7 at all in both cases.
        if(obj.treasureBoxReward != null)
        {
            global::System.Collections.Generic.List<global::dralelor.TreasureBoxReward> list = obj.treasureBoxReward;
            // Repeated message fields are not packed: each element gets its own header with wire
            // type String, meaning length-delimited, so three rewards produce three separate field
            // 7 entries in a row.
            foreach(global::dralelor.TreasureBoxReward item in list)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, writer);
                // StartSubItem and EndSubItem must bracket the nested Write as a pair; the token
                // ties them together so the element's byte length can be placed in front of its
                // bytes.
                var token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                // Resolves to the Write overload taking TreasureBoxReward, so nested messages
                // recurse through this same class.
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        int num4 = obj.gainUserExp;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num4, writer);
        int num5 = obj.currentGold;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num5, writer);
        int num6 = obj.currentCash;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num6, writer);
        int num7 = obj.currentUserExp;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num7, writer);
        int num8 = obj.gain_boss_key;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num8, writer);
        int num9 = obj.current_boss_key;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num9, writer);
        // Int lists go out unpacked, one Variant header per element; Read also takes the packed
        // form, so either layout reads back into the same list.
        if(obj.currentElement != null)
        {
            global::System.Collections.Generic.List<int> list2 = obj.currentElement;
            foreach(int item2 in list2)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(item2, writer);
            }
        }
        int num10 = obj.super_boss_index;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num10, writer);
        // Hero rewards follow the field 7 pattern under field 16: one length-delimited entry per
        // element, nothing for a null or empty list.
        if(obj.reward_hero != null)
        {
            global::System.Collections.Generic.List<global::dralelor.Hero> list3 = obj.reward_hero;
            foreach(global::dralelor.Hero item3 in list3)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.String, writer);
                var token2 = global::ProtoBuf.ProtoWriter.StartSubItem(item3, writer);
                Write(item3, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token2, writer);
            }
        }
        int num11 = obj.post_hero_count;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num11, writer);
        int num12 = obj.clear_floor;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num12, writer);
        int num13 = obj.clear_floor_count;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num13, writer);
        int num14 = obj.clear_time;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num14, writer);
        // Hero experience entries follow the same per-element sub-item pattern under field 21.
        if(obj.hero_exp != null)
        {
            global::System.Collections.Generic.List<global::dralelor.HeroLevelUpSimple> list4 = obj.hero_exp;
            foreach(global::dralelor.HeroLevelUpSimple item4 in list4)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(21, global::ProtoBuf.WireType.String, writer);
                var token3 = global::ProtoBuf.ProtoWriter.StartSubItem(item4, writer);
                Write(item4, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token3, writer);
            }
        }
        int num15 = obj.bit_mission;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(22, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num15, writer);
        // Item rewards use the same per-element sub-item pattern under field 23.
        if(obj.reward_item != null)
        {
            global::System.Collections.Generic.List<global::dralelor.Item> list5 = obj.reward_item;
            foreach(global::dralelor.Item item5 in list5)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(23, global::ProtoBuf.WireType.String, writer);
                var token4 = global::ProtoBuf.ProtoWriter.StartSubItem(item5, writer);
                Write(item5, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token4, writer);
            }
        }
        // Numbering jumps from 23 to 25 here; current_enchant_stone is written unpacked as field
        // 25, one Variant header per element.
        if(obj.current_enchant_stone != null)
        {
            global::System.Collections.Generic.List<int> list6 = obj.current_enchant_stone;
            foreach(int item6 in list6)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(25, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(item6, writer);
            }
        }
        // gain_enchant_stone is written the same unpacked way under field 26.
        if(obj.gain_enchant_stone != null)
        {
            global::System.Collections.Generic.List<int> list7 = obj.gain_enchant_stone;
            foreach(int item7 in list7)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(26, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(item7, writer);
            }
        }
        // Booleans, like the ints, are written even when false, as the varint 0.
        bool flag2 = obj.is_expire_date;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(27, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteBoolean(flag2, writer);
        int num16 = obj.spend_dp;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(28, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num16, writer);
        int num17 = obj.current_dp;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(29, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num17, writer);
        int num18 = obj.spend_simulation_ticket;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(30, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num18, writer);
        int num19 = obj.current_simulation_ticket;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(31, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num19, writer);
        int num20 = obj.send_post_item_count;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(32, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num20, writer);
        int num21 = obj.daily_spend_dp;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(33, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num21, writer);
        bool flag3 = obj.is_premium;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(34, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteBoolean(flag3, writer);
        int num22 = obj.spend_premium_simulation_ticket;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(35, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num22, writer);
        int num23 = obj.current_premium_simulation_ticket;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(36, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num23, writer);
        // Extension data that Read captured from fields without a case is appended after every
        // known field, so those bytes survive a read-then-write round trip, though their place
        // among the other fields moves to the end.
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
    }
    /// <summary>
    /// Reads one ResSimulation with the field numbers and accepted enum values of the Write above.
    /// Int lists also accept the packed form, and unknown fields are kept as extension data.
    /// </summary>
    private static global::dralelor.ResSimulation Read(global::dralelor.ResSimulation obj, global::ProtoBuf.ProtoReader source)
    {
        // ReadFieldHeader returns 0 at the end of the message or of the current sub-item, which is
        // what ends the loop.
        int field;
        while((field = source.ReadFieldHeader()) > 0)
        {
            // The object is created on the first field and registered with NoteObject, so a caller
            // may pass null and get a fresh instance; a passed-in instance is updated in place
            // instead.
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::dralelor.ResSimulation(), source);
            // Fields are handled in the order the stream gives them; a scalar field seen twice
            // keeps its last value, since each case simply overwrites.
            switch(field)
            {
                case 1:
                {
                    // The varint is read first and then matched case by case: 5 sets result to
                    // ResultCode 5, while 10 or -1 reaches ThrowEnumException, so an enum number
                    // this side does not list fails the whole read instead of being stored.
                    int num = source.ReadInt32();
                    switch(num)
                    {
                        case 0: obj.result = (global::dralelor.ResSimulation.ResultCode)0; break;
                        case 1: obj.result = (global::dralelor.ResSimulation.ResultCode)1; break;
                        case 2: obj.result = (global::dralelor.ResSimulation.ResultCode)2; break;
                        case 3: obj.result = (global::dralelor.ResSimulation.ResultCode)3; break;
                        case 4: obj.result = (global::dralelor.ResSimulation.ResultCode)4; break;
                        case 5: obj.result = (global::dralelor.ResSimulation.ResultCode)5; break;
                        case 6: obj.result = (global::dralelor.ResSimulation.ResultCode)6; break;
                        case 7: obj.result = (global::dralelor.ResSimulation.ResultCode)7; break;
                        case 8: obj.result = (global::dralelor.ResSimulation.ResultCode)8; break;
                        case 9: obj.result = (global::dralelor.ResSimulation.ResultCode)9; break;
                        default: source.ThrowEnumException(typeof(global::dralelor.ResSimulation.ResultCode), num); break;
                    }
                    break;
                }
                case 2:
                {
                    // Tower type is checked the same way, against the range 0 through 13 that
                    // Write also enforces.
                    int num2 = source.ReadInt32();
                    switch(num2)
                    {
                        case 0: obj.type = (global::dralelor.eTowerType)0; break;
                        case 1: obj.type = (global::dralelor.eTowerType)1; break;
                        case 2: obj.type = (global::dralelor.eTowerType)2; break;
                        case 3: obj.type = (global::dralelor.eTowerType)3; break;
                        case 4: obj.type = (global::dralelor.eTowerType)4; break;
                        case 5: obj.type = (global::dralelor.eTowerType)5; break;
                        case 6: obj.type = (global::dralelor.eTowerType)6; break;
                        case 7: obj.type = (global::dralelor.eTowerType)7; break;
                        case 8: obj.type = (global::dralelor.eTowerType)8; break;
                        case 9: obj.type = (global::dralelor.eTowerType)9; break;
                        case 10: obj.type = (global::dralelor.eTowerType)10; break;
                        case 11: obj.type = (global::dralelor.eTowerType)11; break;
                        case 12: obj.type = (global::dralelor.eTowerType)12; break;
                        case 13: obj.type = (global::dralelor.eTowerType)13; break;
                        default: source.ThrowEnumException(typeof(global::dralelor.eTowerType), num2); break;
                    }
                    break;
                }
                // Plain int fields take the varint and assign it directly with no range check, so
                // any int32 value, negative ones included, is stored.
                case 3:
                    int num3 = source.ReadInt32();
                    obj.floor = num3;
                    break;
                case 4:
                    bool flag = source.ReadBoolean();
                    obj.is_succ = flag;
                    break;
                case 5:
                    int num4 = source.ReadInt32();
                    obj.gainGold = num4;
                    break;
                case 6:
                    int num5 = source.ReadInt32();
                    obj.gainCash = num5;
                    break;
                case 7:
                {
                    // Starts from the list already on obj when there is one, appending to it
                    // rather than replacing it.
                    global::System.Collections.Generic.List<global::dralelor.TreasureBoxReward> list = obj.treasureBoxReward;
                    if(list == null) list = new global::System.Collections.Generic.List<global::dralelor.TreasureBoxReward>();
                    // A do-while is used because the header for the first element was already
                    // consumed by ReadFieldHeader at the top of the outer loop.
                    do
                    {
                        // Each element is a length-prefixed sub-item; the token confines the
                        // nested Read to that element's bytes, and EndSubItem returns the reader
                        // to the outer message.
                        var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // The element overload is handed null rather than an existing object, so
                        // every element is read as a fresh instance.
                        global::dralelor.TreasureBoxReward item = Read((global::dralelor.TreasureBoxReward)null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    }
                    while(source.TryReadFieldHeader(7));
                    break;
                }
                case 8:
                    int num6 = source.ReadInt32();
                    obj.gainUserExp = num6;
                    break;
                case 9:
                    int num7 = source.ReadInt32();
                    obj.currentGold = num7;
                    break;
                case 10:
                    int num8 = source.ReadInt32();
                    obj.currentCash = num8;
                    break;
                case 11:
                    int num9 = source.ReadInt32();
                    obj.currentUserExp = num9;
                    break;
                case 12:
                    int num10 = source.ReadInt32();
                    obj.gain_boss_key = num10;
                    break;
                case 13:
                    int num11 = source.ReadInt32();
                    obj.current_boss_key = num11;
                    break;
                case 14:
                {
                    // Like the message lists, this starts from the list already on obj when it is
                    // not null.
                    global::System.Collections.Generic.List<int> list2 = obj.currentElement;
                    if(list2 == null) list2 = new global::System.Collections.Generic.List<int>();
                    // Wire type String here means the packed form, one length-delimited block of
                    // varints: bytes 0x72 0x03 0x01 0x02 0x03 are field 14 with length 3 holding
                    // the values 1, 2 and 3. Anything else is the unpacked form handled below.
                    if(source.WireType == global::ProtoBuf.WireType.String)
                    {
                        // HasSubValue stays true while bytes of the block remain, so values are
                        // appended until the length is used up; an empty block adds nothing.
                        var token2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        while(global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source)) list2.Add(source.ReadInt32());
                        global::ProtoBuf.ProtoReader.EndSubItem(token2, source);
                    }
                    else
                    {
                        // In the unpacked form each value has its own Variant header, and
                        // TryReadFieldHeader(14) gathers a consecutive run of them in one pass.
                        do list2.Add(source.ReadInt32());
                        while(source.TryReadFieldHeader(14));
                    }
                    break;
                }
                case 15:
                    int num12 = source.ReadInt32();
                    obj.super_boss_index = num12;
                    break;
                case 16:
                {
                    // Hero rewards are read with the same run-based sub-item loop as field 7,
                    // continuing while field 16 repeats.
                    global::System.Collections.Generic.List<global::dralelor.Hero> list3 = obj.reward_hero;
                    if(list3 == null) list3 = new global::System.Collections.Generic.List<global::dralelor.Hero>();
                    do
                    {
                        var token3 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::dralelor.Hero item2 = Read((global::dralelor.Hero)null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token3, source);
                        list3.Add(item2);
                    }
                    while(source.TryReadFieldHeader(16));
                    break;
                }
                case 17:
                    int num13 = source.ReadInt32();
                    obj.post_hero_count = num13;
                    break;
                case 18:
                    int num14 = source.ReadInt32();
                    obj.clear_floor = num14;
                    break;
                case 19:
                    int num15 = source.ReadInt32();
                    obj.clear_floor_count = num15;
                    break;
                case 20:
                    int num16 = source.ReadInt32();
                    obj.clear_time = num16;
                    break;
                case 21:
                {
                    // Hero experience entries use the same loop, continuing while field 21
                    // repeats.
                    global::System.Collections.Generic.List<global::dralelor.HeroLevelUpSimple> list4 = obj.hero_exp;
                    if(list4 == null) list4 = new global::System.Collections.Generic.List<global::dralelor.HeroLevelUpSimple>();
                    do
                    {
                        var token4 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::dralelor.HeroLevelUpSimple item3 = Read((global::dralelor.HeroLevelUpSimple)null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token4, source);
                        list4.Add(item3);
                    }
                    while(source.TryReadFieldHeader(21));
                    break;
                }
                case 22:
                    int num17 = source.ReadInt32();
                    obj.bit_mission = num17;
                    break;
                case 23:
                {
                    // Item rewards use the same loop, continuing while field 23 repeats.
                    global::System.Collections.Generic.List<global::dralelor.Item> list5 = obj.reward_item;
                    if(list5 == null) list5 = new global::System.Collections.Generic.List<global::dralelor.Item>();
                    do
                    {
                        var token5 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::dralelor.Item item4 = Read((global::dralelor.Item)null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token5, source);
                        list5.Add(item4);
                    }
                    while(source.TryReadFieldHeader(23));
                    break;
                }
                case 25:
                {
                    // current_enchant_stone accepts both packed and unpacked layouts, exactly as
                    // field 14 does.
                    global::System.Collections.Generic.List<int> list6 = obj.current_enchant_stone;
                    if(list6 == null) list6 = new global::System.Collections.Generic.List<int>();
                    if(source.WireType == global::ProtoBuf.WireType.String)
                    {
                        var token6 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        while(global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source)) list6.Add(source.ReadInt32());
                        global::ProtoBuf.ProtoReader.EndSubItem(token6, source);
                    }
                    else
                    {
                        do list6.Add(source.ReadInt32());
                        while(source.TryReadFieldHeader(25));
                    }
                    break;
                }
                case 26:
                {
                    // gain_enchant_stone likewise accepts both layouts under field 26.
                    global::System.Collections.Generic.List<int> list7 = obj.gain_enchant_stone;
                    if(list7 == null) list7 = new global::System.Collections.Generic.List<int>();
                    if(source.WireType == global::ProtoBuf.WireType.String)
                    {
                        var token7 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        while(global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source)) list7.Add(source.ReadInt32());
                        global::ProtoBuf.ProtoReader.EndSubItem(token7, source);
                    }
                    else
                    {
                        do list7.Add(source.ReadInt32());
                        while(source.TryReadFieldHeader(26));
                    }
                    break;
                }
                case 27:
                    bool flag2 = source.ReadBoolean();
                    obj.is_expire_date = flag2;
                    break;
                case 28:
                    int num18 = source.ReadInt32();
                    obj.spend_dp = num18;
                    break;
                case 29:
                    int num19 = source.ReadInt32();
                    obj.current_dp = num19;
                    break;
                case 30:
                    int num20 = source.ReadInt32();
                    obj.spend_simulation_ticket = num20;
                    break;
                case 31:
                    int num21 = source.ReadInt32();
                    obj.current_simulation_ticket = num21;
                    break;
                case 32:
                    int num22 = source.ReadInt32();
                    obj.send_post_item_count = num22;
                    break;
                case 33:
                    int num23 = source.ReadInt32();
                    obj.daily_spend_dp = num23;
                    break;
                case 34:
                    bool flag3 = source.ReadBoolean();
                    obj.is_premium = flag3;
                    break;
                case 35:
                    int num24 = source.ReadInt32();
                    obj.spend_premium_simulation_ticket = num24;
                    break;
                case 36:
                    int num25 = source.ReadInt32();
                    obj.current_premium_simulation_ticket = num25;
                    break;
                // Any field number without a case, such as 24 or anything above 36, is stored as
                // extension data on obj, which Write appends back after its known fields.
                default:
                    source.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
                    break;
            }
        }
        // When the stream holds no fields, the loop never runs and an empty ResSimulation is
        // created here, so Read does not return null.
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::dralelor.ResSimulation(), source);
        return obj;
    }
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
