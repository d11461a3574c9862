#pragma warning disable CS1591, CS0612, CS3021, IDE1006
public sealed partial class DataSerializer : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes one ResSimulation in field-number order, 1 through 36 with 24 skipped. Scalar fields
    /// are always written, even when zero or false, so the output holds every scalar header
    /// whatever the value. Lists are written only when they are non-null.
    /// </summary>
    private static void Write(global::dralelor.ResSimulation obj, global::ProtoBuf.ProtoWriter writer)
    {
        // Only the exact ResSimulation type is accepted. A derived instance throws here, before
        // anything has been written, so its extra members are never silently dropped.
        if((object)obj.GetType() != (object)typeof(global::dralelor.ResSimulation)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dralelor.ResSimulation), obj.GetType());
        global::dralelor.ResSimulation.ResultCode val = obj.result;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        // Only result codes 0 through 9 are written. Any other integer cast into the enum throws
        // through ThrowEnumException after the field-1 header has already gone out, so the writer
        // is left with a partial message.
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
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        // Tower type accepts 0 through 13. An out-of-range value throws in the same way, after the
        // field-2 header has been written.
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
        int num = obj.floor;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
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
        if(obj.treasureBoxReward != null)
        {
            global::System.Collections.Generic.List<global::dralelor.TreasureBoxReward> list = obj.treasureBoxReward;
            // Each reward is written as its own length-delimited field 7 entry, repeated rather
            // than packed. A null list writes nothing, and so does an empty list. A null element
            // inside the list is not guarded here.
            foreach(global::dralelor.TreasureBoxReward item in list)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, writer);
                // StartSubItem and EndSubItem must stay paired around the nested Write, because
                // the token they share is what fixes the length prefix of this entry.
                var token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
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
        if(obj.currentElement != null)
        {
            global::System.Collections.Generic.List<int> list2 = obj.currentElement;
            // The ints are written as repeated unpacked varints, with one field-14 header per
            // element. A list of three values therefore yields three header and value pairs. A
            // negative int takes ten bytes on the wire as a varint.
            foreach(int item2 in list2)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(item2, writer);
            }
        }
        int num10 = obj.super_boss_index;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num10, writer);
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
        if(obj.current_enchant_stone != null)
        {
            global::System.Collections.Generic.List<int> list6 = obj.current_enchant_stone;
            // The current enchant stones go into field 25 and the gained stones into field 26.
            // Both are unpacked repeated ints written in list order, so the element order is kept
            // on the wire.
            foreach(int item6 in list6)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(25, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(item6, writer);
            }
        }
        if(obj.gain_enchant_stone != null)
        {
            global::System.Collections.Generic.List<int> list7 = obj.gain_enchant_stone;
            foreach(int item7 in list7)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(26, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(item7, writer);
            }
        }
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
        // Extension data on the object is appended after every known field. The cast requires
        // ResSimulation to implement IExtensible.
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
    }
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
