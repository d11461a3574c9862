/*
 * Converts the shop response messages ResShopBuy and ResShopInappBuy to and from the protobuf wire
 * format with protobuf-net's ProtoReader and ProtoWriter. Each message Read loops over field
 * headers and creates the target object only when the first field arrives. It then fills the
 * member that matches each field number and keeps unrecognised numbers as extension data. Both
 * ResultCode enums are mapped member by member in each direction, so any integer outside the named
 * members raises an enum exception. ResShopInappBuy has its message Write here, which emits every
 * field in ascending order and then re-emits the stored extension data. ResShopBuy field 21 holds
 * a nested Hero, which is read through its own Read overload inside a sub-item bracket.
 */
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class DataSerializer : TypeModel
{
    /// <summary>
    /// Fills the given instance from source, or a new ResShopBuy when instance is null, and returns
    /// it. A non-null instance is merged into, so members that are absent from the stream keep
    /// their earlier values. Fields are accepted in any order, and a field number that appears
    /// twice overwrites the earlier value, so the last occurrence wins.
    /// </summary>
    private static global::dralelor.ResShopBuy Read(global::dralelor.ResShopBuy instance, ProtoReader source)
    {
        // Holds the decoded result code between the enum switch and the store into
        // instance.result. It starts at the enum's default value, but it is only stored after one
        // of the named members has matched.
        global::dralelor.ResShopBuy.ResultCode _tmpresult = default(global::dralelor.ResShopBuy.ResultCode);
        int num;
        // ReadFieldHeader returns the next field's number, and returns 0 when the message or the
        // enclosing sub-item ends, which stops the loop. For example, a header byte of 0x08
        // decodes as field 1 with wire type 0 (varint), because the byte is (field << 3) |
        // wireType.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    // The object is built only when the first field arrives, and NoteObject hands
                    // it to the reader straight after construction. Any field can arrive first, so
                    // every case below repeats this guard.
                    if (instance == null)
                    {
                        instance = new global::dralelor.ResShopBuy();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The varint is decoded as a 32-bit integer and compared with the numeric
                    // value of each named ResultCode member. A plain cast would accept any
                    // integer, whereas this switch lets only the eight listed members through.
                    int _tmpresult2 = source.ReadInt32();
                            switch (_tmpresult2) {
                                case (int)global::dralelor.ResShopBuy.ResultCode.OK:
                                    _tmpresult = global::dralelor.ResShopBuy.ResultCode.OK;
                                    break;
                                case (int)global::dralelor.ResShopBuy.ResultCode.BUY_ENOUGH_CASH:
                                    _tmpresult = global::dralelor.ResShopBuy.ResultCode.BUY_ENOUGH_CASH;
                                    break;
                                case (int)global::dralelor.ResShopBuy.ResultCode.BUY_EXCEED_LIMIT:
                                    _tmpresult = global::dralelor.ResShopBuy.ResultCode.BUY_EXCEED_LIMIT;
                                    break;
                                case (int)global::dralelor.ResShopBuy.ResultCode.FAIL_NOT_ENOUGH_REMAIN_PRODUCT_COUNT:
                                    _tmpresult = global::dralelor.ResShopBuy.ResultCode.FAIL_NOT_ENOUGH_REMAIN_PRODUCT_COUNT;
                                    break;
                                case (int)global::dralelor.ResShopBuy.ResultCode.FAIL_UNKNOWN:
                                    _tmpresult = global::dralelor.ResShopBuy.ResultCode.FAIL_UNKNOWN;
                                    break;
                                case (int)global::dralelor.ResShopBuy.ResultCode.FAIL_DB_ERROR:
                                    _tmpresult = global::dralelor.ResShopBuy.ResultCode.FAIL_DB_ERROR;
                                    break;
                                case (int)global::dralelor.ResShopBuy.ResultCode.DISTRIBUTE_FAIL_INVENTORY_FULL:
                                    _tmpresult = global::dralelor.ResShopBuy.ResultCode.DISTRIBUTE_FAIL_INVENTORY_FULL;
                                    break;
                                case (int)global::dralelor.ResShopBuy.ResultCode.BUY_HERO_AREADY_HAVE:
                                    _tmpresult = global::dralelor.ResShopBuy.ResultCode.BUY_HERO_AREADY_HAVE;
                                    break;
                                // A number that matches no member goes to ThrowEnumException,
                                // which in protobuf-net throws a ProtoException naming the enum
                                // type and the value. The store into result below is therefore not
                                // reached for such input.
                                default:
                                    source.ThrowEnumException(typeof(global::dralelor.ResShopBuy.ResultCode), _tmpresult2);
                                    break;
                            }
                    // The store comes after the switch, so if the exception is caught higher up,
                    // instance.result still holds whatever it had before this field was read.
                    instance.result = _tmpresult;
                    break;
                }
                // Each case from here on binds one field number to one member. The number, not the
                // member's place in the class, ties the sender's data to this reader, so changing
                // a case number breaks the reading of data that was already encoded.
                case 2:
			
                    if (instance == null)
                    {
                        instance = new global::dralelor.ResShopBuy();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Field 2 of ResShopBuy is gain_gold, while field 2 of ResShopInappBuy is
                    // current_cash. Both are 32-bit varints, so bytes read with the other
                    // message's reader would land in the wrong members without any error.
                    instance.gain_gold = source.ReadInt32();
                    break;
                case 3:
			
                    if (instance == null)
                    {
                        instance = new global::dralelor.ResShopBuy();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.current_gold = source.ReadInt32();
                    break;
                case 4:
			
                    if (instance == null)
                    {
                        instance = new global::dralelor.ResShopBuy();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.spend_cash = source.ReadInt32();
                    break;
                case 5:
			
                    if (instance == null)
                    {
                        instance = new global::dralelor.ResShopBuy();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.current_cash = source.ReadInt32();
                    break;
                case 6:
			
                    if (instance == null)
                    {
                        instance = new global::dralelor.ResShopBuy();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.gain_dp = source.ReadInt32();
                    break;
                case 7:
			
                    if (instance == null)
                    {
                        instance = new global::dralelor.ResShopBuy();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.current_dp = source.ReadInt32();
                    break;
                case 8:
			
                    if (instance == null)
                    {
                        instance = new global::dralelor.ResShopBuy();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.shop_index = source.ReadInt32();
                    break;
                case 9:
			
                    if (instance == null)
                    {
                        instance = new global::dralelor.ResShopBuy();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // expire_date is read with ReadInt64 rather than ReadInt32, so a value beyond
                    // the 32-bit range, such as 5000000000 compared with int.MaxValue 2147483647,
                    // is kept whole.
                    instance.expire_date = source.ReadInt64();
                    break;
                case 10:
			
                    if (instance == null)
                    {
                        instance = new global::dralelor.ResShopBuy();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The boolean arrives as a varint and ReadBoolean turns it into a bool.
                    instance.is_expire_item = source.ReadBoolean();
                    break;
                case 11:
			
                    if (instance == null)
                    {
                        instance = new global::dralelor.ResShopBuy();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.gain_bp = source.ReadInt32();
                    break;
                case 12:
			
                    if (instance == null)
                    {
                        instance = new global::dralelor.ResShopBuy();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.current_bp = source.ReadInt32();
                    break;
                case 13:
			
                    if (instance == null)
                    {
                        instance = new global::dralelor.ResShopBuy();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.gain_simulation_ticket = source.ReadInt32();
                    break;
                case 14:
			
                    if (instance == null)
                    {
                        instance = new global::dralelor.ResShopBuy();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.current_simulation_ticket = source.ReadInt32();
                    break;
                // There are no cases for 15 or 17. Those numbers, like any other number not
                // listed, go to the default branch and are kept as extension data, not dropped.
                case 16:
			
                    if (instance == null)
                    {
                        instance = new global::dralelor.ResShopBuy();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.current_hero_slot = source.ReadInt32();
                    break;
                case 18:
			
                    if (instance == null)
                    {
                        instance = new global::dralelor.ResShopBuy();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.current_inven_count = source.ReadInt32();
                    break;
                case 19:
			
                    if (instance == null)
                    {
                        instance = new global::dralelor.ResShopBuy();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.gain_boss_key = source.ReadInt32();
                    break;
                case 20:
			
                    if (instance == null)
                    {
                        instance = new global::dralelor.ResShopBuy();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.current_boss_key = source.ReadInt32();
                    break;
                case 21:
			
                    if (instance == null)
                    {
                        instance = new global::dralelor.ResShopBuy();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The current newHero is handed to the Hero overload of Read as the object to
                    // fill, so the nested data is read against the object the message already
                    // holds.
                    global::dralelor.Hero subInstance = instance.newHero;
                    // StartSubItem reads the length prefix of the embedded Hero and limits the
                    // reader to it, so the nested header loop gets 0 at the Hero's end instead of
                    // running on into outer fields. EndSubItem must then be called with this same
                    // token to restore the outer limit before the next outer header is read.
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    global::dralelor.Hero _tmpMessageInstance = Read(subInstance, source);
                    ProtoReader.EndSubItem(token, source);
                    global::dralelor.Hero value = _tmpMessageInstance;
                    // A null result leaves the existing newHero as it was instead of clearing it.
                    if (value != null)
                    {
                        instance.newHero = value;
                    }
                        
                    break;
                case 22:
                    if (instance == null)
                    {
                        instance = new global::dralelor.ResShopBuy();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.spend_pvp_point = source.ReadInt32();
                    break;
                case 23:
			
                    if (instance == null)
                    {
                        instance = new global::dralelor.ResShopBuy();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.current_pvp_point = source.ReadInt32();
                    break;
                case 24:
                    if (instance == null)
                    {
                        instance = new global::dralelor.ResShopBuy();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.gain_sp = source.ReadInt32();
                    break;
                case 25:
                    if (instance == null)
                    {
                        instance = new global::dralelor.ResShopBuy();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.current_sp = source.ReadInt32();
                    break;
                case 26:
                    if (instance == null)
                    {
                        instance = new global::dralelor.ResShopBuy();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The boost, fixed-charge, starter-package and nickname members also exist on
                    // ResShopInappBuy, under numbers 3 to 10 there instead of 26 to 33. The same
                    // member therefore carries a different field number in each message.
                    instance.gold_boost = source.ReadInt32();
                    break;
                case 27:
                    if (instance == null)
                    {
                        instance = new global::dralelor.ResShopBuy();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Like the other expire times, this member is 64-bit and is read with
                    // ReadInt64.
                    instance.gold_boost_expire_time = source.ReadInt64();
                    break;
                case 28:
                    if (instance == null)
                    {
                        instance = new global::dralelor.ResShopBuy();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.exp_boost = source.ReadInt32();
                    break;
                case 29:
                    if (instance == null)
                    {
                        instance = new global::dralelor.ResShopBuy();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.exp_boost_expire_time = source.ReadInt64();
                    break;
                case 30:
                    if (instance == null)
                    {
                        instance = new global::dralelor.ResShopBuy();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.fixed_charge_expire_time = source.ReadInt64();
                    break;
                case 31:
                    if (instance == null)
                    {
                        instance = new global::dralelor.ResShopBuy();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.fixed_charge_count = source.ReadInt32();
                    break;
                case 32:
                    if (instance == null)
                    {
                        instance = new global::dralelor.ResShopBuy();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // starter_package_flag is read as a 64-bit value.
                    instance.starter_package_flag = source.ReadInt64();
                    break;
                case 33:
                    if (instance == null)
                    {
                        instance = new global::dralelor.ResShopBuy();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.is_post_send_change_nick = source.ReadBoolean();
                    break;
                case 34:
                    if (instance == null)
                    {
                        instance = new global::dralelor.ResShopBuy();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.gain_premium_simulation_ticket = source.ReadInt32();
                    break;
                case 35:
			
                    if (instance == null)
                    {
                        instance = new global::dralelor.ResShopBuy();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.current_premium_simulation_ticket = source.ReadInt32();
                    break;
                case 36:
                    if (instance == null)
                    {
                        instance = new global::dralelor.ResShopBuy();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.gain_pp = source.ReadInt32();
                    break;
                case 37:
			
                    if (instance == null)
                    {
                        instance = new global::dralelor.ResShopBuy();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.current_pp = source.ReadInt32();
                    break;
                case 38:
                    if (instance == null)
                    {
                        instance = new global::dralelor.ResShopBuy();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.gain_save_dp = source.ReadInt32();
                    break;
                case 39:
			
                    if (instance == null)
                    {
                        instance = new global::dralelor.ResShopBuy();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.current_save_dp = source.ReadInt32();
                    break;
                case 40:
                    if (instance == null)
                    {
                        instance = new global::dralelor.ResShopBuy();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.gain_cp = source.ReadInt32();
                    break;
                case 41:
			
                    if (instance == null)
                    {
                        instance = new global::dralelor.ResShopBuy();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.current_cp = source.ReadInt32();
                    break;
                // AppendExtensionData copies the unread field into the instance's extension
                // storage, which requires the message to implement protobuf-net's IExtensible.
                // This also moves the reader past that field, so the loop can carry on with the
                // next header. A Write that calls ProtoWriter.AppendExtensionData can then emit
                // the stored field again.
                default:
			
                    if (instance == null)
                    {
                        instance = new global::dralelor.ResShopBuy();
                        ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        // An empty stream never enters any case, so a null instance is created here. The caller
        // never gets null back, and an empty message yields an object with every member at its
        // default.
        if (instance == null)
        {
            instance = new global::dralelor.ResShopBuy();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
	
    }
    /// <summary>
    /// Writes a ResShopBuy result code as field 1 with the varint wire type, header included, so
    /// the first byte is (1 &lt;&lt; 3) | 0 = 8. It uses the same member-by-member mapping as the
    /// readers, so only the eight named values can be written.
    /// </summary>
    private static void Write(global::dralelor.ResShopBuy.ResultCode value, ProtoWriter dest)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch (value) {
            case global::dralelor.ResShopBuy.ResultCode.OK:
                ProtoWriter.WriteInt32((int)global::dralelor.ResShopBuy.ResultCode.OK, dest);
                break;
            case global::dralelor.ResShopBuy.ResultCode.BUY_ENOUGH_CASH:
                ProtoWriter.WriteInt32((int)global::dralelor.ResShopBuy.ResultCode.BUY_ENOUGH_CASH, dest);
                break;
            case global::dralelor.ResShopBuy.ResultCode.BUY_EXCEED_LIMIT:
                ProtoWriter.WriteInt32((int)global::dralelor.ResShopBuy.ResultCode.BUY_EXCEED_LIMIT, dest);
                break;
            case global::dralelor.ResShopBuy.ResultCode.FAIL_NOT_ENOUGH_REMAIN_PRODUCT_COUNT:
                ProtoWriter.WriteInt32((int)global::dralelor.ResShopBuy.ResultCode.FAIL_NOT_ENOUGH_REMAIN_PRODUCT_COUNT, dest);
                break;
            case global::dralelor.ResShopBuy.ResultCode.FAIL_UNKNOWN:
                ProtoWriter.WriteInt32((int)global::dralelor.ResShopBuy.ResultCode.FAIL_UNKNOWN, dest);
                break;
            case global::dralelor.ResShopBuy.ResultCode.FAIL_DB_ERROR:
                ProtoWriter.WriteInt32((int)global::dralelor.ResShopBuy.ResultCode.FAIL_DB_ERROR, dest);
                break;
            case global::dralelor.ResShopBuy.ResultCode.DISTRIBUTE_FAIL_INVENTORY_FULL:
                ProtoWriter.WriteInt32((int)global::dralelor.ResShopBuy.ResultCode.DISTRIBUTE_FAIL_INVENTORY_FULL, dest);
                break;
            case global::dralelor.ResShopBuy.ResultCode.BUY_HERO_AREADY_HAVE:
                ProtoWriter.WriteInt32((int)global::dralelor.ResShopBuy.ResultCode.BUY_HERO_AREADY_HAVE, dest);
                break;
            default:
                // A value outside the named members, for example one cast from an arbitrary
                // integer, reaches ThrowEnumException after the field header has already gone to
                // dest.
                ProtoWriter.ThrowEnumException(dest, value);
                break;
        }
    }
    /// <summary>
    /// Decodes only the value. The field header must already have been read by the caller, whereas
    /// the matching Write emits the header itself.
    /// </summary>
    private static global::dralelor.ResShopBuy.ResultCode Read(global::dralelor.ResShopBuy.ResultCode value, ProtoReader source)
    {
        int num = source.ReadInt32();
        switch (num) {
            case (int)global::dralelor.ResShopBuy.ResultCode.OK: return global::dralelor.ResShopBuy.ResultCode.OK;
            case (int)global::dralelor.ResShopBuy.ResultCode.BUY_ENOUGH_CASH: return global::dralelor.ResShopBuy.ResultCode.BUY_ENOUGH_CASH;
            case (int)global::dralelor.ResShopBuy.ResultCode.BUY_EXCEED_LIMIT: return global::dralelor.ResShopBuy.ResultCode.BUY_EXCEED_LIMIT;
            case (int)global::dralelor.ResShopBuy.ResultCode.FAIL_NOT_ENOUGH_REMAIN_PRODUCT_COUNT: return global::dralelor.ResShopBuy.ResultCode.FAIL_NOT_ENOUGH_REMAIN_PRODUCT_COUNT;
            case (int)global::dralelor.ResShopBuy.ResultCode.FAIL_UNKNOWN: return global::dralelor.ResShopBuy.ResultCode.FAIL_UNKNOWN;
            case (int)global::dralelor.ResShopBuy.ResultCode.FAIL_DB_ERROR: return global::dralelor.ResShopBuy.ResultCode.FAIL_DB_ERROR;
            case (int)global::dralelor.ResShopBuy.ResultCode.DISTRIBUTE_FAIL_INVENTORY_FULL: return global::dralelor.ResShopBuy.ResultCode.DISTRIBUTE_FAIL_INVENTORY_FULL;
            case (int)global::dralelor.ResShopBuy.ResultCode.BUY_HERO_AREADY_HAVE: return global::dralelor.ResShopBuy.ResultCode.BUY_HERO_AREADY_HAVE;
            // C# needs every path to return a value, and ThrowEnumException is an ordinary method
            // call rather than a throw statement, so a default return follows it. Because
            // protobuf-net throws inside that call, the return is not reached.
            default: source.ThrowEnumException(typeof(global::dralelor.ResShopBuy.ResultCode), num); return default(global::dralelor.ResShopBuy.ResultCode);
        }
    
    }
    /// <summary>
    /// Emits fields 1 through 11 in ascending order, all with the varint wire type. Every field is
    /// written even when its value is zero or false, so the output always carries all eleven
    /// fields, followed by any stored extension data. The ResShopInappBuy Read that follows accepts
    /// exactly these eleven numbers, in any order.
    /// </summary>
    private static void Write(global::dralelor.ResShopInappBuy instance, ProtoWriter dest)
    {
        // Only objects of exactly this type are written. A subclass would have members this method
        // does not know, so ThrowUnexpectedSubtype reports the expected and the actual type
        // instead of writing a partial object.
        if (instance.GetType() != typeof(global::dralelor.ResShopInappBuy)) TypeModel.ThrowUnexpectedSubtype(typeof(global::dralelor.ResShopInappBuy), instance.GetType());
        global::dralelor.ResShopInappBuy.ResultCode _tmpvalue = instance.result;
        // write the field, inline
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        // ResShopInappBuy.ResultCode is a separate enum from ResShopBuy's. This list has seven
        // members, with no counterpart to BUY_HERO_AREADY_HAVE.
        switch (_tmpvalue) {
            case global::dralelor.ResShopInappBuy.ResultCode.OK:
                ProtoWriter.WriteInt32((int)global::dralelor.ResShopInappBuy.ResultCode.OK, dest);
                break;
            case global::dralelor.ResShopInappBuy.ResultCode.BUY_ENOUGH_CASH:
                ProtoWriter.WriteInt32((int)global::dralelor.ResShopInappBuy.ResultCode.BUY_ENOUGH_CASH, dest);
                break;
            case global::dralelor.ResShopInappBuy.ResultCode.BUY_EXCEED_LIMIT:
                ProtoWriter.WriteInt32((int)global::dralelor.ResShopInappBuy.ResultCode.BUY_EXCEED_LIMIT, dest);
                break;
            case global::dralelor.ResShopInappBuy.ResultCode.FAIL_NOT_ENOUGH_REMAIN_PRODUCT_COUNT:
                ProtoWriter.WriteInt32((int)global::dralelor.ResShopInappBuy.ResultCode.FAIL_NOT_ENOUGH_REMAIN_PRODUCT_COUNT, dest);
                break;
            case global::dralelor.ResShopInappBuy.ResultCode.FAIL_UNKNOWN:
                ProtoWriter.WriteInt32((int)global::dralelor.ResShopInappBuy.ResultCode.FAIL_UNKNOWN, dest);
                break;
            case global::dralelor.ResShopInappBuy.ResultCode.FAIL_DB_ERROR:
                ProtoWriter.WriteInt32((int)global::dralelor.ResShopInappBuy.ResultCode.FAIL_DB_ERROR, dest);
                break;
            case global::dralelor.ResShopInappBuy.ResultCode.DISTRIBUTE_FAIL_INVENTORY_FULL:
                ProtoWriter.WriteInt32((int)global::dralelor.ResShopInappBuy.ResultCode.DISTRIBUTE_FAIL_INVENTORY_FULL, dest);
                break;
            default:
                ProtoWriter.ThrowEnumException(dest, _tmpvalue);
                break;
        }
        // Each remaining member is copied to a local and then written as a header followed by its
        // value. The field number in each header must match the case number used by the reader.
        int _tmpcurrent_cash = instance.current_cash;
        // write the field, inline
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(_tmpcurrent_cash, dest);
        int _tmpgold_boost = instance.gold_boost;
        // write the field, inline
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(_tmpgold_boost, dest);
        // Expire times and flags go through WriteInt64, so a value such as 5000000000, above
        // int.MaxValue, is written without truncation.
        long _tmpgold_boost_expire_time = instance.gold_boost_expire_time;
        // write the field, inline
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteInt64(_tmpgold_boost_expire_time, dest);
        int _tmpexp_boost = instance.exp_boost;
        // write the field, inline
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
        ProtoWriter.WriteInt32(_tmpexp_boost, dest);
        long _tmpexp_boost_expire_time = instance.exp_boost_expire_time;
        // write the field, inline
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
        ProtoWriter.WriteInt64(_tmpexp_boost_expire_time, dest);
        long _tmpfixed_charge_expire_time = instance.fixed_charge_expire_time;
        // write the field, inline
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
        ProtoWriter.WriteInt64(_tmpfixed_charge_expire_time, dest);
        int _tmpfixed_charge_count = instance.fixed_charge_count;
        // write the field, inline
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
        ProtoWriter.WriteInt32(_tmpfixed_charge_count, dest);
        long _tmpstarter_package_flag = instance.starter_package_flag;
        // write the field, inline
        ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
        ProtoWriter.WriteInt64(_tmpstarter_package_flag, dest);
        bool _tmpis_post_send_change_nick = instance.is_post_send_change_nick;
        // write the field, inline
        ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
        // The bool is written as a varint.
        ProtoWriter.WriteBoolean(_tmpis_post_send_change_nick, dest);
        // The header for field 11 is (11 << 3) | 0 = 88. That fits in one byte because it is below
        // 128; only field numbers from 16 upward need a second header byte.
        long _tmpfirst_purchase_flag = instance.first_purchase_flag;
        // write the field, inline
        ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
        ProtoWriter.WriteInt64(_tmpfirst_purchase_flag, dest);
        // Fields that AppendExtensionData stored during an earlier Read are written last, so
        // numbers this code does not know survive a read followed by a write.
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Uses the same pattern as the ResShopBuy reader: the object is created on the first field,
    /// and a repeated number lets the last value win. Numbers other than 1 to 11 are kept as
    /// extension data, and empty input yields a fresh object. Because it reads exactly the numbers
    /// the Write above emits, a Write followed by a Read restores every member.
    /// </summary>
    private static global::dralelor.ResShopInappBuy Read(global::dralelor.ResShopInappBuy instance, ProtoReader source)
    {
        global::dralelor.ResShopInappBuy.ResultCode _tmpresult = default(global::dralelor.ResShopInappBuy.ResultCode);
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    if (instance == null)
                    {
                        instance = new global::dralelor.ResShopInappBuy();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Only numbers equal to one of the seven members of this enum are accepted.
                    // Anything else goes to ThrowEnumException.
                    int _tmpresult2 = source.ReadInt32();
                            switch (_tmpresult2) {
                                case (int)global::dralelor.ResShopInappBuy.ResultCode.OK:
                                    _tmpresult = global::dralelor.ResShopInappBuy.ResultCode.OK;
                                    break;
                                case (int)global::dralelor.ResShopInappBuy.ResultCode.BUY_ENOUGH_CASH:
                                    _tmpresult = global::dralelor.ResShopInappBuy.ResultCode.BUY_ENOUGH_CASH;
                                    break;
                                case (int)global::dralelor.ResShopInappBuy.ResultCode.BUY_EXCEED_LIMIT:
                                    _tmpresult = global::dralelor.ResShopInappBuy.ResultCode.BUY_EXCEED_LIMIT;
                                    break;
                                case (int)global::dralelor.ResShopInappBuy.ResultCode.FAIL_NOT_ENOUGH_REMAIN_PRODUCT_COUNT:
                                    _tmpresult = global::dralelor.ResShopInappBuy.ResultCode.FAIL_NOT_ENOUGH_REMAIN_PRODUCT_COUNT;
                                    break;
                                case (int)global::dralelor.ResShopInappBuy.ResultCode.FAIL_UNKNOWN:
                                    _tmpresult = global::dralelor.ResShopInappBuy.ResultCode.FAIL_UNKNOWN;
                                    break;
                                case (int)global::dralelor.ResShopInappBuy.ResultCode.FAIL_DB_ERROR:
                                    _tmpresult = global::dralelor.ResShopInappBuy.ResultCode.FAIL_DB_ERROR;
                                    break;
                                case (int)global::dralelor.ResShopInappBuy.ResultCode.DISTRIBUTE_FAIL_INVENTORY_FULL:
                                    _tmpresult = global::dralelor.ResShopInappBuy.ResultCode.DISTRIBUTE_FAIL_INVENTORY_FULL;
                                    break;
                                default:
                                    source.ThrowEnumException(typeof(global::dralelor.ResShopInappBuy.ResultCode), _tmpresult2);
                                    break;
                            }
                    // As in the other reader, result is assigned only after a member has matched.
                    instance.result = _tmpresult;
                    break;
                }
                case 2:
                    if (instance == null)
                    {
                        instance = new global::dralelor.ResShopInappBuy();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Field 2 here is current_cash, not the gain_gold that ResShopBuy uses for
                    // field 2.
                    instance.current_cash = source.ReadInt32();
                    break;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::dralelor.ResShopInappBuy();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.gold_boost = source.ReadInt32();
                    break;
                case 4:
                    if (instance == null)
                    {
                        instance = new global::dralelor.ResShopInappBuy();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // gold_boost_expire_time is 64-bit here as well, matching the WriteInt64 used
                    // for field 4 in the Write above.
                    instance.gold_boost_expire_time = source.ReadInt64();
                    break;
                case 5:
                    if (instance == null)
                    {
                        instance = new global::dralelor.ResShopInappBuy();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.exp_boost = source.ReadInt32();
                    break;
                case 6:
                    if (instance == null)
                    {
                        instance = new global::dralelor.ResShopInappBuy();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.exp_boost_expire_time = source.ReadInt64();
                    break;
                case 7:
                    if (instance == null)
                    {
                        instance = new global::dralelor.ResShopInappBuy();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.fixed_charge_expire_time = source.ReadInt64();
                    break;
                case 8:
                    if (instance == null)
                    {
                        instance = new global::dralelor.ResShopInappBuy();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.fixed_charge_count = source.ReadInt32();
                    break;
                case 9:
                    if (instance == null)
                    {
                        instance = new global::dralelor.ResShopInappBuy();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.starter_package_flag = source.ReadInt64();
                    break;
                case 10:
                    if (instance == null)
                    {
                        instance = new global::dralelor.ResShopInappBuy();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.is_post_send_change_nick = source.ReadBoolean();
                    break;
                case 11:
                    if (instance == null)
                    {
                        instance = new global::dralelor.ResShopInappBuy();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // first_purchase_flag is read as a 64-bit value and has no counterpart among
                    // the ResShopBuy fields.
                    instance.first_purchase_flag = source.ReadInt64();
                    break;
                default:
                    if (instance == null)
                    {
                        instance = new global::dralelor.ResShopInappBuy();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Unknown numbers are kept as extension data so that the Write above can emit
                    // them again after the eleven known fields.
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        // Empty input never creates the object inside the loop, so it is created here and the
        // caller always gets a non-null ResShopInappBuy back.
        if (instance == null)
        {
            instance = new global::dralelor.ResShopInappBuy();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// Writes a ResShopInappBuy result code as field 1 with the varint wire type, header included.
    /// It accepts only the seven named members of this enum.
    /// </summary>
    private static void Write(global::dralelor.ResShopInappBuy.ResultCode value, ProtoWriter dest)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch (value) {
            case global::dralelor.ResShopInappBuy.ResultCode.OK:
                ProtoWriter.WriteInt32((int)global::dralelor.ResShopInappBuy.ResultCode.OK, dest);
                break;
            case global::dralelor.ResShopInappBuy.ResultCode.BUY_ENOUGH_CASH:
                ProtoWriter.WriteInt32((int)global::dralelor.ResShopInappBuy.ResultCode.BUY_ENOUGH_CASH, dest);
                break;
            case global::dralelor.ResShopInappBuy.ResultCode.BUY_EXCEED_LIMIT:
                ProtoWriter.WriteInt32((int)global::dralelor.ResShopInappBuy.ResultCode.BUY_EXCEED_LIMIT, dest);
                break;
            case global::dralelor.ResShopInappBuy.ResultCode.FAIL_NOT_ENOUGH_REMAIN_PRODUCT_COUNT:
                ProtoWriter.WriteInt32((int)global::dralelor.ResShopInappBuy.ResultCode.FAIL_NOT_ENOUGH_REMAIN_PRODUCT_COUNT, dest);
                break;
            case global::dralelor.ResShopInappBuy.ResultCode.FAIL_UNKNOWN:
                ProtoWriter.WriteInt32((int)global::dralelor.ResShopInappBuy.ResultCode.FAIL_UNKNOWN, dest);
                break;
            case global::dralelor.ResShopInappBuy.ResultCode.FAIL_DB_ERROR:
                ProtoWriter.WriteInt32((int)global::dralelor.ResShopInappBuy.ResultCode.FAIL_DB_ERROR, dest);
                break;
            case global::dralelor.ResShopInappBuy.ResultCode.DISTRIBUTE_FAIL_INVENTORY_FULL:
                ProtoWriter.WriteInt32((int)global::dralelor.ResShopInappBuy.ResultCode.DISTRIBUTE_FAIL_INVENTORY_FULL, dest);
                break;
            default:
                // A value outside the seven members throws after the field header has already been
                // written to dest.
                ProtoWriter.ThrowEnumException(dest, value);
                break;
        }
    }
    /// <summary>
    /// Reads only the varint value, so the caller must already have consumed the field 1 header.
    /// The value is mapped onto the seven members of this enum, and every other number throws.
    /// </summary>
    private static global::dralelor.ResShopInappBuy.ResultCode Read(global::dralelor.ResShopInappBuy.ResultCode value, ProtoReader source)
    {
        int num = source.ReadInt32();
        switch (num) {
            case (int)global::dralelor.ResShopInappBuy.ResultCode.OK: return global::dralelor.ResShopInappBuy.ResultCode.OK;
            case (int)global::dralelor.ResShopInappBuy.ResultCode.BUY_ENOUGH_CASH: return global::dralelor.ResShopInappBuy.ResultCode.BUY_ENOUGH_CASH;
            case (int)global::dralelor.ResShopInappBuy.ResultCode.BUY_EXCEED_LIMIT: return global::dralelor.ResShopInappBuy.ResultCode.BUY_EXCEED_LIMIT;
            case (int)global::dralelor.ResShopInappBuy.ResultCode.FAIL_NOT_ENOUGH_REMAIN_PRODUCT_COUNT: return global::dralelor.ResShopInappBuy.ResultCode.FAIL_NOT_ENOUGH_REMAIN_PRODUCT_COUNT;
            case (int)global::dralelor.ResShopInappBuy.ResultCode.FAIL_UNKNOWN: return global::dralelor.ResShopInappBuy.ResultCode.FAIL_UNKNOWN;
            case (int)global::dralelor.ResShopInappBuy.ResultCode.FAIL_DB_ERROR: return global::dralelor.ResShopInappBuy.ResultCode.FAIL_DB_ERROR;
            case (int)global::dralelor.ResShopInappBuy.ResultCode.DISTRIBUTE_FAIL_INVENTORY_FULL: return global::dralelor.ResShopInappBuy.ResultCode.DISTRIBUTE_FAIL_INVENTORY_FULL;
            // C# needs a return after ThrowEnumException because it is a plain call. With
            // protobuf-net throwing inside that call, the default value is never returned.
            default: source.ThrowEnumException(typeof(global::dralelor.ResShopInappBuy.ResultCode), num); return default(global::dralelor.ResShopInappBuy.ResultCode);
        }
    
    }
}
