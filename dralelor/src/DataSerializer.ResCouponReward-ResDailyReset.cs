/*
 * Serializes four protobuf response messages (coupon reward, craft, create user and daily reset)
 * by hand with the protobuf-net ProtoWriter and ProtoReader, as part of a TypeModel. Each message
 * Write emits its known fields in ascending field-number order, then appends any extension data
 * the message holds. Each message Read loops over field headers until the reader reports 0,
 * creates the target object lazily, and routes unknown field numbers into that object's extension
 * data so a later Write can emit them again. Every enum is mapped to and from fixed wire integers
 * by explicit switches, and an unmapped value throws in both directions. Nested messages and list
 * elements are bracketed by StartSubItem/EndSubItem token pairs that must be closed in the reverse
 * order they were opened.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class DataSerializer : TypeModel
{
    /// <summary>
    /// Writes a ResCouponReward, whose only known field is the result code. Example: result
    /// FAILED_INVALID_SN produces field 1 as a varint with value 2, followed by any stored
    /// extension fields.
    /// </summary>
    private static void Write(dralelor.ResCouponReward obj, ProtoBuf.ProtoWriter dest)
    {
        // Requires the exact type. A derived instance would have members this method cannot write,
        // so it is rejected with an exception instead of being written partially.
        if (obj.GetType() != typeof(global::dralelor.ResCouponReward))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dralelor.ResCouponReward), obj.GetType());
        }
        // The result is written even when its wire value is 0, so field 1 appears in every output
        // of this method.
        global::dralelor.ResCouponReward.ResultCode ____result = obj.result;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        switch (____result)
        {
        case global::dralelor.ResCouponReward.ResultCode.FAILED_SYNC:
            ProtoBuf.ProtoWriter.WriteInt32((int)0, dest);
            break;
        case global::dralelor.ResCouponReward.ResultCode.FAILED_ALREADY_COUPON_REG:
            ProtoBuf.ProtoWriter.WriteInt32((int)1, dest);
            break;
        case global::dralelor.ResCouponReward.ResultCode.FAILED_INVALID_SN:
            ProtoBuf.ProtoWriter.WriteInt32((int)2, dest);
            break;
        // Any enum value outside the three named members, such as an integer cast to ResultCode,
        // throws here instead of writing an unmapped number.
        default:
            ProtoBuf.ProtoWriter.ThrowEnumException(dest, ____result);
            break;
        }
        // Re-emits raw fields that Read stored through its default branch, after the known fields,
        // so unknown data survives a read-then-write round trip.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads a ResCouponReward, either into the passed instance or into a new one. ReadFieldHeader
    /// returns 0 at the end of the current message or sub-item, which ends the loop.
    /// </summary>
    private static dralelor.ResCouponReward Read(dralelor.ResCouponReward value, ProtoBuf.ProtoReader source)
    {
        // Holds the decoded enum. It is copied into value.result only when field 1 is present, so
        // an absent field leaves an existing instance's result as it was.
        global::dralelor.ResCouponReward.ResultCode ____result = default(global::dralelor.ResCouponReward.ResultCode);
        for (int num = source.ReadFieldHeader(); num > 0; num = source.ReadFieldHeader())
        {
            switch (num)
            {
            case 1:
                {
                    // Lazy creation. The object is only built once a field arrives, and each
                    // branch repeats this check because any field may come first.
                    if (object.ReferenceEquals(value, null))
                    {
                        global::dralelor.ResCouponReward __newref = new global::dralelor.ResCouponReward();
                        // Registers the new instance with the reader before any of its fields are
                        // filled in; protobuf-net uses this for reference tracking.
                        ProtoBuf.ProtoReader.NoteObject(__newref, source);
                        value = __newref;
                    }
                    // Reverses the Write mapping. Example: wire 1 becomes
                    // FAILED_ALREADY_COUPON_REG, while wire 3 reaches the default branch and
                    // throws.
                    int __enumValue = source.ReadInt32();
                    switch (__enumValue)
                    {
                    case 0:
                        ____result = global::dralelor.ResCouponReward.ResultCode.FAILED_SYNC;
                        break;
                    case 1:
                        ____result = global::dralelor.ResCouponReward.ResultCode.FAILED_ALREADY_COUPON_REG;
                        break;
                    case 2:
                        ____result = global::dralelor.ResCouponReward.ResultCode.FAILED_INVALID_SN;
                        break;
                    default:
                        source.ThrowEnumException(typeof(global::dralelor.ResCouponReward.ResultCode), __enumValue);
                        break;
                    }
                    // If field 1 occurs more than once, each occurrence overwrites the previous
                    // one, so the last value wins.
                    value.result = ____result;
                    break;
                }
            // For an unknown field number, such as 5, the raw field is stored on the object
            // instead of being dropped, which lets Write append it again.
            default:
                {
                    if (object.ReferenceEquals(value, null))
                    {
                        global::dralelor.ResCouponReward __newref = new global::dralelor.ResCouponReward();
                        ProtoBuf.ProtoReader.NoteObject(__newref, source);
                        value = __newref;
                    }
                    source.AppendExtensionData(value);
                    break;
                }
            }
        }
        // Input with no fields at all still yields a fresh object. This method never returns null.
        if (object.ReferenceEquals(value, null))
        {
            global::dralelor.ResCouponReward __newref = new global::dralelor.ResCouponReward();
            ProtoBuf.ProtoReader.NoteObject(__newref, source);
            value = __newref;
        }
        return value;
    }
    /// <summary>
    /// Writes a bare ResultCode, with its own field-1 header and the same 0–2 mapping as the
    /// message Write. There is no subtype check and no extension data, because an enum has neither.
    /// </summary>
    private static void Write(dralelor.ResCouponReward.ResultCode obj, ProtoBuf.ProtoWriter dest)
    {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        switch (obj)
        {
        case global::dralelor.ResCouponReward.ResultCode.FAILED_SYNC:
            ProtoBuf.ProtoWriter.WriteInt32((int)0, dest);
            break;
        case global::dralelor.ResCouponReward.ResultCode.FAILED_ALREADY_COUPON_REG:
            ProtoBuf.ProtoWriter.WriteInt32((int)1, dest);
            break;
        case global::dralelor.ResCouponReward.ResultCode.FAILED_INVALID_SN:
            ProtoBuf.ProtoWriter.WriteInt32((int)2, dest);
            break;
        default:
            ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj);
            break;
        }
    }
    /// <summary>
    /// Reads the integer directly without reading a header, so the caller must already have
    /// consumed the field header. The incoming value is replaced on every mapped path, and other
    /// integers throw.
    /// </summary>
    private static global::dralelor.ResCouponReward.ResultCode Read(global::dralelor.ResCouponReward.ResultCode value, ProtoBuf.ProtoReader source)
    {
        int __enumValue = source.ReadInt32();
        switch (__enumValue)
        {
        case 0:
            value = global::dralelor.ResCouponReward.ResultCode.FAILED_SYNC;
            break;
        case 1:
            value = global::dralelor.ResCouponReward.ResultCode.FAILED_ALREADY_COUPON_REG;
            break;
        case 2:
            value = global::dralelor.ResCouponReward.ResultCode.FAILED_INVALID_SN;
            break;
        default:
            source.ThrowEnumException(typeof(global::dralelor.ResCouponReward.ResultCode), __enumValue);
            break;
        }
        return value;
    }
    /// <summary>
    /// Writes a ResCraft in this order: result (1), optional item sub-message (2), eight int32
    /// fields (3–10), hero_sn as int64 (11) and slot enum (12), then extension data.
    /// </summary>
    private static void Write(dralelor.ResCraft obj, ProtoBuf.ProtoWriter dest)
    {
        // Exact-type guard, as in the other Write methods. Subclasses are refused rather than
        // written with missing members.
        if (obj.GetType() != typeof(global::dralelor.ResCraft))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dralelor.ResCraft), obj.GetType());
        }
        global::dralelor.ResCraft.ResultCode ____result = obj.result;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        // Maps the six result members to wire values 0–5. Example: FAILED_NO_MATERIAL writes 4.
        switch (____result)
        {
        case global::dralelor.ResCraft.ResultCode.FAILED_SYNC:
            ProtoBuf.ProtoWriter.WriteInt32((int)0, dest);
            break;
        case global::dralelor.ResCraft.ResultCode.FAILED_MISSING_CRAFT_TABLE:
            ProtoBuf.ProtoWriter.WriteInt32((int)1, dest);
            break;
        case global::dralelor.ResCraft.ResultCode.FAILED_SPEND_GOLD:
            ProtoBuf.ProtoWriter.WriteInt32((int)2, dest);
            break;
        case global::dralelor.ResCraft.ResultCode.FAILED_SPEND_CASH:
            ProtoBuf.ProtoWriter.WriteInt32((int)3, dest);
            break;
        case global::dralelor.ResCraft.ResultCode.FAILED_NO_MATERIAL:
            ProtoBuf.ProtoWriter.WriteInt32((int)4, dest);
            break;
        case global::dralelor.ResCraft.ResultCode.FAILED_MISSING_HERO:
            ProtoBuf.ProtoWriter.WriteInt32((int)5, dest);
            break;
        default:
            ProtoBuf.ProtoWriter.ThrowEnumException(dest, ____result);
            break;
        }
        // A null item is skipped entirely, with no header. Read then leaves the target's item
        // unchanged, because field 2 never arrives.
        dralelor.Item ____item = obj.item;
        if (____item != null)
        {
            // The String wire type marks a length-delimited block. StartSubItem and EndSubItem
            // wrap the nested Write so the writer can place the block's length prefix. The token
            // must go back to EndSubItem before the next field is written.
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken __token = ProtoBuf.ProtoWriter.StartSubItem(____item, dest);
            global::DataSerializer.Write(____item, dest);
            ProtoBuf.ProtoWriter.EndSubItem(__token, dest);
        }
        // From here on, each integer is written even when it is 0, as a plain varint. A negative
        // int32 takes ten bytes on the wire under standard protobuf varint encoding.
        int ____material1_index = obj.material1_index;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(____material1_index, dest);
        int ____material1_count = obj.material1_count;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(____material1_count, dest);
        int ____material2_index = obj.material2_index;
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(____material2_index, dest);
        int ____material2_count = obj.material2_count;
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(____material2_count, dest);
        // Gold and cash values use fields 7–10 in this order: spend_gold, current_gold,
        // spend_cash, current_cash. Read uses the same numbers to store them back into the
        // matching members.
        int ____spend_gold = obj.spend_gold;
        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(____spend_gold, dest);
        int ____current_gold = obj.current_gold;
        ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(____current_gold, dest);
        int ____spend_cash = obj.spend_cash;
        ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(____spend_cash, dest);
        int ____current_cash = obj.current_cash;
        ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(____current_cash, dest);
        // hero_sn is a long and is written with WriteInt64, which matches the ReadInt64 in Read's
        // case 11.
        long ____hero_sn = obj.hero_sn;
        ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt64(____hero_sn, dest);
        // The slot is mapped to 0–6, and NUM is a writable member at 6. Any other value throws
        // before anything further is written.
        global::dralelor.eEquipSlot ____slot = obj.slot;
        ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, dest);
        switch (____slot)
        {
        case global::dralelor.eEquipSlot.NONE:
            ProtoBuf.ProtoWriter.WriteInt32((int)0, dest);
            break;
        case global::dralelor.eEquipSlot.WEAPON:
            ProtoBuf.ProtoWriter.WriteInt32((int)1, dest);
            break;
        case global::dralelor.eEquipSlot.ARMOR:
            ProtoBuf.ProtoWriter.WriteInt32((int)2, dest);
            break;
        case global::dralelor.eEquipSlot.RING:
            ProtoBuf.ProtoWriter.WriteInt32((int)3, dest);
            break;
        case global::dralelor.eEquipSlot.NECKLACE:
            ProtoBuf.ProtoWriter.WriteInt32((int)4, dest);
            break;
        case global::dralelor.eEquipSlot.BOOTS:
            ProtoBuf.ProtoWriter.WriteInt32((int)5, dest);
            break;
        case global::dralelor.eEquipSlot.NUM:
            ProtoBuf.ProtoWriter.WriteInt32((int)6, dest);
            break;
        default:
            ProtoBuf.ProtoWriter.ThrowEnumException(dest, ____slot);
            break;
        }
        // Unknown fields captured during an earlier Read are appended after field 12.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads a ResCraft. Every field branch creates the object on demand, then assigns its member,
    /// and a repeated scalar field keeps its last occurrence.
    /// </summary>
    private static dralelor.ResCraft Read(dralelor.ResCraft value, ProtoBuf.ProtoReader source)
    {
        // The enum locals start at their zero value and are only copied into the object in their
        // own field branches, so an absent field 1 or 12 leaves existing members untouched.
        global::dralelor.ResCraft.ResultCode ____result = default(global::dralelor.ResCraft.ResultCode);
        global::dralelor.eEquipSlot ____slot = default(global::dralelor.eEquipSlot);
        for (int num = source.ReadFieldHeader(); num > 0; num = source.ReadFieldHeader())
        {
            switch (num)
            {
            case 1:
                {
                    if (object.ReferenceEquals(value, null))
                    {
                        global::dralelor.ResCraft __newref = new dralelor.ResCraft();
                        ProtoBuf.ProtoReader.NoteObject(__newref, source);
                        value = __newref;
                    }
                    int __enumValue = source.ReadInt32();
                    // Wire 0–5 map back to the six result members in Write's order. Example: 2
                    // becomes FAILED_SPEND_GOLD, and 6 or higher throws.
                    switch (__enumValue)
                    {
                    case 0:
                        ____result = global::dralelor.ResCraft.ResultCode.FAILED_SYNC;
                        break;
                    case 1:
                        ____result = global::dralelor.ResCraft.ResultCode.FAILED_MISSING_CRAFT_TABLE;
                        break;
                    case 2:
                        ____result = global::dralelor.ResCraft.ResultCode.FAILED_SPEND_GOLD;
                        break;
                    case 3:
                        ____result = global::dralelor.ResCraft.ResultCode.FAILED_SPEND_CASH;
                        break;
                    case 4:
                        ____result = global::dralelor.ResCraft.ResultCode.FAILED_NO_MATERIAL;
                        break;
                    case 5:
                        ____result = global::dralelor.ResCraft.ResultCode.FAILED_MISSING_HERO;
                        break;
                    default:
                        source.ThrowEnumException(typeof(global::dralelor.ResCraft.ResultCode), __enumValue);
                        break;
                    }
                    value.result = ____result;
                    break;
                }
            case 2:
                {
                    if (object.ReferenceEquals(value, null))
                    {
                        global::dralelor.ResCraft __newref = new dralelor.ResCraft();
                        ProtoBuf.ProtoReader.NoteObject(__newref, source);
                        value = __newref;
                    }
                    // Passes the existing item to the nested Read, so a second field-2 block
                    // merges into the item already present instead of replacing it.
                    dralelor.Item ____item = value.item;
                    // Limits the reader to the sub-message's length. EndSubItem then returns to
                    // the outer message, so field numbers inside the item are not confused with
                    // ResCraft's own fields.
                    ProtoBuf.SubItemToken __token = ProtoBuf.ProtoReader.StartSubItem(source);
                    dralelor.Item readItem = global::DataSerializer.Read(____item, source);
                    ProtoBuf.ProtoReader.EndSubItem(__token, source);
                    // A null result from the nested Read keeps the current reference instead of
                    // clearing value.item.
                    if (readItem != null)
                    {
                        value.item = readItem;
                    }
                    break;
                }
            case 3:
                {
                    if (object.ReferenceEquals(value, null))
                    {
                        global::dralelor.ResCraft __newref = new dralelor.ResCraft();
                        ProtoBuf.ProtoReader.NoteObject(__newref, source);
                        value = __newref;
                    }
                    // Fields 3–10 share one pattern: read an int32 and overwrite the member.
                    // Example: field 3 followed later by another field 3 with 7 leaves
                    // material1_index at 7.
                    int ____material1_index = source.ReadInt32();
                    value.material1_index = ____material1_index;
                    break;
                }
            case 4:
                {
                    if (object.ReferenceEquals(value, null))
                    {
                        global::dralelor.ResCraft __newref = new dralelor.ResCraft();
                        ProtoBuf.ProtoReader.NoteObject(__newref, source);
                        value = __newref;
                    }
                    int ____material1_count = source.ReadInt32();
                    value.material1_count = ____material1_count;
                    break;
                }
            case 5:
                {
                    if (object.ReferenceEquals(value, null))
                    {
                        global::dralelor.ResCraft __newref = new dralelor.ResCraft();
                        ProtoBuf.ProtoReader.NoteObject(__newref, source);
                        value = __newref;
                    }
                    int ____material2_index = source.ReadInt32();
                    value.material2_index = ____material2_index;
                    break;
                }
            case 6:
                {
                    if (object.ReferenceEquals(value, null))
                    {
                        global::dralelor.ResCraft __newref = new dralelor.ResCraft();
                        ProtoBuf.ProtoReader.NoteObject(__newref, source);
                        value = __newref;
                    }
                    int ____material2_count = source.ReadInt32();
                    value.material2_count = ____material2_count;
                    break;
                }
            case 7:
                {
                    if (object.ReferenceEquals(value, null))
                    {
                        global::dralelor.ResCraft __newref = new dralelor.ResCraft();
                        ProtoBuf.ProtoReader.NoteObject(__newref, source);
                        value = __newref;
                    }
                    int ____spend_gold = source.ReadInt32();
                    value.spend_gold = ____spend_gold;
                    break;
                }
            case 8:
                {
                    if (object.ReferenceEquals(value, null))
                    {
                        global::dralelor.ResCraft __newref = new dralelor.ResCraft();
                        ProtoBuf.ProtoReader.NoteObject(__newref, source);
                        value = __newref;
                    }
                    int ____current_gold = source.ReadInt32();
                    value.current_gold = ____current_gold;
                    break;
                }
            case 9:
                {
                    if (object.ReferenceEquals(value, null))
                    {
                        global::dralelor.ResCraft __newref = new dralelor.ResCraft();
                        ProtoBuf.ProtoReader.NoteObject(__newref, source);
                        value = __newref;
                    }
                    int ____spend_cash = source.ReadInt32();
                    value.spend_cash = ____spend_cash;
                    break;
                }
            case 10:
                {
                    if (object.ReferenceEquals(value, null))
                    {
                        global::dralelor.ResCraft __newref = new dralelor.ResCraft();
                        ProtoBuf.ProtoReader.NoteObject(__newref, source);
                        value = __newref;
                    }
                    int ____current_cash = source.ReadInt32();
                    value.current_cash = ____current_cash;
                    break;
                }
            case 11:
                {
                    if (object.ReferenceEquals(value, null))
                    {
                        global::dralelor.ResCraft __newref = new dralelor.ResCraft();
                        ProtoBuf.ProtoReader.NoteObject(__newref, source);
                        value = __newref;
                    }
                    // Field 11 is read as int64, which matches WriteInt64 in Write. Values beyond
                    // the int range survive the round trip.
                    long ____hero_sn = source.ReadInt64();
                    value.hero_sn = ____hero_sn;
                    break;
                }
            case 12:
                {
                    if (object.ReferenceEquals(value, null))
                    {
                        global::dralelor.ResCraft __newref = new dralelor.ResCraft();
                        ProtoBuf.ProtoReader.NoteObject(__newref, source);
                        value = __newref;
                    }
                    // Decodes the slot with the inverse of Write's table. Example: 4 becomes
                    // NECKLACE, and 7 throws.
                    int __enumValue = source.ReadInt32();
                    switch (__enumValue)
                    {
                    case 0:
                        ____slot = global::dralelor.eEquipSlot.NONE;
                        break;
                    case 1:
                        ____slot = global::dralelor.eEquipSlot.WEAPON;
                        break;
                    case 2:
                        ____slot = global::dralelor.eEquipSlot.ARMOR;
                        break;
                    case 3:
                        ____slot = global::dralelor.eEquipSlot.RING;
                        break;
                    case 4:
                        ____slot = global::dralelor.eEquipSlot.NECKLACE;
                        break;
                    case 5:
                        ____slot = global::dralelor.eEquipSlot.BOOTS;
                        break;
                    case 6:
                        ____slot = global::dralelor.eEquipSlot.NUM;
                        break;
                    default:
                        source.ThrowEnumException(typeof(global::dralelor.eEquipSlot), __enumValue);
                        break;
                    }
                    value.slot = ____slot;
                    break;
                }
            // Unknown field numbers are kept as extension data on the object.
            default:
                {
                    if (object.ReferenceEquals(value, null))
                    {
                        global::dralelor.ResCraft __newref = new dralelor.ResCraft();
                        ProtoBuf.ProtoReader.NoteObject(__newref, source);
                        value = __newref;
                    }
                    source.AppendExtensionData(value);
                    break;
                }
            }
        }
        // An empty message still produces a ResCraft object instead of null.
        if (object.ReferenceEquals(value, null))
        {
            global::dralelor.ResCraft __newref = new dralelor.ResCraft();
            ProtoBuf.ProtoReader.NoteObject(__newref, source);
            value = __newref;
        }
        return value;
    }
    /// <summary>
    /// Bare ResultCode writer for ResCraft. It writes the field-1 header and the same 0–5 mapping,
    /// and unmapped values throw.
    /// </summary>
    private static void Write(dralelor.ResCraft.ResultCode obj, ProtoBuf.ProtoWriter dest)
    {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        switch (obj)
        {
        case global::dralelor.ResCraft.ResultCode.FAILED_SYNC:
            ProtoBuf.ProtoWriter.WriteInt32((int)0, dest);
            break;
        case global::dralelor.ResCraft.ResultCode.FAILED_MISSING_CRAFT_TABLE:
            ProtoBuf.ProtoWriter.WriteInt32((int)1, dest);
            break;
        case global::dralelor.ResCraft.ResultCode.FAILED_SPEND_GOLD:
            ProtoBuf.ProtoWriter.WriteInt32((int)2, dest);
            break;
        case global::dralelor.ResCraft.ResultCode.FAILED_SPEND_CASH:
            ProtoBuf.ProtoWriter.WriteInt32((int)3, dest);
            break;
        case global::dralelor.ResCraft.ResultCode.FAILED_NO_MATERIAL:
            ProtoBuf.ProtoWriter.WriteInt32((int)4, dest);
            break;
        case global::dralelor.ResCraft.ResultCode.FAILED_MISSING_HERO:
            ProtoBuf.ProtoWriter.WriteInt32((int)5, dest);
            break;
        default:
            ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj);
            break;
        }
    }
    /// <summary>
    /// Bare ResultCode reader for ResCraft. It expects the header to be consumed already, maps 0–5,
    /// and throws for other integers.
    /// </summary>
    private static global::dralelor.ResCraft.ResultCode Read(global::dralelor.ResCraft.ResultCode value, ProtoBuf.ProtoReader source)
    {
        int __enumValue = source.ReadInt32();
        switch (__enumValue)
        {
        case 0:
            value = global::dralelor.ResCraft.ResultCode.FAILED_SYNC;
            break;
        case 1:
            value = global::dralelor.ResCraft.ResultCode.FAILED_MISSING_CRAFT_TABLE;
            break;
        case 2:
            value = global::dralelor.ResCraft.ResultCode.FAILED_SPEND_GOLD;
            break;
        case 3:
            value = global::dralelor.ResCraft.ResultCode.FAILED_SPEND_CASH;
            break;
        case 4:
            value = global::dralelor.ResCraft.ResultCode.FAILED_NO_MATERIAL;
            break;
        case 5:
            value = global::dralelor.ResCraft.ResultCode.FAILED_MISSING_HERO;
            break;
        default:
            source.ThrowEnumException(typeof(global::dralelor.ResCraft.ResultCode), __enumValue);
            break;
        }
        return value;
    }
    /// <summary>
    /// Writes a ResCreateUser as result (1), an optional user sub-message (2), then each tower as
    /// its own field-3 sub-message, then extension data.
    /// </summary>
    private static void Write(dralelor.ResCreateUser obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::dralelor.ResCreateUser))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dralelor.ResCreateUser), obj.GetType());
        }
        global::dralelor.ResCreateUser.ResultCode ____result = obj.result;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        // Six result members map to 0–5. Example: FAILED_DUPLICATED_USER_NAME writes 3.
        switch (____result)
        {
        case global::dralelor.ResCreateUser.ResultCode.FAILED_SYNC:
            ProtoBuf.ProtoWriter.WriteInt32((int)0, dest);
            break;
        case global::dralelor.ResCreateUser.ResultCode.FAILED_WRONG_USER_NAME:
            ProtoBuf.ProtoWriter.WriteInt32((int)1, dest);
            break;
        case global::dralelor.ResCreateUser.ResultCode.FAILED_WRONG_USER_FORMAT:
            ProtoBuf.ProtoWriter.WriteInt32((int)2, dest);
            break;
        case global::dralelor.ResCreateUser.ResultCode.FAILED_DUPLICATED_USER_NAME:
            ProtoBuf.ProtoWriter.WriteInt32((int)3, dest);
            break;
        case global::dralelor.ResCreateUser.ResultCode.FAILED_CREATE_DENIED_USER:
            ProtoBuf.ProtoWriter.WriteInt32((int)4, dest);
            break;
        case global::dralelor.ResCreateUser.ResultCode.FAILED_FORBIDDEN_USER_NAME:
            ProtoBuf.ProtoWriter.WriteInt32((int)5, dest);
            break;
        default:
            ProtoBuf.ProtoWriter.ThrowEnumException(dest, ____result);
            break;
        }
        // A null user writes nothing for field 2.
        dralelor.User ____user = obj.user;
        if (____user != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken __token = ProtoBuf.ProtoWriter.StartSubItem(____user, dest);
            global::DataSerializer.Write(____user, dest);
            ProtoBuf.ProtoWriter.EndSubItem(__token, dest);
        }
        // A null tower list writes nothing, and so does an empty one, so on the wire the two cases
        // look the same.
        List<dralelor.Tower> ____tower = obj.tower;
        if (____tower != null)
        {
            // Towers are written one record per element, each with its own header and
            // length-delimited block, not as one packed block. Example: three towers produce three
            // field-3 records in list order.
            foreach (dralelor.Tower __item in ____tower)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken __itemToken = ProtoBuf.ProtoWriter.StartSubItem(__item, dest);
                global::DataSerializer.Write(__item, dest);
                ProtoBuf.ProtoWriter.EndSubItem(__itemToken, dest);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads a ResCreateUser. Result and user follow the same lazy-create and overwrite or merge
    /// rules as ResCraft, and tower records are gathered in runs.
    /// </summary>
    private static dralelor.ResCreateUser Read(dralelor.ResCreateUser value, ProtoBuf.ProtoReader source)
    {
        global::dralelor.ResCreateUser.ResultCode ____result = default(global::dralelor.ResCreateUser.ResultCode);
        for (int num = source.ReadFieldHeader(); num > 0; num = source.ReadFieldHeader())
        {
            switch (num)
            {
            case 1:
                {
                    if (object.ReferenceEquals(value, null))
                    {
                        global::dralelor.ResCreateUser __newref = new dralelor.ResCreateUser();
                        ProtoBuf.ProtoReader.NoteObject(__newref, source);
                        value = __newref;
                    }
                    int __enumValue = source.ReadInt32();
                    // Inverse of the result mapping. Example: wire 5 becomes
                    // FAILED_FORBIDDEN_USER_NAME, and 6 throws.
                    switch (__enumValue)
                    {
                    case 0:
                        ____result = global::dralelor.ResCreateUser.ResultCode.FAILED_SYNC;
                        break;
                    case 1:
                        ____result = global::dralelor.ResCreateUser.ResultCode.FAILED_WRONG_USER_NAME;
                        break;
                    case 2:
                        ____result = global::dralelor.ResCreateUser.ResultCode.FAILED_WRONG_USER_FORMAT;
                        break;
                    case 3:
                        ____result = global::dralelor.ResCreateUser.ResultCode.FAILED_DUPLICATED_USER_NAME;
                        break;
                    case 4:
                        ____result = global::dralelor.ResCreateUser.ResultCode.FAILED_CREATE_DENIED_USER;
                        break;
                    case 5:
                        ____result = global::dralelor.ResCreateUser.ResultCode.FAILED_FORBIDDEN_USER_NAME;
                        break;
                    default:
                        source.ThrowEnumException(typeof(global::dralelor.ResCreateUser.ResultCode), __enumValue);
                        break;
                    }
                    value.result = ____result;
                    break;
                }
            case 2:
                {
                    if (object.ReferenceEquals(value, null))
                    {
                        global::dralelor.ResCreateUser __newref = new dralelor.ResCreateUser();
                        ProtoBuf.ProtoReader.NoteObject(__newref, source);
                        value = __newref;
                    }
                    // The current user is passed in so that repeated field-2 blocks merge. A null
                    // return keeps the existing reference.
                    dralelor.User ____user = value.user;
                    ProtoBuf.SubItemToken __token = ProtoBuf.ProtoReader.StartSubItem(source);
                    dralelor.User readUser = global::DataSerializer.Read(____user, source);
                    ProtoBuf.ProtoReader.EndSubItem(__token, source);
                    if (readUser != null)
                    {
                        value.user = readUser;
                    }
                    break;
                }
            case 3:
                {
                    if (object.ReferenceEquals(value, null))
                    {
                        global::dralelor.ResCreateUser __newref = new dralelor.ResCreateUser();
                        ProtoBuf.ProtoReader.NoteObject(__newref, source);
                        value = __newref;
                    }
                    // Starts from the instance's current list when it has one.
                    List<dralelor.Tower> __tower = value.tower;
                    if (__tower == null)
                    {
                        __tower = new List<dralelor.Tower>();
                    }
                    // Remembers that the current field number is 3. TryReadFieldHeader consumes
                    // the next header only when it equals that number, so a run of consecutive
                    // tower records is read in one pass. A tower that appears after some other
                    // field comes back through the outer loop's case 3.
                    int field = source.FieldNumber;
                    do
                    {
                        dralelor.Tower __towerItem;
                        ProtoBuf.SubItemToken __token = ProtoBuf.ProtoReader.StartSubItem(source);
                        // Passes null so that each record becomes a new Tower instead of being
                        // merged into the previous element.
                        __towerItem = global::DataSerializer.Read((dralelor.Tower)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(__token, source);
                        // Elements are added in wire order, so list order follows the order the
                        // records arrived.
                        __tower.Add(__towerItem);
                    }
                    while (source.TryReadFieldHeader(field));
                    break;
                }
            default:
                {
                    if (object.ReferenceEquals(value, null))
                    {
                        global::dralelor.ResCreateUser __newref = new dralelor.ResCreateUser();
                        ProtoBuf.ProtoReader.NoteObject(__newref, source);
                        value = __newref;
                    }
                    // Unknown field numbers are stored as extension data on the object.
                    source.AppendExtensionData(value);
                    break;
                }
            }
        }
        // No fields at all still returns a new ResCreateUser.
        if (object.ReferenceEquals(value, null))
        {
            global::dralelor.ResCreateUser __newref = new dralelor.ResCreateUser();
            ProtoBuf.ProtoReader.NoteObject(__newref, source);
            value = __newref;
        }
        return value;
    }
    /// <summary>
    /// Bare ResultCode writer for ResCreateUser. It writes the field-1 header and values 0–5, and
    /// unmapped values throw.
    /// </summary>
    private static void Write(dralelor.ResCreateUser.ResultCode obj, ProtoBuf.ProtoWriter dest)
    {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        switch (obj)
        {
        case global::dralelor.ResCreateUser.ResultCode.FAILED_SYNC:
            ProtoBuf.ProtoWriter.WriteInt32((int)0, dest);
            break;
        case global::dralelor.ResCreateUser.ResultCode.FAILED_WRONG_USER_NAME:
            ProtoBuf.ProtoWriter.WriteInt32((int)1, dest);
            break;
        case global::dralelor.ResCreateUser.ResultCode.FAILED_WRONG_USER_FORMAT:
            ProtoBuf.ProtoWriter.WriteInt32((int)2, dest);
            break;
        case global::dralelor.ResCreateUser.ResultCode.FAILED_DUPLICATED_USER_NAME:
            ProtoBuf.ProtoWriter.WriteInt32((int)3, dest);
            break;
        case global::dralelor.ResCreateUser.ResultCode.FAILED_CREATE_DENIED_USER:
            ProtoBuf.ProtoWriter.WriteInt32((int)4, dest);
            break;
        case global::dralelor.ResCreateUser.ResultCode.FAILED_FORBIDDEN_USER_NAME:
            ProtoBuf.ProtoWriter.WriteInt32((int)5, dest);
            break;
        default:
            ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj);
            break;
        }
    }
    /// <summary>
    /// Bare ResultCode reader for ResCreateUser. The header must already be consumed, integers 0–5
    /// map back, and others throw.
    /// </summary>
    private static global::dralelor.ResCreateUser.ResultCode Read(global::dralelor.ResCreateUser.ResultCode value, ProtoBuf.ProtoReader source)
    {
        int __enumValue = source.ReadInt32();
        switch (__enumValue)
        {
        case 0:
            value = global::dralelor.ResCreateUser.ResultCode.FAILED_SYNC;
            break;
        case 1:
            value = global::dralelor.ResCreateUser.ResultCode.FAILED_WRONG_USER_NAME;
            break;
        case 2:
            value = global::dralelor.ResCreateUser.ResultCode.FAILED_WRONG_USER_FORMAT;
            break;
        case 3:
            value = global::dralelor.ResCreateUser.ResultCode.FAILED_DUPLICATED_USER_NAME;
            break;
        case 4:
            value = global::dralelor.ResCreateUser.ResultCode.FAILED_CREATE_DENIED_USER;
            break;
        case 5:
            value = global::dralelor.ResCreateUser.ResultCode.FAILED_FORBIDDEN_USER_NAME;
            break;
        default:
            source.ThrowEnumException(typeof(global::dralelor.ResCreateUser.ResultCode), __enumValue);
            break;
        }
        return value;
    }
    /// <summary>
    /// Writes a ResDailyReset: result (1), two int32 counters (2–3), server_time as int64 (4), two
    /// flag-and-list pairs for daily (5–6) and weekly (7–8) quests, an int64 flag field (9), the
    /// today_week enum (10), then extension data.
    /// </summary>
    private static void Write(dralelor.ResDailyReset obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::dralelor.ResDailyReset))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dralelor.ResDailyReset), obj.GetType());
        }
        global::dralelor.ResDailyReset.ResultCode ____result = obj.result;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        // Four result members map to 0–3. Example: FAILED_DELETE_MAIL writes 3.
        switch (____result)
        {
        case global::dralelor.ResDailyReset.ResultCode.FAILED_SYNC:
            ProtoBuf.ProtoWriter.WriteInt32((int)0, dest);
            break;
        case global::dralelor.ResDailyReset.ResultCode.FAILED_ALREADY_RESET:
            ProtoBuf.ProtoWriter.WriteInt32((int)1, dest);
            break;
        case global::dralelor.ResDailyReset.ResultCode.FAILED_PREMIUM_QUEST_REFRESH:
            ProtoBuf.ProtoWriter.WriteInt32((int)2, dest);
            break;
        case global::dralelor.ResDailyReset.ResultCode.FAILED_DELETE_MAIL:
            ProtoBuf.ProtoWriter.WriteInt32((int)3, dest);
            break;
        default:
            ProtoBuf.ProtoWriter.ThrowEnumException(dest, ____result);
            break;
        }
        // Both counters are written even when they are 0, each as a plain varint in fields 2 and
        // 3.
        int ____send_dp_count = obj.send_dp_count;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(____send_dp_count, dest);
        int ____delete_friend_count = obj.delete_friend_count;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(____delete_friend_count, dest);
        // server_time is a long written with WriteInt64, so the full 64-bit range is kept.
        long ____server_time = obj.server_time;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt64(____server_time, dest);
        // The bool goes out as a varint of 0 or 1 under field 5, even when false.
        bool ____is_daily_quest_clear = obj.is_daily_quest_clear;
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteBoolean(____is_daily_quest_clear, dest);
        // Each list entry gets its own field-6 header instead of one packed block. Example: [10,
        // 20] writes header 6, 10, header 6, 20. A null or empty list writes nothing.
        List<int> ____daily_quest_code = obj.daily_quest_code;
        if (____daily_quest_code != null)
        {
            foreach (int ___item in ____daily_quest_code)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(___item, dest);
            }
        }
        // The weekly flag is written the same way as the daily one, under field 7.
        bool ____is_weekly_quest_clear = obj.is_weekly_quest_clear;
        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteBoolean(____is_weekly_quest_clear, dest);
        // The weekly codes follow the same unpacked scheme under field 8. Example: [3] writes
        // header 8 followed by 3.
        List<int> ____weekly_quest_code = obj.weekly_quest_code;
        if (____weekly_quest_code != null)
        {
            foreach (int ___item in ____weekly_quest_code)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(___item, dest);
            }
        }
        // starter_package_flag is a long written as an int64 varint in field 9, even when it is 0.
        long ____starter_package_flag = obj.starter_package_flag;
        ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt64(____starter_package_flag, dest);
        // The day enum maps SUN through SAT to 0–6, and also accepts MAX as 7 and INVALID as 8.
        // Any other value throws before the extension data is written.
        global::dralelor.eTowerWeek ____today_week = obj.today_week;
        ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, dest);
        switch (____today_week)
        {
        case global::dralelor.eTowerWeek.SUN:
            ProtoBuf.ProtoWriter.WriteInt32((int)0, dest);
            break;
        case global::dralelor.eTowerWeek.MON:
            ProtoBuf.ProtoWriter.WriteInt32((int)1, dest);
            break;
        case global::dralelor.eTowerWeek.TUE:
            ProtoBuf.ProtoWriter.WriteInt32((int)2, dest);
            break;
        case global::dralelor.eTowerWeek.WED:
            ProtoBuf.ProtoWriter.WriteInt32((int)3, dest);
            break;
        case global::dralelor.eTowerWeek.THU:
            ProtoBuf.ProtoWriter.WriteInt32((int)4, dest);
            break;
        case global::dralelor.eTowerWeek.FRI:
            ProtoBuf.ProtoWriter.WriteInt32((int)5, dest);
            break;
        case global::dralelor.eTowerWeek.SAT:
            ProtoBuf.ProtoWriter.WriteInt32((int)6, dest);
            break;
        case global::dralelor.eTowerWeek.MAX:
            ProtoBuf.ProtoWriter.WriteInt32((int)7, dest);
            break;
        case global::dralelor.eTowerWeek.INVALID:
            ProtoBuf.ProtoWriter.WriteInt32((int)8, dest);
            break;
        default:
            ProtoBuf.ProtoWriter.ThrowEnumException(dest, ____today_week);
            break;
        }
        // Extension fields stored on the object are emitted last, after field 10.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
}
