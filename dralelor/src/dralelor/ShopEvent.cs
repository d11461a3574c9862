/*
 * Defines protobuf-net message contracts for a shop purchase, a giant boss summon in an event
 * dungeon, a purchase from that dungeon's NPC, the record for one NPC offer, and an enum of reward
 * kinds. Each class maps properties to numbered fields, and only the field numbers and wire types
 * reach the bytes. Renaming a property is harmless, but renumbering a field breaks every peer. The
 * summon and NPC purchase requests send event_sn, and the purchase also sends sn. Their responses
 * lead with a result code that is always written, then return identifiers and the current point
 * balance. Fields these classes do not declare survive a read-then-write round trip through each
 * class's extension object.
 */
using ProtoBuf;

// The shop purchase, the event giant boss summon and the event NPC's trade, and the event NPC's
// trade offers (EventDungeonNpcInfo) with the reward kinds (ePostAddType) the event shop names.
namespace dralelor
{
    [ProtoContract()]
    public partial class ReqShopBuy : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Field 1 is a plain varint with IsRequired false and a default of 0. A shop_index of 0 is
        /// therefore left off the wire, and a reader cannot tell an explicit 0 from an absent
        /// field.
        /// </summary>
        private int _shop_index;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"shop_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int shop_index
        {
            get { return _shop_index; }
            set { _shop_index = value; }
        }

        /// <summary>
        /// Holds every field whose number this class does not declare. protobuf-net fills it
        /// through GetExtensionObject while reading and writes its contents back after the declared
        /// fields, so that data passes through unchanged.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract()]
    public partial class ReqEventDungeonGiantBossSummon : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// TwosComplement stores the long as an unsigned varint. A small positive serial takes one
        /// or two bytes, while any negative value always costs ten bytes.
        /// </summary>
        private long _event_sn;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"event_sn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long event_sn
        {
            get { return _event_sn; }
            set { _event_sn = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract()]
    public partial class ResEventDungeonGiantBossSummon : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The binary form carries only the numbers of these values, so 0, 1 and 2 must keep the
        /// same meaning at both ends.
        /// </summary>
        [global::ProtoBuf.ProtoContract()]
        public enum ResultCode
        {
            [global::ProtoBuf.ProtoEnum(Name=@"OK")]
            OK = 0,
            [global::ProtoBuf.ProtoEnum(Name=@"FAIL_NOT_ENOUGH_PT")]
            FAIL_NOT_ENOUGH_PT = 1,
            [global::ProtoBuf.ProtoEnum(Name=@"FAIL_NOT_FOUND_EVENT")]
            FAIL_NOT_FOUND_EVENT = 2
        }

        /// <summary>
        /// IsRequired true makes result go out even when it is OK (0), so its tag is always
        /// present. OK encodes as bytes 08 00, where 08 is field 1 with the varint wire type.
        /// </summary>
        private ResEventDungeonGiantBossSummon.ResultCode _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ResEventDungeonGiantBossSummon.ResultCode result
        {
            get { return _result; }
            set { _result = value; }
        }

        private long _event_sn;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"event_sn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long event_sn
        {
            get { return _event_sn; }
            set { _event_sn = value; }
        }

        /// <summary>
        /// A current_pt of 300 encodes as 18 AC 02. The tag 0x18 is field 3 varint, then 300 splits
        /// into the 7-bit group 0x2C with its continuation bit set (0xAC), followed by 0x02.
        /// </summary>
        private int _current_pt;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"current_pt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int current_pt
        {
            get { return _current_pt; }
            set { _current_pt = value; }
        }

        /// <summary>
        /// hp1, hp2 and hp3 are three independent ints at fields 4 to 6, and nothing here ties them
        /// to each other. Any of them at 0 is omitted, so a reader gets 0 whether the sender wrote
        /// 0 or nothing.
        /// </summary>
        private int _hp1;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"hp1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int hp1
        {
            get { return _hp1; }
            set { _hp1 = value; }
        }

        private int _hp2;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"hp2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int hp2
        {
            get { return _hp2; }
            set { _hp2 = value; }
        }

        private int _hp3;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"hp3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int hp3
        {
            get { return _hp3; }
            set { _hp3 = value; }
        }

        /// <summary>
        /// No unit is fixed by this code. As with the other optional ints, 0 is not written, and a
        /// negative value takes ten bytes.
        /// </summary>
        private int _remain_time;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"remain_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int remain_time
        {
            get { return _remain_time; }
            set { _remain_time = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract()]
    public partial class ReqEventDungeonNpcBuy : global::ProtoBuf.IExtensible
    {
        private long _event_sn;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"event_sn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long event_sn
        {
            get { return _event_sn; }
            set { _event_sn = value; }
        }

        /// <summary>
        /// A long at field 2, the same type as EventDungeonNpcInfo.sn. Like event_sn, it is dropped
        /// from the wire when it is 0.
        /// </summary>
        private long _sn;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"sn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long sn
        {
            get { return _sn; }
            set { _sn = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract()]
    public partial class ResEventDungeonNpcBuy : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Has the same names and numbers as ResEventDungeonGiantBossSummon.ResultCode, but it is a
        /// separate nested type. A value of one cannot be assigned to the other without a cast.
        /// </summary>
        [global::ProtoBuf.ProtoContract()]
        public enum ResultCode
        {
            [global::ProtoBuf.ProtoEnum(Name=@"OK")]
            OK = 0,
            [global::ProtoBuf.ProtoEnum(Name=@"FAIL_NOT_ENOUGH_PT")]
            FAIL_NOT_ENOUGH_PT = 1,
            [global::ProtoBuf.ProtoEnum(Name=@"FAIL_NOT_FOUND_EVENT")]
            FAIL_NOT_FOUND_EVENT = 2
        }

        /// <summary>
        /// Always written, as in the summon response, so even an OK result costs the two bytes 08
        /// 00.
        /// </summary>
        private ResEventDungeonNpcBuy.ResultCode _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ResEventDungeonNpcBuy.ResultCode result
        {
            get { return _result; }
            set { _result = value; }
        }

        private long _sn;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"sn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long sn
        {
            get { return _sn; }
            set { _sn = value; }
        }

        private int _current_pt;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"current_pt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int current_pt
        {
            get { return _current_pt; }
            set { _current_pt = value; }
        }

        /// <summary>
        /// current_gold and current_cash are ints like current_pt. A zero balance is omitted and
        /// reads back as 0, the same value, so these counts lose nothing by being skipped.
        /// </summary>
        private int _current_gold;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"current_gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int current_gold
        {
            get { return _current_gold; }
            set { _current_gold = value; }
        }

        private int _current_cash;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"current_cash", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int current_cash
        {
            get { return _current_cash; }
            set { _current_cash = value; }
        }

        /// <summary>
        /// A nested message at field 6 with the length-delimited wire type (tag 0x32). When left
        /// null it is not written and reads back as null. A Hero with sn 5 and index 0 encodes as
        /// 32 02 08 05, because index 0 is skipped inside it.
        /// </summary>
        private Hero _hero;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"hero", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public Hero hero
        {
            get { return _hero; }
            set { _hero = value; }
        }

        /// <summary>
        /// Field 7, tag 0x3A. Like hero it may be null, and a response can carry both, either or
        /// neither, since nothing here makes them exclusive.
        /// </summary>
        private Item _item;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"item", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public Item item
        {
            get { return _item; }
            set { _item = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract()]
    public partial class EventDungeonNpcInfo : global::ProtoBuf.IExtensible
    {
        private long _sn;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"sn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long sn
        {
            get { return _sn; }
            set { _sn = value; }
        }

        /// <summary>
        /// A need_pt of 0 is omitted on the wire and reads back as 0. The type also allows a
        /// negative value, which costs ten bytes.
        /// </summary>
        private int _need_pt;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"need_pt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int need_pt
        {
            get { return _need_pt; }
            set { _need_pt = value; }
        }

        private int _reward_index;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"reward_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int reward_index
        {
            get { return _reward_index; }
            set { _reward_index = value; }
        }

        /// <summary>
        /// Declared as int rather than ePostAddType, so any number passes through unchecked,
        /// including 0 and values above 11 that match no ePostAddType member. Code that wants the
        /// enum must cast the value and check it.
        /// </summary>
        private int _reward_type;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"reward_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int reward_type
        {
            get { return _reward_type; }
            set { _reward_type = value; }
        }

        private int _reward_count;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"reward_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int reward_count
        {
            get { return _reward_count; }
            set { _reward_count = value; }
        }

        /// <summary>
        /// Stays null for an offer built in code. It only fills when a read meets a field number
        /// outside 1 to 5.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Numbering starts at 1, so default(ePostAddType), which is 0, names no member, and a field of
    /// this type that is never set holds that unnamed 0. The binary form carries only the numbers 1
    /// to 11, so renumbering members changes what peers decode.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public enum ePostAddType
    {
        [global::ProtoBuf.ProtoEnum(Name=@"EMERALD")]
        EMERALD = 1,
        [global::ProtoBuf.ProtoEnum(Name=@"DIAMOND")]
        DIAMOND = 2,
        [global::ProtoBuf.ProtoEnum(Name=@"ITEM")]
        ITEM = 3,
        [global::ProtoBuf.ProtoEnum(Name=@"HERO")]
        HERO = 4,
        [global::ProtoBuf.ProtoEnum(Name=@"EQUIP")]
        EQUIP = 5,
        [global::ProtoBuf.ProtoEnum(Name=@"CONSUMABLE")]
        CONSUMABLE = 6,
        [global::ProtoBuf.ProtoEnum(Name=@"PIECE")]
        PIECE = 7,
        [global::ProtoBuf.ProtoEnum(Name=@"RUNE")]
        RUNE = 8,
        [global::ProtoBuf.ProtoEnum(Name=@"Gramma")]
        Gramma = 9,
        [global::ProtoBuf.ProtoEnum(Name=@"ConnectionGramma")]
        ConnectionGramma = 10,
        [global::ProtoBuf.ProtoEnum(Name=@"BaseGramma")]
        BaseGramma = 11
    }
}
