/*
 * Declares the protobuf-net message contracts for the game's responses. Each class is a plain
 * holder of properties tagged with field numbers; the protobuf-net serializer writes and reads
 * them, and the members shown hold no logic beyond get and set. Most classes open with a nested
 * ResultCode enum and a result property at tag 1 marked IsRequired, so a status is written
 * whenever such a reply is serialized. Optional scalars, nested messages and repeated lists follow
 * the result. Every class keeps an extension store through IExtensible, so fields its contract
 * does not declare survive a read followed by a write.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace dralelor
{
    [ProtoContract()]
    public partial class ResCouponReward : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Status codes for the coupon reward reply. ProtoContract on the nested enum lets
        /// protobuf-net map it. Each ProtoEnum Name sets the name the contract uses for that
        /// member, while the wire carries only the integer: FAILED_INVALID_SN travels as the single
        /// varint byte 0x02.
        /// </summary>
        [global::ProtoBuf.ProtoContract()]
        public enum ResultCode
        {
            /// <summary>
            /// Value 0 is also the C# default of any enum field, so a freshly constructed
            /// ResCouponReward reports FAILED_SYNC until result is assigned.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"FAILED_SYNC")]
            FAILED_SYNC = 0,
            [global::ProtoBuf.ProtoEnum(Name=@"FAILED_ALREADY_COUPON_REG")]
            FAILED_ALREADY_COUPON_REG = 1,
            [global::ProtoBuf.ProtoEnum(Name=@"FAILED_INVALID_SN")]
            FAILED_INVALID_SN = 2
        }

        /// <summary>
        /// Backing field for result. The field starts at 0, which is FAILED_SYNC, because nothing
        /// shown sets it during construction.
        /// </summary>
        private ResCouponReward.ResultCode _result;
        /// <summary>
        /// Tag 1 with IsRequired = true: protobuf-net writes the value even when it equals the
        /// default, so a serialized reply is at least two bytes. FAILED_SYNC encodes as 0x08 0x00,
        /// which is key (1 &lt;&lt; 3) | 0 followed by varint 0. TwosComplement selects a plain
        /// varint rather than zigzag encoding.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(ResCouponReward.ResultCode.FAILED_SYNC)]
        public ResCouponReward.ResultCode result
        {
            // The getter and setter pass the value straight through. protobuf-net reads and writes
            // the property through them, so any logic added here would also run during
            // serialization.
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// protobuf-net's store for fields read from the wire that match no ProtoMember in this
        /// class. It stays null until the serializer asks for it with createIfMissing set.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Explicit IExtensible implementation, so it is reachable only through the interface.
        /// Extensible.GetExtensionObject creates the store on first demand when createIfMissing is
        /// true and may return null otherwise. Unknown fields captured there are written back out
        /// when the object is serialized again.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract()]
    public partial class ResCraft : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Craft outcome codes 0 to 5. Only the number is written, so renumbering a member changes
        /// what a peer decodes from the same bytes.
        /// </summary>
        [global::ProtoBuf.ProtoContract()]
        public enum ResultCode
        {
            /// <summary>
            /// FAILED_SYNC shares 0 with the C# default, so an unset ResCraft.result already holds
            /// this name.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"FAILED_SYNC")]
            FAILED_SYNC = 0,
            [global::ProtoBuf.ProtoEnum(Name=@"FAILED_MISSING_CRAFT_TABLE")]
            FAILED_MISSING_CRAFT_TABLE = 1,
            [global::ProtoBuf.ProtoEnum(Name=@"FAILED_SPEND_GOLD")]
            FAILED_SPEND_GOLD = 2,
            [global::ProtoBuf.ProtoEnum(Name=@"FAILED_SPEND_CASH")]
            FAILED_SPEND_CASH = 3,
            [global::ProtoBuf.ProtoEnum(Name=@"FAILED_NO_MATERIAL")]
            FAILED_NO_MATERIAL = 4,
            /// <summary>
            /// FAILED_MISSING_HERO is the highest code, 5, and like every code here fits in one
            /// varint byte.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"FAILED_MISSING_HERO")]
            FAILED_MISSING_HERO = 5
        }

        /// <summary>
        /// Holds the craft status. It starts at FAILED_SYNC because the field is never given
        /// another initial value.
        /// </summary>
        private ResCraft.ResultCode _result;
        /// <summary>
        /// Always written because IsRequired is set. A result of FAILED_NO_MATERIAL becomes the two
        /// bytes 0x08 0x04.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(ResCraft.ResultCode.FAILED_SYNC)]
        public ResCraft.ResultCode result
        {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// The crafted item as a nested Item message. The property is null until it is set or read
        /// from the wire.
        /// </summary>
        private Item _item;
        /// <summary>
        /// DataFormat.Default on a class type writes a length-prefixed sub-message under key 0x12
        /// (tag 2, wire type 2). A null item is skipped entirely. There is no DefaultValue, so when
        /// tag 2 is absent the reader leaves the property null and callers have to null-check it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"item", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public Item item
        {
            get { return _item; }
            set { _item = value; }
        }

        /// <summary>
        /// material1_index and material1_count (tags 3 and 4) and the second pair (tags 5 and 6)
        /// are four independent ints. Nothing in the class ties an index to its count, so a reader
        /// pairs them by name.
        /// </summary>
        private int _material1_index;
        /// <summary>
        /// DefaultValue(default(int)) makes protobuf-net leave the member off the wire when it is
        /// 0, so an index of 0 and a missing index read back the same. A value of 300 costs key
        /// 0x18 plus the two varint bytes 0xAC 0x02.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"material1_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int material1_index
        {
            get { return _material1_index; }
            set { _material1_index = value; }
        }

        private int _material1_count;
        /// <summary>
        /// Counts travel as TwosComplement varints. A negative count such as -1 takes ten bytes,
        /// because a negative int32 is sign-extended to 64 bits before encoding.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"material1_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int material1_count
        {
            get { return _material1_count; }
            set { _material1_count = value; }
        }

        /// <summary>
        /// The second material pair repeats the layout of the first pair at tags 5 and 6, with keys
        /// 0x28 and 0x30.
        /// </summary>
        private int _material2_index;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"material2_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int material2_index
        {
            get { return _material2_index; }
            set { _material2_index = value; }
        }

        private int _material2_count;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"material2_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int material2_count
        {
            get { return _material2_count; }
            set { _material2_count = value; }
        }

        /// <summary>
        /// spend_gold (tag 7) and current_gold (tag 8) are separate fields, and the class does not
        /// compute one from the other. Each is omitted when it is 0.
        /// </summary>
        private int _spend_gold;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"spend_gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int spend_gold
        {
            get { return _spend_gold; }
            set { _spend_gold = value; }
        }

        private int _current_gold;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"current_gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int current_gold
        {
            get { return _current_gold; }
            set { _current_gold = value; }
        }

        /// <summary>
        /// The cash pair at tags 9 and 10 follows the same pattern as the gold pair. A reader that
        /// finds neither tag sees 0 for both.
        /// </summary>
        private int _spend_cash;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"spend_cash", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int spend_cash
        {
            get { return _spend_cash; }
            set { _spend_cash = value; }
        }

        private int _current_cash;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"current_cash", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int current_cash
        {
            get { return _current_cash; }
            set { _current_cash = value; }
        }

        /// <summary>
        /// hero_sn is a long, so serials beyond the int range survive. A serial of 0 is not
        /// written, so a reader sees 0 both when no hero was sent and when the serial was 0.
        /// </summary>
        private long _hero_sn;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"hero_sn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long hero_sn
        {
            get { return _hero_sn; }
            set { _hero_sn = value; }
        }

        /// <summary>
        /// The equipment slot for the crafted item's hero, typed as eEquipSlot.
        /// </summary>
        private eEquipSlot _slot;
        /// <summary>
        /// The member is left off the wire when it equals EQUIP_SLOT_NONE. Otherwise the enum's
        /// integer goes out under key 0x60 (tag 12, varint).
        /// </summary>
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"slot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(eEquipSlot.EQUIP_SLOT_NONE)]
        public eEquipSlot slot
        {
            get { return _slot; }
            set { _slot = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Unknown-field hook for ResCraft. The serializer fills it lazily during a read and
        /// replays it during a write, as in the other classes.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract()]
    public partial class ResCreateUser : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// User-creation codes. 0 is FAILED_SYNC and 1 to 5 name the different creation failures.
        /// Because the result member is required, each serialized reply carries one of these
        /// numbers.
        /// </summary>
        [global::ProtoBuf.ProtoContract()]
        public enum ResultCode
        {
            [global::ProtoBuf.ProtoEnum(Name=@"FAILED_SYNC")]
            FAILED_SYNC = 0,
            [global::ProtoBuf.ProtoEnum(Name=@"FAILED_WRONG_USER_NAME")]
            FAILED_WRONG_USER_NAME = 1,
            [global::ProtoBuf.ProtoEnum(Name=@"FAILED_WRONG_USER_FORMAT")]
            FAILED_WRONG_USER_FORMAT = 2,
            [global::ProtoBuf.ProtoEnum(Name=@"FAILED_DUPLICATED_USER_NAME")]
            FAILED_DUPLICATED_USER_NAME = 3,
            [global::ProtoBuf.ProtoEnum(Name=@"FAILED_CREATE_DENIED_USER")]
            FAILED_CREATE_DENIED_USER = 4,
            /// <summary>
            /// FORBIDDEN_USER_NAME is 5, the largest value here; a one-byte varint covers the whole
            /// range.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"FAILED_FORBIDDEN_USER_NAME")]
            FAILED_FORBIDDEN_USER_NAME = 5
        }

        /// <summary>
        /// Backing field for the creation status, which reads FAILED_SYNC until it is assigned.
        /// </summary>
        private ResCreateUser.ResultCode _result;
        /// <summary>
        /// Required at tag 1. DefaultValue(FAILED_SYNC) does not stop the write here, because
        /// IsRequired forces the value out even when it is 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(ResCreateUser.ResultCode.FAILED_SYNC)]
        public ResCreateUser.ResultCode result
        {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// The created user as a nested User message at tag 2. It is null when absent, so code
        /// reading user must check for null before use.
        /// </summary>
        private User _user;
        /// <summary>
        /// A length-prefixed sub-message under key 0x12. Setting user to null removes it from the
        /// next serialization.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"user", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public User user
        {
            get { return _user; }
            set { _user = value; }
        }

        /// <summary>
        /// Towers for the new account. The list starts empty with the object and is exposed only
        /// through the getter, so callers see an empty list rather than null when tag 3 does not
        /// occur.
        /// </summary>
        private readonly List<Tower> _tower = new List<Tower>();
        /// <summary>
        /// Repeated sub-messages at tag 3. Each Tower is written as its own length-prefixed entry
        /// under key 0x1A. Reading appends entries in wire order, so merging into an instance that
        /// already holds towers adds to them rather than replacing them.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name=@"tower", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<Tower> tower
        {
            // Getter only: callers fill the list with Add or Clear, and protobuf-net fills the
            // same instance when reading.
            get { return _tower; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract()]
    public partial class ResDailyReset : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Daily-reset codes in which each number carries two names. result == FAILED_SYNC and
        /// result == AllSuccess are the same test. A switch cannot list both names for one number,
        /// because C# rejects duplicate case values.
        /// </summary>
        [global::ProtoBuf.ProtoContract()]
        public enum ResultCode
        {
            // Each of these numbers goes by two names
            [global::ProtoBuf.ProtoEnum(Name=@"FAILED_SYNC")]
            FAILED_SYNC = 0,
            /// <summary>
            /// AllSuccess equals FAILED_SYNC. ToString on 0 may print either name, since .NET does
            /// not fix which name it returns for a shared value.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"AllSuccess")]
            AllSuccess = 0,
            /// <summary>
            /// FAILED_ALREADY_RESET and ConnectFailed are both 1. protobuf-net writes 1 for either
            /// name, so a peer cannot tell which name the sender used.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"FAILED_ALREADY_RESET")]
            FAILED_ALREADY_RESET = 1,
            [global::ProtoBuf.ProtoEnum(Name=@"ConnectFailed")]
            ConnectFailed = 1,
            /// <summary>
            /// FAILED_PREMIUM_QUEST_REFRESH and DbFailed both encode as 2.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"FAILED_PREMIUM_QUEST_REFRESH")]
            FAILED_PREMIUM_QUEST_REFRESH = 2,
            [global::ProtoBuf.ProtoEnum(Name=@"DbFailed")]
            DbFailed = 2,
            /// <summary>
            /// FAILED_DELETE_MAIL and AlreadyCleared both encode as 3, the highest value in this
            /// enum.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"FAILED_DELETE_MAIL")]
            FAILED_DELETE_MAIL = 3,
            [global::ProtoBuf.ProtoEnum(Name=@"AlreadyCleared")]
            AlreadyCleared = 3
        }

        /// <summary>
        /// Holds the reset status. An unset instance holds 0, which is both FAILED_SYNC and
        /// AllSuccess.
        /// </summary>
        private ResDailyReset.ResultCode _result;
        /// <summary>
        /// Required at tag 1, so even the value 0 goes out as 0x08 0x00.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(ResDailyReset.ResultCode.FAILED_SYNC)]
        public ResDailyReset.ResultCode result
        {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// send_dp_count (tag 2) and delete_friend_count (tag 3) are plain counters, each dropped
        /// from the wire when it is 0.
        /// </summary>
        private int _send_dp_count;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"send_dp_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int send_dp_count
        {
            get { return _send_dp_count; }
            set { _send_dp_count = value; }
        }

        private int _delete_friend_count;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"delete_friend_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int delete_friend_count
        {
            get { return _delete_friend_count; }
            set { _delete_friend_count = value; }
        }

        /// <summary>
        /// server_time is a 64-bit field, so values beyond int range fit.
        /// </summary>
        private long _server_time;
        /// <summary>
        /// Written as a varint under key 0x20. A value of 2^35 already needs six bytes, and 0 is
        /// not sent at all.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"server_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long server_time
        {
            get { return _server_time; }
            set { _server_time = value; }
        }

        /// <summary>
        /// is_daily_quest_clear pairs by name with the daily_quest_code list at tag 6, but the
        /// class does not link the flag to the list's contents.
        /// </summary>
        private bool _is_daily_quest_clear;
        /// <summary>
        /// Bools use DataFormat.Default, a varint of 0 or 1. With DefaultValue(false) only true is
        /// written, as 0x28 0x01 for tag 5.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"is_daily_quest_clear", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(false)]
        public bool is_daily_quest_clear
        {
            get { return _is_daily_quest_clear; }
            set { _is_daily_quest_clear = value; }
        }

        /// <summary>
        /// Daily quest codes, created empty and exposed only through the getter.
        /// </summary>
        private readonly List<int> _daily_quest_code = new List<int>();
        /// <summary>
        /// Repeated int at tag 6, written unpacked with one key per element. The list [101, 102]
        /// goes out as 0x30 0x65 0x30 0x66.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, Name=@"daily_quest_code", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> daily_quest_code
        {
            get { return _daily_quest_code; }
        }

        /// <summary>
        /// The weekly flag (tag 7) and weekly codes (tag 8) follow the same layout as the daily
        /// pair.
        /// </summary>
        private bool _is_weekly_quest_clear;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"is_weekly_quest_clear", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(false)]
        public bool is_weekly_quest_clear
        {
            get { return _is_weekly_quest_clear; }
            set { _is_weekly_quest_clear = value; }
        }

        private readonly List<int> _weekly_quest_code = new List<int>();
        /// <summary>
        /// Weekly codes use the same unpacked layout, with key 0x40 before each element. A reader
        /// that sees no tag 8 leaves the list empty.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, Name=@"weekly_quest_code", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> weekly_quest_code
        {
            get { return _weekly_quest_code; }
        }

        /// <summary>
        /// starter_package_flag is a long held as one varint. This class defines no bit layout for
        /// it.
        /// </summary>
        private long _starter_package_flag;
        /// <summary>
        /// Omitted when it is 0. A value with bit 63 set is negative and takes ten bytes after the
        /// key.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"starter_package_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long starter_package_flag
        {
            get { return _starter_package_flag; }
            set { _starter_package_flag = value; }
        }

        /// <summary>
        /// The current tower week, typed as eTowerWeek.
        /// </summary>
        private eTowerWeek _today_week;
        /// <summary>
        /// Left off the wire when it equals eTowerWeek.TowerWeek1. When written, tag 10 gives the
        /// key 0x50.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"today_week", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(eTowerWeek.TowerWeek1)]
        public eTowerWeek today_week
        {
            get { return _today_week; }
            set { _today_week = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Unknown-field hook for the daily reset reply. It follows the same lazy-create pattern as
        /// every class in the file.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract()]
    public partial class ResDelFriend : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Friend-deletion codes. Here 0 is named AllSuccess, so a fresh ResDelFriend reads as
        /// success before result is set, unlike the replies whose 0 is FAILED_SYNC.
        /// </summary>
        [global::ProtoBuf.ProtoContract()]
        public enum ResultCode
        {
            [global::ProtoBuf.ProtoEnum(Name=@"AllSuccess")]
            AllSuccess = 0,
            [global::ProtoBuf.ProtoEnum(Name=@"ConnectFailed")]
            ConnectFailed = 1,
            [global::ProtoBuf.ProtoEnum(Name=@"DbFailed")]
            DbFailed = 2,
            [global::ProtoBuf.ProtoEnum(Name=@"OutRange")]
            OutRange = 3,
            /// <summary>
            /// NotExistApply is 4, the highest value in this enum.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"NotExistApply")]
            NotExistApply = 4
        }

        /// <summary>
        /// Holds the deletion status, which starts at AllSuccess because the field starts at 0.
        /// </summary>
        private ResDelFriend.ResultCode _result;
        /// <summary>
        /// Required status at tag 1. OutRange, which is 3, encodes as 0x08 0x03.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(ResDelFriend.ResultCode.AllSuccess)]
        public ResDelFriend.ResultCode result
        {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// Serial of the friend the reply concerns, stored as a long.
        /// </summary>
        private long _friend_sn;
        /// <summary>
        /// A long varint under key 0x10, omitted when it is 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"friend_sn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long friend_sn
        {
            get { return _friend_sn; }
            set { _friend_sn = value; }
        }

        /// <summary>
        /// delete_friend_count sits at tag 3 here and at tag 3 in ResDailyReset. The two classes
        /// share only the name and number, not any state.
        /// </summary>
        private int _delete_friend_count;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"delete_friend_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int delete_friend_count
        {
            get { return _delete_friend_count; }
            set { _delete_friend_count = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract()]
    public partial class ResDevilCastleBattleEnd : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Battle-end codes 0 to 3. AllSuccess is 0, so an unset result reads as success.
        /// </summary>
        [global::ProtoBuf.ProtoContract()]
        public enum ResultCode
        {
            [global::ProtoBuf.ProtoEnum(Name=@"AllSuccess")]
            AllSuccess = 0,
            [global::ProtoBuf.ProtoEnum(Name=@"ConnectFailed")]
            ConnectFailed = 1,
            [global::ProtoBuf.ProtoEnum(Name=@"DbFailed")]
            DbFailed = 2,
            [global::ProtoBuf.ProtoEnum(Name=@"AlreadySend")]
            AlreadySend = 3
        }

        /// <summary>
        /// Holds the battle-end status.
        /// </summary>
        private ResDevilCastleBattleEnd.ResultCode _result;
        /// <summary>
        /// Required at tag 1. AlreadySend is written as 0x08 0x03.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(ResDevilCastleBattleEnd.ResultCode.AllSuccess)]
        public ResDevilCastleBattleEnd.ResultCode result
        {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// The score, pvp point and gold fields form gain/current pairs at tags 2 to 7. Each is an
        /// independent int, and the class does not check that a gain and its total agree.
        /// </summary>
        private int _gain_score;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"gain_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int gain_score
        {
            get { return _gain_score; }
            set { _gain_score = value; }
        }

        private int _current_score;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"current_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int current_score
        {
            get { return _current_score; }
            set { _current_score = value; }
        }

        /// <summary>
        /// gain_pvp_point and current_pvp_point use tags 4 and 5 (keys 0x20 and 0x28), and each is
        /// dropped when it is 0.
        /// </summary>
        private int _gain_pvp_point;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"gain_pvp_point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int gain_pvp_point
        {
            get { return _gain_pvp_point; }
            set { _gain_pvp_point = value; }
        }

        private int _current_pvp_point;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"current_pvp_point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int current_pvp_point
        {
            get { return _current_pvp_point; }
            set { _current_pvp_point = value; }
        }

        /// <summary>
        /// The gold pair at tags 6 and 7 uses keys 0x30 and 0x38.
        /// </summary>
        private int _gain_gold;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"gain_gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int gain_gold
        {
            get { return _gain_gold; }
            set { _gain_gold = value; }
        }

        private int _current_gold;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"current_gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int current_gold
        {
            get { return _current_gold; }
            set { _current_gold = value; }
        }

        /// <summary>
        /// total_vs, win and lose (tags 8 to 10) are separate counters. Nothing here keeps win plus
        /// lose equal to total_vs.
        /// </summary>
        private int _total_vs;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"total_vs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int total_vs
        {
            get { return _total_vs; }
            set { _total_vs = value; }
        }

        private int _win;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"win", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int win
        {
            get { return _win; }
            set { _win = value; }
        }

        private int _lose;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"lose", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int lose
        {
            get { return _lose; }
            set { _lose = value; }
        }

        /// <summary>
        /// clear_time is an int varint at tag 11. The class does not fix a unit for it.
        /// </summary>
        private int _clear_time;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"clear_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int clear_time
        {
            get { return _clear_time; }
            set { _clear_time = value; }
        }

        /// <summary>
        /// Continuation state typed as ePvPContinueStatus. continue_count at tag 13 travels beside
        /// it as a separate int.
        /// </summary>
        private ePvPContinueStatus _continue_status;
        /// <summary>
        /// Omitted when it equals ePvPContinueStatus.Normal. Tag 12 gives the key 0x60.
        /// </summary>
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"continue_status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(ePvPContinueStatus.Normal)]
        public ePvPContinueStatus continue_status
        {
            get { return _continue_status; }
            set { _continue_status = value; }
        }

        private int _continue_count;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"continue_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int continue_count
        {
            get { return _continue_count; }
            set { _continue_count = value; }
        }

        /// <summary>
        /// is_win at tag 14 is written only when true, as 0x70 0x01. It is a separate value from
        /// result.
        /// </summary>
        private bool _is_win;
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"is_win", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(false)]
        public bool is_win
        {
            get { return _is_win; }
            set { _is_win = value; }
        }

        /// <summary>
        /// Tags 15 and 16 differ in key size. Tag 15 is the last number with a one-byte key (0x78),
        /// while tag 16 needs two bytes (0x80 0x01). For the same value, current_steal_gold costs
        /// one byte more than current_lost_gold.
        /// </summary>
        private int _current_lost_gold;
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"current_lost_gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int current_lost_gold
        {
            get { return _current_lost_gold; }
            set { _current_lost_gold = value; }
        }

        /// <summary>
        /// current_steal_gold is the only field in this class above tag 15.
        /// </summary>
        private int _current_steal_gold;
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"current_steal_gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int current_steal_gold
        {
            get { return _current_steal_gold; }
            set { _current_steal_gold = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Unknown-field hook for the battle-end reply.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract()]
    public partial class ResDevilCastleBattleNextMyParty : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Codes for fetching the player's next party. SUCCESED is 0, so it is also the value of an
        /// unset result.
        /// </summary>
        [global::ProtoBuf.ProtoContract()]
        public enum ResultCode
        {
            [global::ProtoBuf.ProtoEnum(Name=@"SUCCESED")]
            SUCCESED = 0,
            [global::ProtoBuf.ProtoEnum(Name=@"ERROR_TOWER")]
            ERROR_TOWER = 1,
            [global::ProtoBuf.ProtoEnum(Name=@"ERROR_PDB")]
            ERROR_PDB = 2
        }

        /// <summary>
        /// Holds the step status, which starts at SUCCESED.
        /// </summary>
        private ResDevilCastleBattleNextMyParty.ResultCode _result;
        /// <summary>
        /// Required at tag 1. ERROR_PDB encodes as 0x08 0x02.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(ResDevilCastleBattleNextMyParty.ResultCode.SUCCESED)]
        public ResDevilCastleBattleNextMyParty.ResultCode result
        {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// is_end is written only when true, so a reply without tag 2 reads as false.
        /// </summary>
        private bool _is_end;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"is_end", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(false)]
        public bool is_end
        {
            get { return _is_end; }
            set { _is_end = value; }
        }

        /// <summary>
        /// party_no at tag 3 is dropped when it is 0, so party 0 and no party look the same to a
        /// reader.
        /// </summary>
        private int _party_no;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"party_no", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int party_no
        {
            get { return _party_no; }
            set { _party_no = value; }
        }

        /// <summary>
        /// Heroes of the player's party, created empty and filled in place.
        /// </summary>
        private readonly List<PvPMatchingSimple> _my_heros = new List<PvPMatchingSimple>();
        /// <summary>
        /// PvPMatchingSimple sub-messages at tag 4, each under key 0x22. Reading appends them in
        /// wire order.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, Name=@"my_heros", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<PvPMatchingSimple> my_heros
        {
            get { return _my_heros; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract()]
    public partial class ResDevilCastleBattleNextVsParty : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Same names and numbers as the player-side party reply. The two enums are separate types,
        /// so comparing a value from one with a name from the other needs a cast.
        /// </summary>
        [global::ProtoBuf.ProtoContract()]
        public enum ResultCode
        {
            [global::ProtoBuf.ProtoEnum(Name=@"SUCCESED")]
            SUCCESED = 0,
            [global::ProtoBuf.ProtoEnum(Name=@"ERROR_TOWER")]
            ERROR_TOWER = 1,
            [global::ProtoBuf.ProtoEnum(Name=@"ERROR_PDB")]
            ERROR_PDB = 2
        }

        /// <summary>
        /// Holds the opponent-party step status.
        /// </summary>
        private ResDevilCastleBattleNextVsParty.ResultCode _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(ResDevilCastleBattleNextVsParty.ResultCode.SUCCESED)]
        public ResDevilCastleBattleNextVsParty.ResultCode result
        {
            get { return _result; }
            set { _result = value; }
        }

        private bool _is_end;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"is_end", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(false)]
        public bool is_end
        {
            get { return _is_end; }
            set { _is_end = value; }
        }

        private int _party_no;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"party_no", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int party_no
        {
            get { return _party_no; }
            set { _party_no = value; }
        }

        /// <summary>
        /// vs_heros mirrors my_heros at the same tag 4 with the same element type. Because tags 1
        /// to 4 match, the two replies are told apart only by the class the reader deserializes
        /// into, not by their bytes.
        /// </summary>
        private readonly List<PvPMatchingSimple> _vs_heros = new List<PvPMatchingSimple>();
        /// <summary>
        /// Each PvPMatchingSimple entry is length-prefixed under key 0x22, and an empty list writes
        /// nothing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, Name=@"vs_heros", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<PvPMatchingSimple> vs_heros
        {
            get { return _vs_heros; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract()]
    public partial class ResDevilCastleBattleStart : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Battle-start codes, identical in names and numbers to the two party replies but declared
        /// as a separate type.
        /// </summary>
        [global::ProtoBuf.ProtoContract()]
        public enum ResultCode
        {
            [global::ProtoBuf.ProtoEnum(Name=@"SUCCESED")]
            SUCCESED = 0,
            [global::ProtoBuf.ProtoEnum(Name=@"ERROR_TOWER")]
            ERROR_TOWER = 1,
            [global::ProtoBuf.ProtoEnum(Name=@"ERROR_PDB")]
            ERROR_PDB = 2
        }

        /// <summary>
        /// Holds the start status, which reads SUCCESED until it is set.
        /// </summary>
        private ResDevilCastleBattleStart.ResultCode _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(ResDevilCastleBattleStart.ResultCode.SUCCESED)]
        public ResDevilCastleBattleStart.ResultCode result
        {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// The four *_start_pos ints at tags 2 to 5 are independent. Each is omitted when it is 0,
        /// so a start position of 0 cannot be told apart from one never sent.
        /// </summary>
        private int _critical_start_pos;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"critical_start_pos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int critical_start_pos
        {
            get { return _critical_start_pos; }
            set { _critical_start_pos = value; }
        }

        private int _evade_start_pos;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"evade_start_pos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int evade_start_pos
        {
            get { return _evade_start_pos; }
            set { _evade_start_pos = value; }
        }

        private int _double_start_pos;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"double_start_pos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int double_start_pos
        {
            get { return _double_start_pos; }
            set { _double_start_pos = value; }
        }

        /// <summary>
        /// skill_learn_start_pos at tag 5 uses key 0x28. A position of 128 or more needs a two-byte
        /// varint.
        /// </summary>
        private int _skill_learn_start_pos;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"skill_learn_start_pos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int skill_learn_start_pos
        {
            get { return _skill_learn_start_pos; }
            set { _skill_learn_start_pos = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract()]
    public partial class ResDevilCastleBattleStatus : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Status-check codes, again SUCCESED, ERROR_TOWER and ERROR_PDB at 0 to 2.
        /// </summary>
        [global::ProtoBuf.ProtoContract()]
        public enum ResultCode
        {
            [global::ProtoBuf.ProtoEnum(Name=@"SUCCESED")]
            SUCCESED = 0,
            [global::ProtoBuf.ProtoEnum(Name=@"ERROR_TOWER")]
            ERROR_TOWER = 1,
            [global::ProtoBuf.ProtoEnum(Name=@"ERROR_PDB")]
            ERROR_PDB = 2
        }

        private ResDevilCastleBattleStatus.ResultCode _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(ResDevilCastleBattleStatus.ResultCode.SUCCESED)]
        public ResDevilCastleBattleStatus.ResultCode result
        {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// is_hack_user is a bool at tag 2 that appears on the wire only when true, as 0x10 0x01.
        /// </summary>
        private bool _is_hack_user;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"is_hack_user", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(false)]
        public bool is_hack_user
        {
            get { return _is_hack_user; }
            set { _is_hack_user = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Unknown-field hook for the battle status reply.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract()]
    public partial class ResDungeonFloorOut : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Codes 0 to 2 with SUCCESS at 0. This reply carries only the status, so its smallest
        /// serialized form is 0x08 0x00.
        /// </summary>
        [global::ProtoBuf.ProtoContract()]
        public enum ResultCode
        {
            [global::ProtoBuf.ProtoEnum(Name=@"SUCCESS")]
            SUCCESS = 0,
            [global::ProtoBuf.ProtoEnum(Name=@"PARAMETER_ERROR")]
            PARAMETER_ERROR = 1,
            [global::ProtoBuf.ProtoEnum(Name=@"OTHER_ERROR")]
            OTHER_ERROR = 2
        }

        /// <summary>
        /// Holds the floor-exit status.
        /// </summary>
        private ResDungeonFloorOut.ResultCode _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(ResDungeonFloorOut.ResultCode.SUCCESS)]
        public ResDungeonFloorOut.ResultCode result
        {
            get { return _result; }
            set { _result = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract()]
    public partial class ResDungeonFloorResult : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The floor-result codes add BIT_ERROR at 3 to the three used by the floor-exit reply.
        /// Numbers 0 to 2 carry the same names in both enums, but the enums are distinct types.
        /// </summary>
        [global::ProtoBuf.ProtoContract()]
        public enum ResultCode
        {
            [global::ProtoBuf.ProtoEnum(Name=@"SUCCESS")]
            SUCCESS = 0,
            [global::ProtoBuf.ProtoEnum(Name=@"PARAMETER_ERROR")]
            PARAMETER_ERROR = 1,
            [global::ProtoBuf.ProtoEnum(Name=@"OTHER_ERROR")]
            OTHER_ERROR = 2,
            [global::ProtoBuf.ProtoEnum(Name=@"BIT_ERROR")]
            BIT_ERROR = 3
        }

        /// <summary>
        /// Holds the floor-result status, which starts at SUCCESS.
        /// </summary>
        private ResDungeonFloorResult.ResultCode _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(ResDungeonFloorResult.ResultCode.SUCCESS)]
        public ResDungeonFloorResult.ResultCode result
        {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// Gains (tags 2, 3 and 6) and current totals (tags 7 to 9) are separate fields. The class
        /// keeps no rule linking a gain to its total.
        /// </summary>
        private int _gainGold;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"gainGold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int gainGold
        {
            get { return _gainGold; }
            set { _gainGold = value; }
        }

        private int _gainCash;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"gainCash", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int gainCash
        {
            get { return _gainCash; }
            set { _gainCash = value; }
        }

        /// <summary>
        /// Material gains, created empty and filled in wire order.
        /// </summary>
        private readonly List<int> _gainMaterial = new List<int>();
        /// <summary>
        /// Unpacked repeated int. A list of five values, each under 128, costs ten bytes: key 0x20
        /// and one value byte per element.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, Name=@"gainMaterial", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> gainMaterial
        {
            get { return _gainMaterial; }
        }

        /// <summary>
        /// Treasure box rewards, held as nested messages.
        /// </summary>
        private readonly List<TreasureBoxReward> _treasureBoxReward = new List<TreasureBoxReward>();
        /// <summary>
        /// Each TreasureBoxReward is a length-prefixed message under key 0x2A, and an empty list
        /// writes nothing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, Name=@"treasureBoxReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<TreasureBoxReward> treasureBoxReward
        {
            get { return _treasureBoxReward; }
        }

        /// <summary>
        /// gainUserExp at tag 6 pairs by name with currentUserExp at tag 9. Both are dropped when
        /// they are 0.
        /// </summary>
        private int _gainUserExp;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"gainUserExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int gainUserExp
        {
            get { return _gainUserExp; }
            set { _gainUserExp = value; }
        }

        private int _currentGold;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"currentGold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int currentGold
        {
            get { return _currentGold; }
            set { _currentGold = value; }
        }

        private int _currentCash;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"currentCash", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int currentCash
        {
            get { return _currentCash; }
            set { _currentCash = value; }
        }

        private int _currentUserExp;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"currentUserExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int currentUserExp
        {
            get { return _currentUserExp; }
            set { _currentUserExp = value; }
        }

        /// <summary>
        /// currentMaterial at tag 10 carries no key per entry, so any meaning tied to an element's
        /// position depends on wire order, which reading preserves.
        /// </summary>
        private readonly List<int> _currentMaterial = new List<int>();
        [global::ProtoBuf.ProtoMember(10, Name=@"currentMaterial", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> currentMaterial
        {
            get { return _currentMaterial; }
        }

        /// <summary>
        /// The boss key gain and total sit at tags 11 and 12 as plain ints.
        /// </summary>
        private int _gain_boss_key;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"gain_boss_key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int gain_boss_key
        {
            get { return _gain_boss_key; }
            set { _gain_boss_key = value; }
        }

        private int _current_boss_key;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"current_boss_key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int current_boss_key
        {
            get { return _current_boss_key; }
            set { _current_boss_key = value; }
        }

        /// <summary>
        /// currentElement at tag 13 uses the same unpacked layout, with key 0x68 before each value.
        /// </summary>
        private readonly List<int> _currentElement = new List<int>();
        [global::ProtoBuf.ProtoMember(13, Name=@"currentElement", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> currentElement
        {
            get { return _currentElement; }
        }

        /// <summary>
        /// super_boss_index at tag 14 is omitted when it is 0, so index 0 cannot be sent apart from
        /// absence.
        /// </summary>
        private int _super_boss_index;
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"super_boss_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int super_boss_index
        {
            get { return _super_boss_index; }
            set { _super_boss_index = value; }
        }

        /// <summary>
        /// Material boxes, the last repeated member with a one-byte key.
        /// </summary>
        private readonly List<MaterialBox> _materialBox = new List<MaterialBox>();
        /// <summary>
        /// Each MaterialBox entry goes under key 0x7A. reward_hero at tag 16 needs two key bytes
        /// per hero (0x82 0x01).
        /// </summary>
        [global::ProtoBuf.ProtoMember(15, Name=@"materialBox", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<MaterialBox> materialBox
        {
            get { return _materialBox; }
        }

        /// <summary>
        /// Heroes granted by the floor, held as Hero sub-messages.
        /// </summary>
        private readonly List<Hero> _reward_hero = new List<Hero>();
        [global::ProtoBuf.ProtoMember(16, Name=@"reward_hero", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<Hero> reward_hero
        {
            get { return _reward_hero; }
        }

        /// <summary>
        /// post_hero_count at tag 17 has the two-byte key 0x88 0x01.
        /// </summary>
        private int _post_hero_count;
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"post_hero_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int post_hero_count
        {
            get { return _post_hero_count; }
            set { _post_hero_count = value; }
        }

        /// <summary>
        /// clear_floor, clear_floor_count and clear_time (tags 18 to 20) are plain ints, each
        /// dropped when it is 0.
        /// </summary>
        private int _clear_floor;
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"clear_floor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int clear_floor
        {
            get { return _clear_floor; }
            set { _clear_floor = value; }
        }

        private int _clear_floor_count;
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"clear_floor_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int clear_floor_count
        {
            get { return _clear_floor_count; }
            set { _clear_floor_count = value; }
        }

        private int _clear_time;
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"clear_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int clear_time
        {
            get { return _clear_time; }
            set { _clear_time = value; }
        }

        /// <summary>
        /// hero_exp holds HeroSimpleExp entries here, while ResSimulation declares
        /// HeroLevelUpSimple for its hero_exp at the same tag 21. Code shared between the two
        /// replies cannot assume one element type.
        /// </summary>
        private readonly List<HeroSimpleExp> _hero_exp = new List<HeroSimpleExp>();
        [global::ProtoBuf.ProtoMember(21, Name=@"hero_exp", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<HeroSimpleExp> hero_exp
        {
            get { return _hero_exp; }
        }

        /// <summary>
        /// bit_mission is an int at tag 22. As a TwosComplement varint, any value with bit 31 set
        /// is negative and takes ten bytes.
        /// </summary>
        private int _bit_mission;
        [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"bit_mission", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int bit_mission
        {
            get { return _bit_mission; }
            set { _bit_mission = value; }
        }

        /// <summary>
        /// now_epilogue at tag 23 is a plain int with key 0xB8 0x01.
        /// </summary>
        private int _now_epilogue;
        [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"now_epilogue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int now_epilogue
        {
            get { return _now_epilogue; }
            set { _now_epilogue = value; }
        }

        /// <summary>
        /// reward_item holds Item sub-messages at tag 24, each under key 0xC2 0x01.
        /// </summary>
        private readonly List<Item> _reward_item = new List<Item>();
        [global::ProtoBuf.ProtoMember(24, Name=@"reward_item", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<Item> reward_item
        {
            get { return _reward_item; }
        }

        /// <summary>
        /// current_enchant_stone (tag 25) and gain_enchant_stone (tag 26) are unpacked int lists
        /// like the material lists. Every element pays a two-byte key.
        /// </summary>
        private readonly List<int> _current_enchant_stone = new List<int>();
        [global::ProtoBuf.ProtoMember(25, Name=@"current_enchant_stone", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> current_enchant_stone
        {
            get { return _current_enchant_stone; }
        }

        private readonly List<int> _gain_enchant_stone = new List<int>();
        [global::ProtoBuf.ProtoMember(26, Name=@"gain_enchant_stone", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> gain_enchant_stone
        {
            get { return _gain_enchant_stone; }
        }

        /// <summary>
        /// send_post_item_count at tag 27 is dropped when it is 0.
        /// </summary>
        private int _send_post_item_count;
        [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"send_post_item_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int send_post_item_count
        {
            get { return _send_post_item_count; }
            set { _send_post_item_count = value; }
        }

        /// <summary>
        /// is_all_clear_monster at tag 28 is the highest tag in the class. When true it is written
        /// as 0xE0 0x01 0x01.
        /// </summary>
        private bool _is_all_clear_monster;
        [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"is_all_clear_monster", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(false)]
        public bool is_all_clear_monster
        {
            get { return _is_all_clear_monster; }
            set { _is_all_clear_monster = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Unknown-field hook for the floor result reply.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract()]
    public partial class ResFinalData : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The enum has no named members, so a fresh instance holds (ResultCode)0. Comparisons need
        /// casts such as (ResFinalData.ResultCode)2, and ToString prints the bare number.
        /// </summary>
        [global::ProtoBuf.ProtoContract()]
        public enum ResultCode
        {
            // Wire values 0-2; the serializer never names them
        }

        /// <summary>
        /// Holds the final-data status as a raw enum number.
        /// </summary>
        private ResFinalData.ResultCode _result;
        /// <summary>
        /// Required at tag 1 and, unlike most result members in the file, without a DefaultValue.
        /// IsRequired already forces the value out, so 0 is still written as 0x08 0x00.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ResFinalData.ResultCode result
        {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// today_week (tag 2) and starter_package_flag (tag 3) use different numbers here than in
        /// ResDailyReset (tags 10 and 9). The same name does not mean the same tag across classes.
        /// </summary>
        private eTowerWeek _today_week;
        /// <summary>
        /// Left off the wire when it equals eTowerWeek.TowerWeek1.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"today_week", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(eTowerWeek.TowerWeek1)]
        public eTowerWeek today_week
        {
            get { return _today_week; }
            set { _today_week = value; }
        }

        /// <summary>
        /// starter_package_flag is a long varint dropped when it is 0.
        /// </summary>
        private long _starter_package_flag;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"starter_package_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long starter_package_flag
        {
            get { return _starter_package_flag; }
            set { _starter_package_flag = value; }
        }

        /// <summary>
        /// event_hero_list holds ints at tag 4, unpacked, one 0x20 key per element.
        /// </summary>
        private readonly List<int> _event_hero_list = new List<int>();
        [global::ProtoBuf.ProtoMember(4, Name=@"event_hero_list", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> event_hero_list
        {
            get { return _event_hero_list; }
        }

        /// <summary>
        /// The free and cash summon descriptions are string lists at tags 5 and 6.
        /// </summary>
        private readonly List<string> _free_summon_desc_list = new List<string>();
        /// <summary>
        /// Each string is written as UTF-8 in its own length-prefixed entry. The entry "ab" costs
        /// four bytes: key 0x2A, length 0x02, then the two characters.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, Name=@"free_summon_desc_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<string> free_summon_desc_list
        {
            get { return _free_summon_desc_list; }
        }

        private readonly List<string> _cash_summon_desc_list = new List<string>();
        [global::ProtoBuf.ProtoMember(6, Name=@"cash_summon_desc_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<string> cash_summon_desc_list
        {
            get { return _cash_summon_desc_list; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Unknown-field hook for the final data reply.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract()]
    public partial class ResFindFriend : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// With no named members, results are compared through casts such as
        /// (ResFindFriend.ResultCode)3.
        /// </summary>
        [global::ProtoBuf.ProtoContract()]
        public enum ResultCode
        {
            // Wire values 0-3; the serializer never names them
        }

        /// <summary>
        /// Holds the search status as a raw enum number.
        /// </summary>
        private ResFindFriend.ResultCode _result;
        /// <summary>
        /// Required at tag 1 with no DefaultValue, so the number is always emitted.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ResFindFriend.ResultCode result
        {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// Matching friend entries, created empty.
        /// </summary>
        private readonly List<FriendUserSimple> _simple = new List<FriendUserSimple>();
        /// <summary>
        /// FriendUserSimple sub-messages at tag 2, each under key 0x12, appended in wire order
        /// while reading.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name=@"simple", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<FriendUserSimple> simple
        {
            get { return _simple; }
        }

        /// <summary>
        /// is_recommand at tag 3 is written only when true. It is a separate value from the list
        /// contents.
        /// </summary>
        private bool _is_recommand;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"is_recommand", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(false)]
        public bool is_recommand
        {
            get { return _is_recommand; }
            set { _is_recommand = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract()]
    public partial class ResFloorMissionList : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Another enum with no names. An unset result is (ResFloorMissionList.ResultCode)0.
        /// </summary>
        [global::ProtoBuf.ProtoContract()]
        public enum ResultCode
        {
            // Wire values 0-2; the serializer never names them
        }

        /// <summary>
        /// Holds the mission-list status.
        /// </summary>
        private ResFloorMissionList.ResultCode _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ResFloorMissionList.ResultCode result
        {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// Floor missions as FloorMission sub-messages at tag 2. The list is empty, not null, when
        /// none arrive.
        /// </summary>
        private readonly List<FloorMission> _mission = new List<FloorMission>();
        [global::ProtoBuf.ProtoMember(2, Name=@"mission", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<FloorMission> mission
        {
            get { return _mission; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract()]
    public partial class ResFloorMissionReward : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// SUCC at 0 doubles as the value of an unset result. NOT_COMPLETED_MISSION encodes as the
        /// single byte 0x03 after the key.
        /// </summary>
        [global::ProtoBuf.ProtoContract()]
        public enum ResultCode
        {
            // Wire values 0-3; the names are the game code's (PanelTower2Mgr)
            [global::ProtoBuf.ProtoEnum(Name=@"SUCC")]
            SUCC = 0,
            [global::ProtoBuf.ProtoEnum(Name=@"UNKNOWN_PROBLEM")]
            UNKNOWN_PROBLEM = 1,
            [global::ProtoBuf.ProtoEnum(Name=@"INVALID_TABLE")]
            INVALID_TABLE = 2,
            [global::ProtoBuf.ProtoEnum(Name=@"NOT_COMPLETED_MISSION")]
            NOT_COMPLETED_MISSION = 3
        }

        /// <summary>
        /// Holds the mission-reward status.
        /// </summary>
        private ResFloorMissionReward.ResultCode _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(ResFloorMissionReward.ResultCode.SUCC)]
        public ResFloorMissionReward.ResultCode result
        {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// index at tag 2 is dropped when it is 0.
        /// </summary>
        private int _index;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int index
        {
            get { return _index; }
            set { _index = value; }
        }

        /// <summary>
        /// Gold and cash appear as gain/current pairs at tags 3 to 6. Each is independent and
        /// dropped when it is 0.
        /// </summary>
        private int _gainGold;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"gainGold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int gainGold
        {
            get { return _gainGold; }
            set { _gainGold = value; }
        }

        private int _currentGold;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"currentGold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int currentGold
        {
            get { return _currentGold; }
            set { _currentGold = value; }
        }

        private int _gainCash;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"gainCash", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int gainCash
        {
            get { return _gainCash; }
            set { _gainCash = value; }
        }

        private int _currentCash;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"currentCash", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int currentCash
        {
            get { return _currentCash; }
            set { _currentCash = value; }
        }

        /// <summary>
        /// post_hero_count at tag 7 and post_item_count and post_summon_stone_count at tags 10 and
        /// 11 are separate counters.
        /// </summary>
        private int _post_hero_count;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"post_hero_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int post_hero_count
        {
            get { return _post_hero_count; }
            set { _post_hero_count = value; }
        }

        /// <summary>
        /// Reward heroes as Hero sub-messages at tag 8, each under key 0x42.
        /// </summary>
        private readonly List<Hero> _hero = new List<Hero>();
        [global::ProtoBuf.ProtoMember(8, Name=@"hero", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<Hero> hero
        {
            get { return _hero; }
        }

        /// <summary>
        /// Reward items as Item sub-messages at tag 9, each under key 0x4A.
        /// </summary>
        private readonly List<Item> _reward_item = new List<Item>();
        [global::ProtoBuf.ProtoMember(9, Name=@"reward_item", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<Item> reward_item
        {
            get { return _reward_item; }
        }

        private int _post_item_count;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"post_item_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int post_item_count
        {
            get { return _post_item_count; }
            set { _post_item_count = value; }
        }

        private int _post_summon_stone_count;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"post_summon_stone_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int post_summon_stone_count
        {
            get { return _post_summon_stone_count; }
            set { _post_summon_stone_count = value; }
        }

        /// <summary>
        /// The element, material and enchant stone lists (tags 12 to 17) are unpacked int lists.
        /// Element order on the wire is preserved when reading.
        /// </summary>
        private readonly List<int> _currentElement = new List<int>();
        [global::ProtoBuf.ProtoMember(12, Name=@"currentElement", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> currentElement
        {
            get { return _currentElement; }
        }

        private readonly List<int> _currentMaterial = new List<int>();
        [global::ProtoBuf.ProtoMember(13, Name=@"currentMaterial", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> currentMaterial
        {
            get { return _currentMaterial; }
        }

        private readonly List<int> _gainElement = new List<int>();
        [global::ProtoBuf.ProtoMember(14, Name=@"gainElement", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> gainElement
        {
            get { return _gainElement; }
        }

        private readonly List<int> _gainMaterial = new List<int>();
        [global::ProtoBuf.ProtoMember(15, Name=@"gainMaterial", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> gainMaterial
        {
            get { return _gainMaterial; }
        }

        /// <summary>
        /// current_enchant_stone at tag 16 pays the two-byte key 0x80 0x01 for each element.
        /// </summary>
        private readonly List<int> _current_enchant_stone = new List<int>();
        [global::ProtoBuf.ProtoMember(16, Name=@"current_enchant_stone", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> current_enchant_stone
        {
            get { return _current_enchant_stone; }
        }

        /// <summary>
        /// gain_enchant_stone at tag 17 pays 0x88 0x01 for every element. Ten small entries spend
        /// twenty bytes on keys alone.
        /// </summary>
        private readonly List<int> _gain_enchant_stone = new List<int>();
        [global::ProtoBuf.ProtoMember(17, Name=@"gain_enchant_stone", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> gain_enchant_stone
        {
            get { return _gain_enchant_stone; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Unknown-field hook for the mission reward reply.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract()]
    public partial class ResGMCommand : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// GM command codes. RET_OK at 0 is what an unset result reads as.
        /// </summary>
        [global::ProtoBuf.ProtoContract()]
        public enum ResultCode
        {
            [global::ProtoBuf.ProtoEnum(Name=@"RET_OK")]
            RET_OK = 0,
            [global::ProtoBuf.ProtoEnum(Name=@"RET_GM_PASSWD")]
            RET_GM_PASSWD = 1,
            [global::ProtoBuf.ProtoEnum(Name=@"RET_GM_NO_POWER")]
            RET_GM_NO_POWER = 2
        }

        /// <summary>
        /// Holds the GM command status. The reply carries nothing else, so its shortest form is two
        /// bytes.
        /// </summary>
        private ResGMCommand.ResultCode _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(ResGMCommand.ResultCode.RET_OK)]
        public ResGMCommand.ResultCode result
        {
            get { return _result; }
            set { _result = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract()]
    public partial class ResGMTool : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// GM tool codes 0 to 7. RET_GM_BAG_MAX is the highest.
        /// </summary>
        [global::ProtoBuf.ProtoContract()]
        public enum ResultCode
        {
            [global::ProtoBuf.ProtoEnum(Name=@"RET_OK")]
            RET_OK = 0,
            [global::ProtoBuf.ProtoEnum(Name=@"RET_GM_ABOVE_LEVEL")]
            RET_GM_ABOVE_LEVEL = 1,
            [global::ProtoBuf.ProtoEnum(Name=@"RET_GM_NATAIVE_NO_ITEM")]
            RET_GM_NATAIVE_NO_ITEM = 2,
            [global::ProtoBuf.ProtoEnum(Name=@"RET_GM_NO_USER")]
            RET_GM_NO_USER = 3,
            [global::ProtoBuf.ProtoEnum(Name=@"RET_GM_OVER_ACCOUNT")]
            RET_GM_OVER_ACCOUNT = 4,
            [global::ProtoBuf.ProtoEnum(Name=@"RET_GM_NO_HERO")]
            RET_GM_NO_HERO = 5,
            [global::ProtoBuf.ProtoEnum(Name=@"RET_GM_DB_ERROR")]
            RET_GM_DB_ERROR = 6,
            [global::ProtoBuf.ProtoEnum(Name=@"RET_GM_BAG_MAX")]
            RET_GM_BAG_MAX = 7
        }

        /// <summary>
        /// Holds the GM tool status, which starts at RET_OK.
        /// </summary>
        private ResGMTool.ResultCode _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(ResGMTool.ResultCode.RET_OK)]
        public ResGMTool.ResultCode result
        {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// tool_type is omitted when it equals eGMToolType.GT_DEL_HERO, and give_type when it
        /// equals eGMGiveType.GT_DIAMOND. A reader that finds either tag absent leaves that field
        /// at whatever it already held.
        /// </summary>
        private eGMToolType _tool_type;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"tool_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(eGMToolType.GT_DEL_HERO)]
        public eGMToolType tool_type
        {
            get { return _tool_type; }
            set { _tool_type = value; }
        }

        private eGMGiveType _give_type;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"give_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(eGMGiveType.GT_DIAMOND)]
        public eGMGiveType give_type
        {
            get { return _give_type; }
            set { _give_type = value; }
        }

        /// <summary>
        /// give_code (tag 4) and give_count (tag 5) are plain ints, each dropped when it is 0.
        /// </summary>
        private int _give_code;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"give_code", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int give_code
        {
            get { return _give_code; }
            set { _give_code = value; }
        }

        private int _give_count;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"give_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int give_count
        {
            get { return _give_count; }
            set { _give_count = value; }
        }

        /// <summary>
        /// to_user_nick and message are strings without a DefaultValue. protobuf-net skips a null
        /// string, so a reader gets null when the tag is absent.
        /// </summary>
        private string _to_user_nick;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"to_user_nick", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string to_user_nick
        {
            get { return _to_user_nick; }
            set { _to_user_nick = value; }
        }

        /// <summary>
        /// message is written as UTF-8 under key 0x3A. Non-ASCII characters take two or more bytes
        /// each, which counts toward the length prefix.
        /// </summary>
        private string _message;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"message", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string message
        {
            get { return _message; }
            set { _message = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract()]
    public partial class ResHeroCollection : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Collection codes 0 to 2. RET_OK is 0 and is the value of an unset result.
        /// </summary>
        [global::ProtoBuf.ProtoContract()]
        public enum ResultCode
        {
            [global::ProtoBuf.ProtoEnum(Name=@"RET_OK")]
            RET_OK = 0,
            [global::ProtoBuf.ProtoEnum(Name=@"RET_HERO_NO_HERO")]
            RET_HERO_NO_HERO = 1,
            [global::ProtoBuf.ProtoEnum(Name=@"RET_HERO_ERROR_DB")]
            RET_HERO_ERROR_DB = 2
        }

        /// <summary>
        /// Holds the collection status.
        /// </summary>
        private ResHeroCollection.ResultCode _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(ResHeroCollection.ResultCode.RET_OK)]
        public ResHeroCollection.ResultCode result
        {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// collection is a single string at tag 2, null when absent. The class defines no format
        /// for its contents.
        /// </summary>
        private string _collection;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"collection", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string collection
        {
            get { return _collection; }
            set { _collection = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract()]
    public partial class ResHeroElementEnchant : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Element enchant codes 0 to 3. RET_HERO_ERROR_LEVEL is 3.
        /// </summary>
        [global::ProtoBuf.ProtoContract()]
        public enum ResultCode
        {
            [global::ProtoBuf.ProtoEnum(Name=@"RET_OK")]
            RET_OK = 0,
            [global::ProtoBuf.ProtoEnum(Name=@"RET_HERO_NO_HERO")]
            RET_HERO_NO_HERO = 1,
            [global::ProtoBuf.ProtoEnum(Name=@"RET_HERO_ERROR_DB")]
            RET_HERO_ERROR_DB = 2,
            [global::ProtoBuf.ProtoEnum(Name=@"RET_HERO_ERROR_LEVEL")]
            RET_HERO_ERROR_LEVEL = 3
        }

        /// <summary>
        /// Holds the element enchant status.
        /// </summary>
        private ResHeroElementEnchant.ResultCode _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(ResHeroElementEnchant.ResultCode.RET_OK)]
        public ResHeroElementEnchant.ResultCode result
        {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// hero_sn (tag 2) and material_hero_sn (tag 4) are longs, each dropped when it is 0.
        /// </summary>
        private long _hero_sn;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"hero_sn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long hero_sn
        {
            get { return _hero_sn; }
            set { _hero_sn = value; }
        }

        /// <summary>
        /// hero_element_level (tag 3) and element_point (tag 5) are ints with no range checked by
        /// the class.
        /// </summary>
        private int _hero_element_level;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"hero_element_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int hero_element_level
        {
            get { return _hero_element_level; }
            set { _hero_element_level = value; }
        }

        private long _material_hero_sn;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"material_hero_sn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long material_hero_sn
        {
            get { return _material_hero_sn; }
            set { _material_hero_sn = value; }
        }

        private int _element_point;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"element_point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int element_point
        {
            get { return _element_point; }
            set { _element_point = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract()]
    public partial class ResHeroEnchant : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Hero enchant codes. SUCCESS is 0 and the FAULT_ names run 1 to 5.
        /// </summary>
        [global::ProtoBuf.ProtoContract()]
        public enum ResultCode
        {
            [global::ProtoBuf.ProtoEnum(Name=@"SUCCESS")]
            SUCCESS = 0,
            [global::ProtoBuf.ProtoEnum(Name=@"FAULT_HERO")]
            FAULT_HERO = 1,
            [global::ProtoBuf.ProtoEnum(Name=@"FAULT_NOT_GRADE")]
            FAULT_NOT_GRADE = 2,
            [global::ProtoBuf.ProtoEnum(Name=@"FAULT_TO_STONE")]
            FAULT_TO_STONE = 3,
            [global::ProtoBuf.ProtoEnum(Name=@"FAULT_TO_GOLD")]
            FAULT_TO_GOLD = 4,
            [global::ProtoBuf.ProtoEnum(Name=@"FAULT_MAX_STONE")]
            FAULT_MAX_STONE = 5
        }

        /// <summary>
        /// Holds the hero enchant status.
        /// </summary>
        private ResHeroEnchant.ResultCode _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(ResHeroEnchant.ResultCode.SUCCESS)]
        public ResHeroEnchant.ResultCode result
        {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// enchant_stone_index at tag 2 is dropped when it is 0.
        /// </summary>
        private int _enchant_stone_index;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"enchant_stone_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int enchant_stone_index
        {
            get { return _enchant_stone_index; }
            set { _enchant_stone_index = value; }
        }

        private long _hero_sn;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"hero_sn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long hero_sn
        {
            get { return _hero_sn; }
            set { _hero_sn = value; }
        }

        /// <summary>
        /// grade (tag 4) and current_enchant_point (tag 5) are plain ints.
        /// </summary>
        private int _grade;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"grade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int grade
        {
            get { return _grade; }
            set { _grade = value; }
        }

        private int _current_enchant_point;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"current_enchant_point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int current_enchant_point
        {
            get { return _current_enchant_point; }
            set { _current_enchant_point = value; }
        }

        private int _current_gold;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"current_gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int current_gold
        {
            get { return _current_gold; }
            set { _current_gold = value; }
        }

        /// <summary>
        /// current_enchant_stone is a single int at tag 7 here, while ResDungeonFloorResult and
        /// ResFloorMissionReward declare a List&lt;int&gt; under the same name. Shared handling
        /// code cannot treat them alike.
        /// </summary>
        private int _current_enchant_stone;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"current_enchant_stone", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int current_enchant_stone
        {
            get { return _current_enchant_stone; }
            set { _current_enchant_stone = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract()]
    public partial class ResHeroEvolution : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Evolution codes 0 to 12. Every value fits in one varint byte.
        /// </summary>
        [global::ProtoBuf.ProtoContract()]
        public enum ResultCode
        {
            [global::ProtoBuf.ProtoEnum(Name=@"SUCCESS")]
            SUCCESS = 0,
            [global::ProtoBuf.ProtoEnum(Name=@"FAULT_NOT_MAX_LEVEL")]
            FAULT_NOT_MAX_LEVEL = 1,
            [global::ProtoBuf.ProtoEnum(Name=@"FAULT_MAX_EVO")]
            FAULT_MAX_EVO = 2,
            [global::ProtoBuf.ProtoEnum(Name=@"FAULT_DEPENDENCY_HERO_SN")]
            FAULT_DEPENDENCY_HERO_SN = 3,
            [global::ProtoBuf.ProtoEnum(Name=@"FAULT_NOT_EVOLUTION_MATERIAL")]
            FAULT_NOT_EVOLUTION_MATERIAL = 4,
            [global::ProtoBuf.ProtoEnum(Name=@"FAULT_NOT_EQUAL_LEVEL")]
            FAULT_NOT_EQUAL_LEVEL = 5,
            [global::ProtoBuf.ProtoEnum(Name=@"FAULT_EVOLUTION_SUCCESS")]
            FAULT_EVOLUTION_SUCCESS = 6,
            [global::ProtoBuf.ProtoEnum(Name=@"FAULT_EVOLUTION_FAIL")]
            FAULT_EVOLUTION_FAIL = 7,
            [global::ProtoBuf.ProtoEnum(Name=@"FAULT_CP")]
            FAULT_CP = 8,
            [global::ProtoBuf.ProtoEnum(Name=@"FAULT_GOLD")]
            FAULT_GOLD = 9,
            [global::ProtoBuf.ProtoEnum(Name=@"FAULT_NOT_MAX_CP")]
            FAULT_NOT_MAX_CP = 10,
            [global::ProtoBuf.ProtoEnum(Name=@"FAULT_HERO")]
            FAULT_HERO = 11,
            [global::ProtoBuf.ProtoEnum(Name=@"FAULT_MATERIAL_HERO")]
            FAULT_MATERIAL_HERO = 12
        }

        /// <summary>
        /// Holds the evolution status, which starts at SUCCESS.
        /// </summary>
        private ResHeroEvolution.ResultCode _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(ResHeroEvolution.ResultCode.SUCCESS)]
        public ResHeroEvolution.ResultCode result
        {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// hero_sn at tag 2 is the evolved hero's serial, dropped when it is 0.
        /// </summary>
        private long _hero_sn;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"hero_sn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long hero_sn
        {
            get { return _hero_sn; }
            set { _hero_sn = value; }
        }

        /// <summary>
        /// Serials of the consumed heroes, created empty.
        /// </summary>
        private readonly List<long> _material_hero_sn = new List<long>();
        /// <summary>
        /// Serials as unpacked 64-bit varints. A serial at or above 2^49 needs eight bytes per
        /// element besides its key.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name=@"material_hero_sn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<long> material_hero_sn
        {
            get { return _material_hero_sn; }
        }

        /// <summary>
        /// The evolved hero as a Hero sub-message at tag 4. It is null when absent, so check it
        /// before use.
        /// </summary>
        private Hero _new_hero;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"new_hero", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public Hero new_hero
        {
            get { return _new_hero; }
            set { _new_hero = value; }
        }

        /// <summary>
        /// current_gold at tag 5 is dropped when it is 0.
        /// </summary>
        private int _current_gold;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"current_gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int current_gold
        {
            get { return _current_gold; }
            set { _current_gold = value; }
        }

        /// <summary>
        /// gain_cp and current_cp (tags 6 and 7) are independent ints.
        /// </summary>
        private int _gain_cp;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"gain_cp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int gain_cp
        {
            get { return _gain_cp; }
            set { _gain_cp = value; }
        }

        private int _current_cp;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"current_cp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int current_cp
        {
            get { return _current_cp; }
            set { _current_cp = value; }
        }

        /// <summary>
        /// is_max_cp at tag 8 is written only when true.
        /// </summary>
        private bool _is_max_cp;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"is_max_cp", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(false)]
        public bool is_max_cp
        {
            get { return _is_max_cp; }
            set { _is_max_cp = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract()]
    public partial class ResHeroItemList : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Each number pairs two names: SUCCESS with REQUEST_FAILED at 0, FAULT with
        /// REQUEST_SUCCESS at 1. The name chosen in code does not change the value compared, and
        /// only the number reaches the wire.
        /// </summary>
        [global::ProtoBuf.ProtoContract()]
        public enum ResultCode
        {
            // Each of these numbers goes by two names
            [global::ProtoBuf.ProtoEnum(Name=@"SUCCESS")]
            SUCCESS = 0,
            [global::ProtoBuf.ProtoEnum(Name=@"REQUEST_FAILED")]
            REQUEST_FAILED = 0,
            [global::ProtoBuf.ProtoEnum(Name=@"FAULT")]
            FAULT = 1,
            [global::ProtoBuf.ProtoEnum(Name=@"REQUEST_SUCCESS")]
            REQUEST_SUCCESS = 1,
            /// <summary>
            /// FAULT_DIFF_ITEM_ID and INVALID_REQUEST are both 2.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"FAULT_DIFF_ITEM_ID")]
            FAULT_DIFF_ITEM_ID = 2,
            [global::ProtoBuf.ProtoEnum(Name=@"INVALID_REQUEST")]
            INVALID_REQUEST = 2,
            /// <summary>
            /// FAULT_NOT_ENOUGH_SPACE and INVALID_HERO_SN are both 3.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"FAULT_NOT_ENOUGH_SPACE")]
            FAULT_NOT_ENOUGH_SPACE = 3,
            [global::ProtoBuf.ProtoEnum(Name=@"INVALID_HERO_SN")]
            INVALID_HERO_SN = 3
        }

        /// <summary>
        /// Holds the item list status. An unset value is 0, which both SUCCESS and REQUEST_FAILED
        /// name.
        /// </summary>
        private ResHeroItemList.ResultCode _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(ResHeroItemList.ResultCode.SUCCESS)]
        public ResHeroItemList.ResultCode result
        {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// HeroItem entries at tag 2, created empty and appended in wire order.
        /// </summary>
        private readonly List<HeroItem> _hero_item = new List<HeroItem>();
        [global::ProtoBuf.ProtoMember(2, Name=@"hero_item", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<HeroItem> hero_item
        {
            get { return _hero_item; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract()]
    public partial class ResHeroItemUse : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Item-use codes 0 to 6. REQUEST_SUCCESS is 1, so an unset result of 0 carries the
        /// REQUEST_FAILED name.
        /// </summary>
        [global::ProtoBuf.ProtoContract()]
        public enum ResultCode
        {
            [global::ProtoBuf.ProtoEnum(Name=@"REQUEST_FAILED")]
            REQUEST_FAILED = 0,
            [global::ProtoBuf.ProtoEnum(Name=@"REQUEST_SUCCESS")]
            REQUEST_SUCCESS = 1,
            [global::ProtoBuf.ProtoEnum(Name=@"INVALID_REQUEST")]
            INVALID_REQUEST = 2,
            [global::ProtoBuf.ProtoEnum(Name=@"INVALID_HERO_SN")]
            INVALID_HERO_SN = 3,
            [global::ProtoBuf.ProtoEnum(Name=@"INVALID_ITEM_CODE")]
            INVALID_ITEM_CODE = 4,
            [global::ProtoBuf.ProtoEnum(Name=@"INVALID_ITEM_USE_COUNT")]
            INVALID_ITEM_USE_COUNT = 5,
            [global::ProtoBuf.ProtoEnum(Name=@"INVALID_ITEM_EFFECT")]
            INVALID_ITEM_EFFECT = 6
        }

        /// <summary>
        /// Holds the item-use status, which starts at REQUEST_FAILED.
        /// </summary>
        private ResHeroItemUse.ResultCode _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(ResHeroItemUse.ResultCode.REQUEST_FAILED)]
        public ResHeroItemUse.ResultCode result
        {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// hero_item_code (tag 2) and hero_item_count (tag 3) are plain ints, each dropped when it
        /// is 0.
        /// </summary>
        private int _hero_item_code;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"hero_item_code", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int hero_item_code
        {
            get { return _hero_item_code; }
            set { _hero_item_code = value; }
        }

        private int _hero_item_count;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"hero_item_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int hero_item_count
        {
            get { return _hero_item_count; }
            set { _hero_item_count = value; }
        }

        /// <summary>
        /// The affected hero as a Hero sub-message at tag 4. It is null when absent.
        /// </summary>
        private Hero _hero;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"hero", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public Hero hero
        {
            get { return _hero; }
            set { _hero = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract()]
    public partial class ResHeroLevelUp : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Hero level-up codes 0 to 9. REQUEST_FAILED is 0 and REQUEST_SUCCESS is 1.
        /// </summary>
        [global::ProtoBuf.ProtoContract()]
        public enum ResultCode
        {
            [global::ProtoBuf.ProtoEnum(Name=@"REQUEST_FAILED")]
            REQUEST_FAILED = 0,
            [global::ProtoBuf.ProtoEnum(Name=@"REQUEST_SUCCESS")]
            REQUEST_SUCCESS = 1,
            [global::ProtoBuf.ProtoEnum(Name=@"INVALID_REQUEST")]
            INVALID_REQUEST = 2,
            [global::ProtoBuf.ProtoEnum(Name=@"INVALID_HERO_SN")]
            INVALID_HERO_SN = 3,
            [global::ProtoBuf.ProtoEnum(Name=@"INVALID_FILTERED_HERO_SN")]
            INVALID_FILTERED_HERO_SN = 4,
            [global::ProtoBuf.ProtoEnum(Name=@"INVALID_HERO_MASTER_LEVEL")]
            INVALID_HERO_MASTER_LEVEL = 5,
            [global::ProtoBuf.ProtoEnum(Name=@"INVALID_USER_GOLD")]
            INVALID_USER_GOLD = 6,
            [global::ProtoBuf.ProtoEnum(Name=@"INVALID_CASH_POINT")]
            INVALID_CASH_POINT = 7,
            [global::ProtoBuf.ProtoEnum(Name=@"INVALID_MAX_LEVEL")]
            INVALID_MAX_LEVEL = 8,
            [global::ProtoBuf.ProtoEnum(Name=@"FAILED_HERO_LEVEL_UP")]
            FAILED_HERO_LEVEL_UP = 9
        }

        /// <summary>
        /// Holds the level-up status.
        /// </summary>
        private ResHeroLevelUp.ResultCode _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(ResHeroLevelUp.ResultCode.REQUEST_FAILED)]
        public ResHeroLevelUp.ResultCode result
        {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// hero_sn at tag 2 is the target hero, dropped when it is 0.
        /// </summary>
        private long _hero_sn;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"hero_sn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long hero_sn
        {
            get { return _hero_sn; }
            set { _hero_sn = value; }
        }

        /// <summary>
        /// Serials of the heroes fed into the level-up, created empty.
        /// </summary>
        private readonly List<long> _resource_hero_sn = new List<long>();
        /// <summary>
        /// Unpacked longs at tag 3, each under key 0x18. Two serials below 128 cost four bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name=@"resource_hero_sn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<long> resource_hero_sn
        {
            get { return _resource_hero_sn; }
        }

        /// <summary>
        /// up_stat and current_stat are Stat sub-messages at tags 4 and 5. Either may be null after
        /// reading, independently of the other.
        /// </summary>
        private Stat _up_stat;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"up_stat", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public Stat up_stat
        {
            get { return _up_stat; }
            set { _up_stat = value; }
        }

        private Stat _current_stat;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"current_stat", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public Stat current_stat
        {
            get { return _current_stat; }
            set { _current_stat = value; }
        }

        /// <summary>
        /// level at tag 6 is dropped when it is 0.
        /// </summary>
        private int _level;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }

        /// <summary>
        /// gainExp and currentExp (tags 7 and 8) are independent ints.
        /// </summary>
        private int _gainExp;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"gainExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int gainExp
        {
            get { return _gainExp; }
            set { _gainExp = value; }
        }

        private int _currentExp;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"currentExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int currentExp
        {
            get { return _currentExp; }
            set { _currentExp = value; }
        }

        /// <summary>
        /// spendGold and currentGold (tags 9 and 10) are independent. A spend of 0 is not written.
        /// </summary>
        private int _spendGold;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"spendGold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int spendGold
        {
            get { return _spendGold; }
            set { _spendGold = value; }
        }

        private int _currentGold;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"currentGold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int currentGold
        {
            get { return _currentGold; }
            set { _currentGold = value; }
        }

        /// <summary>
        /// gain_cash and current_cash at tags 11 and 12 use snake_case, while the exp and gold
        /// members above use camelCase. The serialized names follow these member names.
        /// </summary>
        private int _gain_cash;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"gain_cash", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int gain_cash
        {
            get { return _gain_cash; }
            set { _gain_cash = value; }
        }

        private int _current_cash;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"current_cash", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int current_cash
        {
            get { return _current_cash; }
            set { _current_cash = value; }
        }

        /// <summary>
        /// is_max_level at tag 13 is written only when true.
        /// </summary>
        private bool _is_max_level;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"is_max_level", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(false)]
        public bool is_max_level
        {
            get { return _is_max_level; }
            set { _is_max_level = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract()]
    public partial class ResHeroLevelUpGroup : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Group level-up codes 0 to 3, with the same names and numbers as the first four codes of
        /// ResHeroLevelUp but a distinct type.
        /// </summary>
        [global::ProtoBuf.ProtoContract()]
        public enum ResultCode
        {
            [global::ProtoBuf.ProtoEnum(Name=@"REQUEST_FAILED")]
            REQUEST_FAILED = 0,
            [global::ProtoBuf.ProtoEnum(Name=@"REQUEST_SUCCESS")]
            REQUEST_SUCCESS = 1,
            [global::ProtoBuf.ProtoEnum(Name=@"INVALID_REQUEST")]
            INVALID_REQUEST = 2,
            [global::ProtoBuf.ProtoEnum(Name=@"INVALID_HERO_SN")]
            INVALID_HERO_SN = 3
        }

        /// <summary>
        /// Holds the group level-up status.
        /// </summary>
        private ResHeroLevelUpGroup.ResultCode _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(ResHeroLevelUpGroup.ResultCode.REQUEST_FAILED)]
        public ResHeroLevelUpGroup.ResultCode result
        {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// Per-hero results as HeroLevelUpSimple sub-messages at tag 2, kept in wire order.
        /// </summary>
        private readonly List<HeroLevelUpSimple> _hero = new List<HeroLevelUpSimple>();
        [global::ProtoBuf.ProtoMember(2, Name=@"hero", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<HeroLevelUpSimple> hero
        {
            get { return _hero; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract()]
    public partial class ResLoginEventList : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Login event codes 0 to 3. Ok is 0, so an unset result reads as Ok.
        /// </summary>
        [global::ProtoBuf.ProtoContract()]
        public enum ResultCode
        {
            [global::ProtoBuf.ProtoEnum(Name=@"Ok")]
            Ok = 0,
            [global::ProtoBuf.ProtoEnum(Name=@"Error")]
            Error = 1,
            [global::ProtoBuf.ProtoEnum(Name=@"OpenOut")]
            OpenOut = 2,
            [global::ProtoBuf.ProtoEnum(Name=@"NotSession")]
            NotSession = 3
        }

        /// <summary>
        /// Holds the login event status.
        /// </summary>
        private ResLoginEventList.ResultCode _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(ResLoginEventList.ResultCode.Ok)]
        public ResLoginEventList.ResultCode result
        {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// LoginEventInfo entries at tag 2, created empty and filled in place.
        /// </summary>
        private readonly List<LoginEventInfo> _list = new List<LoginEventInfo>();
        [global::ProtoBuf.ProtoMember(2, Name=@"list", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<LoginEventInfo> list
        {
            get { return _list; }
        }

        /// <summary>
        /// title, title_image and backgroud_image (tags 3 to 5) are strings that stay null when
        /// absent.
        /// </summary>
        private string _title;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"title", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string title
        {
            get { return _title; }
            set { _title = value; }
        }

        private string _title_image;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"title_image", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string title_image
        {
            get { return _title_image; }
            set { _title_image = value; }
        }

        /// <summary>
        /// backgroud_image is the member name used on the wire, so renaming the property would
        /// change its contract name.
        /// </summary>
        private string _backgroud_image;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"backgroud_image", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string backgroud_image
        {
            get { return _backgroud_image; }
            set { _backgroud_image = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract()]
    public partial class ResMissionComplete : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Mission completion codes. Ok is 0 and OtherError is 2.
        /// </summary>
        [global::ProtoBuf.ProtoContract()]
        public enum ResultCode
        {
            [global::ProtoBuf.ProtoEnum(Name=@"Ok")]
            Ok = 0,
            [global::ProtoBuf.ProtoEnum(Name=@"NoReceipe")]
            NoReceipe = 1,
            [global::ProtoBuf.ProtoEnum(Name=@"OtherError")]
            OtherError = 2
        }

        /// <summary>
        /// Holds the completion status.
        /// </summary>
        private ResMissionComplete.ResultCode _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(ResMissionComplete.ResultCode.Ok)]
        public ResMissionComplete.ResultCode result
        {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// floor at tag 2 is dropped when it is 0.
        /// </summary>
        private int _floor;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"floor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int floor
        {
            get { return _floor; }
            set { _floor = value; }
        }

        /// <summary>
        /// bit_flag is an int varint at tag 3. A value of 0x40 fits in one byte, while 0x80 needs
        /// two.
        /// </summary>
        private int _bit_flag;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"bit_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int bit_flag
        {
            get { return _bit_flag; }
            set { _bit_flag = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract()]
    public partial class ResMyAge : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Age-check codes 0 to 4. NeedSigUp is 2 and NotSession is 4.
        /// </summary>
        [global::ProtoBuf.ProtoContract()]
        public enum ResultCode
        {
            [global::ProtoBuf.ProtoEnum(Name=@"Ok")]
            Ok = 0,
            [global::ProtoBuf.ProtoEnum(Name=@"Error")]
            Error = 1,
            [global::ProtoBuf.ProtoEnum(Name=@"NeedSigUp")]
            NeedSigUp = 2,
            [global::ProtoBuf.ProtoEnum(Name=@"AgeError")]
            AgeError = 3,
            [global::ProtoBuf.ProtoEnum(Name=@"NotSession")]
            NotSession = 4
        }

        /// <summary>
        /// Holds the age-check status, the only member this reply shows.
        /// </summary>
        private ResMyAge.ResultCode _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(ResMyAge.ResultCode.Ok)]
        public ResMyAge.ResultCode result
        {
            get { return _result; }
            set { _result = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract()]
    public partial class ResNewEventCount : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Event-count codes 0 to 2. NotSessionCode is 2.
        /// </summary>
        [global::ProtoBuf.ProtoContract()]
        public enum ResultCode
        {
            [global::ProtoBuf.ProtoEnum(Name=@"Ok")]
            Ok = 0,
            [global::ProtoBuf.ProtoEnum(Name=@"Error")]
            Error = 1,
            [global::ProtoBuf.ProtoEnum(Name=@"NotSessionCode")]
            NotSessionCode = 2
        }

        /// <summary>
        /// Holds the event-count status.
        /// </summary>
        private ResNewEventCount.ResultCode _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(ResNewEventCount.ResultCode.Ok)]
        public ResNewEventCount.ResultCode result
        {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// post_count (tag 2) and add_friend_count (tag 3) are counters, each dropped when it is 0.
        /// </summary>
        private int _post_count;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"post_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int post_count
        {
            get { return _post_count; }
            set { _post_count = value; }
        }

        private int _add_friend_count;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"add_friend_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int add_friend_count
        {
            get { return _add_friend_count; }
            set { _add_friend_count = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract()]
    public partial class ResNotice : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Notice codes reuse the names and numbers of the event-count reply in a separate type.
        /// </summary>
        [global::ProtoBuf.ProtoContract()]
        public enum ResultCode
        {
            [global::ProtoBuf.ProtoEnum(Name=@"Ok")]
            Ok = 0,
            [global::ProtoBuf.ProtoEnum(Name=@"Error")]
            Error = 1,
            [global::ProtoBuf.ProtoEnum(Name=@"NotSessionCode")]
            NotSessionCode = 2
        }

        /// <summary>
        /// Holds the notice status.
        /// </summary>
        private ResNotice.ResultCode _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(ResNotice.ResultCode.Ok)]
        public ResNotice.ResultCode result
        {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// Notice strings at tag 2, one length-prefixed UTF-8 entry each. An empty list sends
        /// nothing after the result.
        /// </summary>
        private readonly List<string> _notice = new List<string>();
        [global::ProtoBuf.ProtoMember(2, Name=@"notice", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<string> notice
        {
            get { return _notice; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract()]
    public partial class ResRevival : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Revival codes. Success is 0 and Locked is 2.
        /// </summary>
        [global::ProtoBuf.ProtoContract()]
        public enum ResultCode
        {
            [global::ProtoBuf.ProtoEnum(Name=@"Success")]
            Success = 0,
            [global::ProtoBuf.ProtoEnum(Name=@"Error")]
            Error = 1,
            [global::ProtoBuf.ProtoEnum(Name=@"Locked")]
            Locked = 2
        }

        /// <summary>
        /// Holds the revival status.
        /// </summary>
        private ResRevival.ResultCode _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(ResRevival.ResultCode.Success)]
        public ResRevival.ResultCode result
        {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// spend_cash and current_cash (tags 2 and 3) are independent ints, each dropped when it is
        /// 0.
        /// </summary>
        private int _spend_cash;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"spend_cash", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int spend_cash
        {
            get { return _spend_cash; }
            set { _spend_cash = value; }
        }

        private int _current_cash;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"current_cash", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int current_cash
        {
            get { return _current_cash; }
            set { _current_cash = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract()]
    public partial class ResSelectParty : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Party-selection codes. NotEnough is 1 and Error is 2.
        /// </summary>
        [global::ProtoBuf.ProtoContract()]
        public enum ResultCode
        {
            [global::ProtoBuf.ProtoEnum(Name=@"Success")]
            Success = 0,
            [global::ProtoBuf.ProtoEnum(Name=@"NotEnough")]
            NotEnough = 1,
            [global::ProtoBuf.ProtoEnum(Name=@"Error")]
            Error = 2
        }

        /// <summary>
        /// Holds the selection status.
        /// </summary>
        private ResSelectParty.ResultCode _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(ResSelectParty.ResultCode.Success)]
        public ResSelectParty.ResultCode result
        {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// party_no at tag 2 is dropped when it is 0.
        /// </summary>
        private int _party_no;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"party_no", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int party_no
        {
            get { return _party_no; }
            set { _party_no = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract()]
    public partial class ResSetParty : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Party-setting codes 0 to 5. DuplicateUid is 4 and NotProperJob is 5.
        /// </summary>
        [global::ProtoBuf.ProtoContract()]
        public enum ResultCode
        {
            [global::ProtoBuf.ProtoEnum(Name=@"Success")]
            Success = 0,
            [global::ProtoBuf.ProtoEnum(Name=@"NotEnoughParty")]
            NotEnoughParty = 1,
            [global::ProtoBuf.ProtoEnum(Name=@"NotSurvive")]
            NotSurvive = 2,
            [global::ProtoBuf.ProtoEnum(Name=@"NotOwned")]
            NotOwned = 3,
            [global::ProtoBuf.ProtoEnum(Name=@"DuplicateUid")]
            DuplicateUid = 4,
            [global::ProtoBuf.ProtoEnum(Name=@"NotProperJob")]
            NotProperJob = 5
        }

        /// <summary>
        /// Holds the party-setting status.
        /// </summary>
        private ResSetParty.ResultCode _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(ResSetParty.ResultCode.Success)]
        public ResSetParty.ResultCode result
        {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// party_no at tag 2 is dropped when it is 0, as in the selection reply.
        /// </summary>
        private int _party_no;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"party_no", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int party_no
        {
            get { return _party_no; }
            set { _party_no = value; }
        }

        /// <summary>
        /// HeroSimpleParty entries at tag 3 under key 0x1A, kept in wire order.
        /// </summary>
        private readonly List<HeroSimpleParty> _info = new List<HeroSimpleParty>();
        [global::ProtoBuf.ProtoMember(3, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<HeroSimpleParty> info
        {
            get { return _info; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract()]
    public partial class ResShopBuy : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Shop purchase codes in which each number 0 to 7 carries two names, such as OK and
        /// Success at 0 or BUY_HERO_AREADY_HAVE and BossKeyChargeMax at 7. Comparing against either
        /// name of a pair is the same test.
        /// </summary>
        [global::ProtoBuf.ProtoContract()]
        public enum ResultCode
        {
            // Each of these numbers goes by two names
            [global::ProtoBuf.ProtoEnum(Name=@"OK")]
            OK = 0,
            [global::ProtoBuf.ProtoEnum(Name=@"Success")]
            Success = 0,
            /// <summary>
            /// BUY_ENOUGH_CASH and Error are both 1.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"BUY_ENOUGH_CASH")]
            BUY_ENOUGH_CASH = 1,
            [global::ProtoBuf.ProtoEnum(Name=@"Error")]
            Error = 1,
            /// <summary>
            /// BUY_EXCEED_LIMIT and LackOfGold are both 2.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"BUY_EXCEED_LIMIT")]
            BUY_EXCEED_LIMIT = 2,
            [global::ProtoBuf.ProtoEnum(Name=@"LackOfGold")]
            LackOfGold = 2,
            /// <summary>
            /// FAIL_NOT_ENOUGH_REMAIN_PRODUCT_COUNT and LackOfCash are both 3.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"FAIL_NOT_ENOUGH_REMAIN_PRODUCT_COUNT")]
            FAIL_NOT_ENOUGH_REMAIN_PRODUCT_COUNT = 3,
            [global::ProtoBuf.ProtoEnum(Name=@"LackOfCash")]
            LackOfCash = 3,
            /// <summary>
            /// FAIL_UNKNOWN and InvenFull are both 4.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"FAIL_UNKNOWN")]
            FAIL_UNKNOWN = 4,
            [global::ProtoBuf.ProtoEnum(Name=@"InvenFull")]
            InvenFull = 4,
            /// <summary>
            /// FAIL_DB_ERROR and LackOfSp are both 5.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"FAIL_DB_ERROR")]
            FAIL_DB_ERROR = 5,
            [global::ProtoBuf.ProtoEnum(Name=@"LackOfSp")]
            LackOfSp = 5,
            /// <summary>
            /// DISTRIBUTE_FAIL_INVENTORY_FULL and FixedCharge are both 6.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"DISTRIBUTE_FAIL_INVENTORY_FULL")]
            DISTRIBUTE_FAIL_INVENTORY_FULL = 6,
            [global::ProtoBuf.ProtoEnum(Name=@"FixedCharge")]
            FixedCharge = 6,
            [global::ProtoBuf.ProtoEnum(Name=@"BUY_HERO_AREADY_HAVE")]
            BUY_HERO_AREADY_HAVE = 7,
            [global::ProtoBuf.ProtoEnum(Name=@"BossKeyChargeMax")]
            BossKeyChargeMax = 7
        }

        /// <summary>
        /// Holds the purchase status, which starts at 0, named both OK and Success.
        /// </summary>
        private ResShopBuy.ResultCode _result;
        /// <summary>
        /// Required at tag 1, so the status is present even when it is 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(ResShopBuy.ResultCode.OK)]
        public ResShopBuy.ResultCode result
        {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// The class carries many gain/current pairs, for gold, cash, dp, bp, tickets, boss keys,
        /// pvp points, sp, pp, save_dp and cp. Each member is independent and dropped when it is 0.
        /// </summary>
        private int _gain_gold;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"gain_gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int gain_gold
        {
            get { return _gain_gold; }
            set { _gain_gold = value; }
        }

        private int _current_gold;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"current_gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int current_gold
        {
            get { return _current_gold; }
            set { _current_gold = value; }
        }

        private int _spend_cash;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"spend_cash", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int spend_cash
        {
            get { return _spend_cash; }
            set { _spend_cash = value; }
        }

        private int _current_cash;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"current_cash", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int current_cash
        {
            get { return _current_cash; }
            set { _current_cash = value; }
        }

        private int _gain_dp;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"gain_dp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int gain_dp
        {
            get { return _gain_dp; }
            set { _gain_dp = value; }
        }

        private int _current_dp;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"current_dp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int current_dp
        {
            get { return _current_dp; }
            set { _current_dp = value; }
        }

        /// <summary>
        /// shop_index at tag 8 is dropped when it is 0.
        /// </summary>
        private int _shop_index;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"shop_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int shop_index
        {
            get { return _shop_index; }
            set { _shop_index = value; }
        }

        /// <summary>
        /// expire_date is a long varint at tag 9. is_expire_item at tag 10 is a separate bool, and
        /// the class does not tie the two together.
        /// </summary>
        private long _expire_date;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"expire_date", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long expire_date
        {
            get { return _expire_date; }
            set { _expire_date = value; }
        }

        private bool _is_expire_item;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"is_expire_item", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(false)]
        public bool is_expire_item
        {
            get { return _is_expire_item; }
            set { _is_expire_item = value; }
        }

        private int _gain_bp;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"gain_bp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int gain_bp
        {
            get { return _gain_bp; }
            set { _gain_bp = value; }
        }

        private int _current_bp;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"current_bp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int current_bp
        {
            get { return _current_bp; }
            set { _current_bp = value; }
        }

        /// <summary>
        /// gain_simulation_ticket and current_simulation_ticket use tags 13 and 14.
        /// </summary>
        private int _gain_simulation_ticket;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"gain_simulation_ticket", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int gain_simulation_ticket
        {
            get { return _gain_simulation_ticket; }
            set { _gain_simulation_ticket = value; }
        }

        private int _current_simulation_ticket;
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"current_simulation_ticket", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int current_simulation_ticket
        {
            get { return _current_simulation_ticket; }
            set { _current_simulation_ticket = value; }
        }

        /// <summary>
        /// current_hero_slot at tag 16 has the two-byte key 0x80 0x01.
        /// </summary>
        private int _current_hero_slot;
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"current_hero_slot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int current_hero_slot
        {
            get { return _current_hero_slot; }
            set { _current_hero_slot = value; }
        }

        /// <summary>
        /// current_inven_count at tag 18 is dropped when it is 0.
        /// </summary>
        private int _current_inven_count;
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"current_inven_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int current_inven_count
        {
            get { return _current_inven_count; }
            set { _current_inven_count = value; }
        }

        private int _gain_boss_key;
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"gain_boss_key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int gain_boss_key
        {
            get { return _gain_boss_key; }
            set { _gain_boss_key = value; }
        }

        private int _current_boss_key;
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"current_boss_key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int current_boss_key
        {
            get { return _current_boss_key; }
            set { _current_boss_key = value; }
        }

        /// <summary>
        /// newHero at tag 21 is a Hero sub-message. It is null when absent, so check it before use.
        /// </summary>
        private Hero _newHero;
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"newHero", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public Hero newHero
        {
            get { return _newHero; }
            set { _newHero = value; }
        }

        /// <summary>
        /// spend_pvp_point (tag 22) and current_pvp_point (tag 23) are independent ints.
        /// </summary>
        private int _spend_pvp_point;
        [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"spend_pvp_point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int spend_pvp_point
        {
            get { return _spend_pvp_point; }
            set { _spend_pvp_point = value; }
        }

        private int _current_pvp_point;
        [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"current_pvp_point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int current_pvp_point
        {
            get { return _current_pvp_point; }
            set { _current_pvp_point = value; }
        }

        private int _gain_sp;
        [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"gain_sp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int gain_sp
        {
            get { return _gain_sp; }
            set { _gain_sp = value; }
        }

        private int _current_sp;
        [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"current_sp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int current_sp
        {
            get { return _current_sp; }
            set { _current_sp = value; }
        }

        /// <summary>
        /// gold_boost (tag 26) pairs by name with gold_boost_expire_time (tag 27), a long. Each is
        /// written only when non-zero.
        /// </summary>
        private int _gold_boost;
        [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"gold_boost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int gold_boost
        {
            get { return _gold_boost; }
            set { _gold_boost = value; }
        }

        private long _gold_boost_expire_time;
        [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"gold_boost_expire_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long gold_boost_expire_time
        {
            get { return _gold_boost_expire_time; }
            set { _gold_boost_expire_time = value; }
        }

        /// <summary>
        /// exp_boost and exp_boost_expire_time at tags 28 and 29 follow the gold boost layout.
        /// </summary>
        private int _exp_boost;
        [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"exp_boost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int exp_boost
        {
            get { return _exp_boost; }
            set { _exp_boost = value; }
        }

        private long _exp_boost_expire_time;
        [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"exp_boost_expire_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long exp_boost_expire_time
        {
            get { return _exp_boost_expire_time; }
            set { _exp_boost_expire_time = value; }
        }

        /// <summary>
        /// fixed_charge_expire_time (tag 30, long) and fixed_charge_count (tag 31, int) are
        /// separate fields.
        /// </summary>
        private long _fixed_charge_expire_time;
        [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"fixed_charge_expire_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long fixed_charge_expire_time
        {
            get { return _fixed_charge_expire_time; }
            set { _fixed_charge_expire_time = value; }
        }

        private int _fixed_charge_count;
        [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name=@"fixed_charge_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int fixed_charge_count
        {
            get { return _fixed_charge_count; }
            set { _fixed_charge_count = value; }
        }

        /// <summary>
        /// starter_package_flag sits at tag 32 here and at tag 9 in ResShopInappBuy.
        /// </summary>
        private long _starter_package_flag;
        [global::ProtoBuf.ProtoMember(32, IsRequired = false, Name=@"starter_package_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long starter_package_flag
        {
            get { return _starter_package_flag; }
            set { _starter_package_flag = value; }
        }

        /// <summary>
        /// is_post_send_change_nick is tag 33 here and tag 10 in ResShopInappBuy. It is written
        /// only when true.
        /// </summary>
        private bool _is_post_send_change_nick;
        [global::ProtoBuf.ProtoMember(33, IsRequired = false, Name=@"is_post_send_change_nick", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(false)]
        public bool is_post_send_change_nick
        {
            get { return _is_post_send_change_nick; }
            set { _is_post_send_change_nick = value; }
        }

        /// <summary>
        /// The premium ticket pair (tags 34 and 35) and the pp pair (tags 36 and 37) are
        /// independent ints.
        /// </summary>
        private int _gain_premium_simulation_ticket;
        [global::ProtoBuf.ProtoMember(34, IsRequired = false, Name=@"gain_premium_simulation_ticket", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int gain_premium_simulation_ticket
        {
            get { return _gain_premium_simulation_ticket; }
            set { _gain_premium_simulation_ticket = value; }
        }

        private int _current_premium_simulation_ticket;
        [global::ProtoBuf.ProtoMember(35, IsRequired = false, Name=@"current_premium_simulation_ticket", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int current_premium_simulation_ticket
        {
            get { return _current_premium_simulation_ticket; }
            set { _current_premium_simulation_ticket = value; }
        }

        private int _gain_pp;
        [global::ProtoBuf.ProtoMember(36, IsRequired = false, Name=@"gain_pp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int gain_pp
        {
            get { return _gain_pp; }
            set { _gain_pp = value; }
        }

        private int _current_pp;
        [global::ProtoBuf.ProtoMember(37, IsRequired = false, Name=@"current_pp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int current_pp
        {
            get { return _current_pp; }
            set { _current_pp = value; }
        }

        /// <summary>
        /// gain_save_dp and current_save_dp at tags 38 and 39 are dropped when they are 0.
        /// </summary>
        private int _gain_save_dp;
        [global::ProtoBuf.ProtoMember(38, IsRequired = false, Name=@"gain_save_dp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int gain_save_dp
        {
            get { return _gain_save_dp; }
            set { _gain_save_dp = value; }
        }

        private int _current_save_dp;
        [global::ProtoBuf.ProtoMember(39, IsRequired = false, Name=@"current_save_dp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int current_save_dp
        {
            get { return _current_save_dp; }
            set { _current_save_dp = value; }
        }

        /// <summary>
        /// gain_cp at tag 40 takes the key 0xC0 0x02, and current_cp at tag 41 takes 0xC8 0x02.
        /// </summary>
        private int _gain_cp;
        [global::ProtoBuf.ProtoMember(40, IsRequired = false, Name=@"gain_cp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int gain_cp
        {
            get { return _gain_cp; }
            set { _gain_cp = value; }
        }

        private int _current_cp;
        [global::ProtoBuf.ProtoMember(41, IsRequired = false, Name=@"current_cp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int current_cp
        {
            get { return _current_cp; }
            set { _current_cp = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Unknown-field hook for the purchase reply.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract()]
    public partial class ResShopInappBuy : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Some numbers carry two names: 2 is BUY_EXCEED_LIMIT and RECEIPT_INVALIDATE, 3 is
        /// FAIL_NOT_ENOUGH_REMAIN_PRODUCT_COUNT and TABLEDATA_ERROR, 4 is FAIL_UNKNOWN and
        /// UNKNOWN_ERROR, and 5 is FAIL_DB_ERROR and RECEIPT_DATA_NOT_FOUND. Numbers 0, 1 and 6
        /// have one name each.
        /// </summary>
        [global::ProtoBuf.ProtoContract()]
        public enum ResultCode
        {
            [global::ProtoBuf.ProtoEnum(Name=@"OK")]
            OK = 0,
            [global::ProtoBuf.ProtoEnum(Name=@"BUY_ENOUGH_CASH")]
            BUY_ENOUGH_CASH = 1,
            [global::ProtoBuf.ProtoEnum(Name=@"BUY_EXCEED_LIMIT")]
            BUY_EXCEED_LIMIT = 2,
            [global::ProtoBuf.ProtoEnum(Name=@"FAIL_NOT_ENOUGH_REMAIN_PRODUCT_COUNT")]
            FAIL_NOT_ENOUGH_REMAIN_PRODUCT_COUNT = 3,
            [global::ProtoBuf.ProtoEnum(Name=@"FAIL_UNKNOWN")]
            FAIL_UNKNOWN = 4,
            [global::ProtoBuf.ProtoEnum(Name=@"FAIL_DB_ERROR")]
            FAIL_DB_ERROR = 5,
            [global::ProtoBuf.ProtoEnum(Name=@"DISTRIBUTE_FAIL_INVENTORY_FULL")]
            DISTRIBUTE_FAIL_INVENTORY_FULL = 6,
            /// <summary>
            /// RECEIPT_INVALIDATE equals BUY_EXCEED_LIMIT, so a switch handles the value 2 under
            /// only one of these labels.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"RECEIPT_INVALIDATE")]
            RECEIPT_INVALIDATE = 2,
            /// <summary>
            /// TABLEDATA_ERROR is 3 here but 1 in ResShopInappBuyConsume and 2 in
            /// ResShopInappBuyKey. A cast between these enums keeps the number, not the name.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"TABLEDATA_ERROR")]
            TABLEDATA_ERROR = 3,
            [global::ProtoBuf.ProtoEnum(Name=@"UNKNOWN_ERROR")]
            UNKNOWN_ERROR = 4,
            [global::ProtoBuf.ProtoEnum(Name=@"RECEIPT_DATA_NOT_FOUND")]
            RECEIPT_DATA_NOT_FOUND = 5
        }

        /// <summary>
        /// Holds the in-app purchase status, which starts at OK.
        /// </summary>
        private ResShopInappBuy.ResultCode _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(ResShopInappBuy.ResultCode.OK)]
        public ResShopInappBuy.ResultCode result
        {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// current_cash at tag 2 is dropped when it is 0.
        /// </summary>
        private int _current_cash;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"current_cash", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int current_cash
        {
            get { return _current_cash; }
            set { _current_cash = value; }
        }

        /// <summary>
        /// The gold and exp boosts with their expire times use tags 3 to 6 here, not the 26 to 29
        /// used in ResShopBuy.
        /// </summary>
        private int _gold_boost;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"gold_boost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int gold_boost
        {
            get { return _gold_boost; }
            set { _gold_boost = value; }
        }

        private long _gold_boost_expire_time;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"gold_boost_expire_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long gold_boost_expire_time
        {
            get { return _gold_boost_expire_time; }
            set { _gold_boost_expire_time = value; }
        }

        private int _exp_boost;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"exp_boost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int exp_boost
        {
            get { return _exp_boost; }
            set { _exp_boost = value; }
        }

        private long _exp_boost_expire_time;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"exp_boost_expire_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long exp_boost_expire_time
        {
            get { return _exp_boost_expire_time; }
            set { _exp_boost_expire_time = value; }
        }

        /// <summary>
        /// fixed_charge_expire_time and fixed_charge_count use tags 7 and 8.
        /// </summary>
        private long _fixed_charge_expire_time;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"fixed_charge_expire_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long fixed_charge_expire_time
        {
            get { return _fixed_charge_expire_time; }
            set { _fixed_charge_expire_time = value; }
        }

        private int _fixed_charge_count;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"fixed_charge_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int fixed_charge_count
        {
            get { return _fixed_charge_count; }
            set { _fixed_charge_count = value; }
        }

        private long _starter_package_flag;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"starter_package_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long starter_package_flag
        {
            get { return _starter_package_flag; }
            set { _starter_package_flag = value; }
        }

        private bool _is_post_send_change_nick;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"is_post_send_change_nick", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(false)]
        public bool is_post_send_change_nick
        {
            get { return _is_post_send_change_nick; }
            set { _is_post_send_change_nick = value; }
        }

        /// <summary>
        /// first_purchase_flag is a long varint at tag 11. The class defines no bit layout for it.
        /// </summary>
        private long _first_purchase_flag;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"first_purchase_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long first_purchase_flag
        {
            get { return _first_purchase_flag; }
            set { _first_purchase_flag = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract()]
    public partial class ResShopInappBuyConsume : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Ten names over the numbers 0 to 4, two names each: RET_SUCCESS/OK,
        /// RET_FAIL_NOT_OWNED_ITEM/TABLEDATA_ERROR, RET_FAIL_NOT_VERIFIED/RECEIPT_INVALIDATE,
        /// RET_FAIL_NOT_CONSUMED/ALREADY_CONSUMED and RET_FAIL/UNKNOWN_ERROR.
        /// </summary>
        [global::ProtoBuf.ProtoContract()]
        public enum ResultCode
        {
            [global::ProtoBuf.ProtoEnum(Name=@"RET_SUCCESS")]
            RET_SUCCESS = 0,
            [global::ProtoBuf.ProtoEnum(Name=@"RET_FAIL_NOT_OWNED_ITEM")]
            RET_FAIL_NOT_OWNED_ITEM = 1,
            [global::ProtoBuf.ProtoEnum(Name=@"RET_FAIL_NOT_VERIFIED")]
            RET_FAIL_NOT_VERIFIED = 2,
            [global::ProtoBuf.ProtoEnum(Name=@"RET_FAIL_NOT_CONSUMED")]
            RET_FAIL_NOT_CONSUMED = 3,
            [global::ProtoBuf.ProtoEnum(Name=@"RET_FAIL")]
            RET_FAIL = 4,
            /// <summary>
            /// OK equals RET_SUCCESS. ToString on 0 may return either name.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"OK")]
            OK = 0,
            [global::ProtoBuf.ProtoEnum(Name=@"TABLEDATA_ERROR")]
            TABLEDATA_ERROR = 1,
            [global::ProtoBuf.ProtoEnum(Name=@"RECEIPT_INVALIDATE")]
            RECEIPT_INVALIDATE = 2,
            [global::ProtoBuf.ProtoEnum(Name=@"ALREADY_CONSUMED")]
            ALREADY_CONSUMED = 3,
            [global::ProtoBuf.ProtoEnum(Name=@"UNKNOWN_ERROR")]
            UNKNOWN_ERROR = 4
        }

        /// <summary>
        /// Holds the consume status, the only member this reply shows.
        /// </summary>
        private ResShopInappBuyConsume.ResultCode _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(ResShopInappBuyConsume.ResultCode.RET_SUCCESS)]
        public ResShopInappBuyConsume.ResultCode result
        {
            get { return _result; }
            set { _result = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract()]
    public partial class ResShopInappBuyKey : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Eight names over the numbers 0 to 4. 0 is RET_SUCCESS and OK, 2 is
        /// RET_FAIL_NOT_EXIST_PRODUCT and TABLEDATA_ERROR, and 4 is RET_FAIL and UNKNOWN_ERROR,
        /// while 1 and 3 have one name each.
        /// </summary>
        [global::ProtoBuf.ProtoContract()]
        public enum ResultCode
        {
            [global::ProtoBuf.ProtoEnum(Name=@"RET_SUCCESS")]
            RET_SUCCESS = 0,
            [global::ProtoBuf.ProtoEnum(Name=@"RET_FAIL_EXIST_KEY")]
            RET_FAIL_EXIST_KEY = 1,
            [global::ProtoBuf.ProtoEnum(Name=@"RET_FAIL_NOT_EXIST_PRODUCT")]
            RET_FAIL_NOT_EXIST_PRODUCT = 2,
            [global::ProtoBuf.ProtoEnum(Name=@"RET_FAIL_NOT_ENOUGH_MONEY")]
            RET_FAIL_NOT_ENOUGH_MONEY = 3,
            [global::ProtoBuf.ProtoEnum(Name=@"RET_FAIL")]
            RET_FAIL = 4,
            [global::ProtoBuf.ProtoEnum(Name=@"OK")]
            OK = 0,
            [global::ProtoBuf.ProtoEnum(Name=@"TABLEDATA_ERROR")]
            TABLEDATA_ERROR = 2,
            [global::ProtoBuf.ProtoEnum(Name=@"UNKNOWN_ERROR")]
            UNKNOWN_ERROR = 4
        }

        /// <summary>
        /// Holds the key-request status.
        /// </summary>
        private ResShopInappBuyKey.ResultCode _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(ResShopInappBuyKey.ResultCode.RET_SUCCESS)]
        public ResShopInappBuyKey.ResultCode result
        {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// provider_type carries eProviderType at tag 2 and, unlike most enum members here, has no
        /// DefaultValue attribute.
        /// </summary>
        private eProviderType _provider_type;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"provider_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public eProviderType provider_type
        {
            get { return _provider_type; }
            set { _provider_type = value; }
        }

        /// <summary>
        /// product_id (tag 3) and key (tag 4) are strings that stay null when absent. Check them
        /// before use.
        /// </summary>
        private string _product_id;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"product_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string product_id
        {
            get { return _product_id; }
            set { _product_id = value; }
        }

        private string _key;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"key", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string key
        {
            get { return _key; }
            set { _key = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract()]
    public partial class ResShopList : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Shop list codes. RET_FAIL_NO_ITEM is 1 and RET_FAIL is 2.
        /// </summary>
        [global::ProtoBuf.ProtoContract()]
        public enum ResultCode
        {
            [global::ProtoBuf.ProtoEnum(Name=@"RET_SUCCESS")]
            RET_SUCCESS = 0,
            [global::ProtoBuf.ProtoEnum(Name=@"RET_FAIL_NO_ITEM")]
            RET_FAIL_NO_ITEM = 1,
            [global::ProtoBuf.ProtoEnum(Name=@"RET_FAIL")]
            RET_FAIL = 2
        }

        /// <summary>
        /// Holds the list status.
        /// </summary>
        private ResShopList.ResultCode _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(ResShopList.ResultCode.RET_SUCCESS)]
        public ResShopList.ResultCode result
        {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// Item codes as unpacked ints at tag 2, kept in wire order. The list is empty when none
        /// arrive.
        /// </summary>
        private readonly List<int> _item_code = new List<int>();
        [global::ProtoBuf.ProtoMember(2, Name=@"item_code", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> item_code
        {
            get { return _item_code; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract()]
    public partial class ResShopSell : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Sell codes 0 to 5. RET_FAIL is 5.
        /// </summary>
        [global::ProtoBuf.ProtoContract()]
        public enum ResultCode
        {
            [global::ProtoBuf.ProtoEnum(Name=@"RET_SUCCESS")]
            RET_SUCCESS = 0,
            [global::ProtoBuf.ProtoEnum(Name=@"RET_FAIL_NOT_EXIST_ITEM")]
            RET_FAIL_NOT_EXIST_ITEM = 1,
            [global::ProtoBuf.ProtoEnum(Name=@"RET_FAIL_NOT_EXIST_USERGOLD")]
            RET_FAIL_NOT_EXIST_USERGOLD = 2,
            [global::ProtoBuf.ProtoEnum(Name=@"RET_FAIL_NOT_EXIST_USERDATA")]
            RET_FAIL_NOT_EXIST_USERDATA = 3,
            [global::ProtoBuf.ProtoEnum(Name=@"RET_FAIL_NOT_ENOUGH_ITEM")]
            RET_FAIL_NOT_ENOUGH_ITEM = 4,
            [global::ProtoBuf.ProtoEnum(Name=@"RET_FAIL")]
            RET_FAIL = 5
        }

        /// <summary>
        /// Holds the sell status.
        /// </summary>
        private ResShopSell.ResultCode _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(ResShopSell.ResultCode.RET_SUCCESS)]
        public ResShopSell.ResultCode result
        {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// gain_gold (tag 2) and current_gold (tag 3) are independent ints.
        /// </summary>
        private int _gain_gold;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"gain_gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int gain_gold
        {
            get { return _gain_gold; }
            set { _gain_gold = value; }
        }

        private int _current_gold;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"current_gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int current_gold
        {
            get { return _current_gold; }
            set { _current_gold = value; }
        }

        /// <summary>
        /// Item entries at tag 4 as sub-messages under key 0x22.
        /// </summary>
        private readonly List<Item> _item = new List<Item>();
        [global::ProtoBuf.ProtoMember(4, Name=@"item", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<Item> item
        {
            get { return _item; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract()]
    public partial class ResSimulation : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// SUCC at 0 is also the value of an unset result. The ticket codes 7 and 8 are the highest
        /// named values.
        /// </summary>
        [global::ProtoBuf.ProtoContract()]
        public enum ResultCode
        {
            // Wire values 0-9; the names are the game code's (PanelTower2Mgr), 9 has none
            [global::ProtoBuf.ProtoEnum(Name=@"SUCC")]
            SUCC = 0,
            [global::ProtoBuf.ProtoEnum(Name=@"UNKNOWN_PROBLEM")]
            UNKNOWN_PROBLEM = 1,
            [global::ProtoBuf.ProtoEnum(Name=@"INVALID_TABLE")]
            INVALID_TABLE = 2,
            [global::ProtoBuf.ProtoEnum(Name=@"LACK_OF_DP")]
            LACK_OF_DP = 3,
            [global::ProtoBuf.ProtoEnum(Name=@"NOT_COMPLETED_BOSS_MONSTER")]
            NOT_COMPLETED_BOSS_MONSTER = 4,
            [global::ProtoBuf.ProtoEnum(Name=@"NOT_COMPLETED_MISSION")]
            NOT_COMPLETED_MISSION = 5,
            [global::ProtoBuf.ProtoEnum(Name=@"NON_CLEARED_FLOOR")]
            NON_CLEARED_FLOOR = 6,
            [global::ProtoBuf.ProtoEnum(Name=@"INSUFFICIENT_SKIP_TICKET")]
            INSUFFICIENT_SKIP_TICKET = 7,
            [global::ProtoBuf.ProtoEnum(Name=@"INSUFFICIENT_GRADE_SKIP_TICKET")]
            INSUFFICIENT_GRADE_SKIP_TICKET = 8
        }

        /// <summary>
        /// Holds the simulation status.
        /// </summary>
        private ResSimulation.ResultCode _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(ResSimulation.ResultCode.SUCC)]
        public ResSimulation.ResultCode result
        {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// type carries eTowerType at tag 2 with no DefaultValue attribute.
        /// </summary>
        private eTowerType _type;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public eTowerType type
        {
            get { return _type; }
            set { _type = value; }
        }

        /// <summary>
        /// floor at tag 3 is dropped when it is 0.
        /// </summary>
        private int _floor;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"floor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int floor
        {
            get { return _floor; }
            set { _floor = value; }
        }

        /// <summary>
        /// is_succ at tag 4 is a bool separate from result, and nothing in the class keeps the two
        /// consistent.
        /// </summary>
        private bool _is_succ;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"is_succ", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(false)]
        public bool is_succ
        {
            get { return _is_succ; }
            set { _is_succ = value; }
        }

        /// <summary>
        /// gainGold is tag 5 here but tag 2 in ResDungeonFloorResult. The numbers line up again
        /// from reward_hero at 16 through bit_mission at 22, except that hero_exp uses a different
        /// element type. reward_item sits at 23 here against 24 there.
        /// </summary>
        private int _gainGold;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"gainGold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int gainGold
        {
            get { return _gainGold; }
            set { _gainGold = value; }
        }

        private int _gainCash;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"gainCash", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int gainCash
        {
            get { return _gainCash; }
            set { _gainCash = value; }
        }

        /// <summary>
        /// TreasureBoxReward entries at tag 7 under key 0x3A.
        /// </summary>
        private readonly List<TreasureBoxReward> _treasureBoxReward = new List<TreasureBoxReward>();
        [global::ProtoBuf.ProtoMember(7, Name=@"treasureBoxReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<TreasureBoxReward> treasureBoxReward
        {
            get { return _treasureBoxReward; }
        }

        private int _gainUserExp;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"gainUserExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int gainUserExp
        {
            get { return _gainUserExp; }
            set { _gainUserExp = value; }
        }

        /// <summary>
        /// The currentGold, currentCash and currentUserExp totals use tags 9 to 11.
        /// </summary>
        private int _currentGold;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"currentGold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int currentGold
        {
            get { return _currentGold; }
            set { _currentGold = value; }
        }

        private int _currentCash;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"currentCash", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int currentCash
        {
            get { return _currentCash; }
            set { _currentCash = value; }
        }

        private int _currentUserExp;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"currentUserExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int currentUserExp
        {
            get { return _currentUserExp; }
            set { _currentUserExp = value; }
        }

        private int _gain_boss_key;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"gain_boss_key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int gain_boss_key
        {
            get { return _gain_boss_key; }
            set { _gain_boss_key = value; }
        }

        private int _current_boss_key;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"current_boss_key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int current_boss_key
        {
            get { return _current_boss_key; }
            set { _current_boss_key = value; }
        }

        /// <summary>
        /// currentElement at tag 14 is an unpacked int list with key 0x70 before each element.
        /// </summary>
        private readonly List<int> _currentElement = new List<int>();
        [global::ProtoBuf.ProtoMember(14, Name=@"currentElement", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> currentElement
        {
            get { return _currentElement; }
        }

        private int _super_boss_index;
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"super_boss_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int super_boss_index
        {
            get { return _super_boss_index; }
            set { _super_boss_index = value; }
        }

        /// <summary>
        /// Reward heroes at tag 16, each with the two-byte key 0x82 0x01.
        /// </summary>
        private readonly List<Hero> _reward_hero = new List<Hero>();
        [global::ProtoBuf.ProtoMember(16, Name=@"reward_hero", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<Hero> reward_hero
        {
            get { return _reward_hero; }
        }

        private int _post_hero_count;
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"post_hero_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int post_hero_count
        {
            get { return _post_hero_count; }
            set { _post_hero_count = value; }
        }

        private int _clear_floor;
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"clear_floor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int clear_floor
        {
            get { return _clear_floor; }
            set { _clear_floor = value; }
        }

        private int _clear_floor_count;
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"clear_floor_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int clear_floor_count
        {
            get { return _clear_floor_count; }
            set { _clear_floor_count = value; }
        }

        private int _clear_time;
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"clear_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int clear_time
        {
            get { return _clear_time; }
            set { _clear_time = value; }
        }

        /// <summary>
        /// hero_exp holds HeroLevelUpSimple entries at tag 21.
        /// </summary>
        private readonly List<HeroLevelUpSimple> _hero_exp = new List<HeroLevelUpSimple>();
        [global::ProtoBuf.ProtoMember(21, Name=@"hero_exp", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<HeroLevelUpSimple> hero_exp
        {
            get { return _hero_exp; }
        }

        private int _bit_mission;
        [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"bit_mission", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int bit_mission
        {
            get { return _bit_mission; }
            set { _bit_mission = value; }
        }

        /// <summary>
        /// reward_item at tag 23 uses key 0xBA 0x01 per Item.
        /// </summary>
        private readonly List<Item> _reward_item = new List<Item>();
        [global::ProtoBuf.ProtoMember(23, Name=@"reward_item", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<Item> reward_item
        {
            get { return _reward_item; }
        }

        /// <summary>
        /// The enchant stone lists at tags 25 and 26 have the same numbers as in
        /// ResDungeonFloorResult.
        /// </summary>
        private readonly List<int> _current_enchant_stone = new List<int>();
        [global::ProtoBuf.ProtoMember(25, Name=@"current_enchant_stone", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> current_enchant_stone
        {
            get { return _current_enchant_stone; }
        }

        private readonly List<int> _gain_enchant_stone = new List<int>();
        [global::ProtoBuf.ProtoMember(26, Name=@"gain_enchant_stone", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> gain_enchant_stone
        {
            get { return _gain_enchant_stone; }
        }

        /// <summary>
        /// is_expire_date at tag 27 is written only when true.
        /// </summary>
        private bool _is_expire_date;
        [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"is_expire_date", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(false)]
        public bool is_expire_date
        {
            get { return _is_expire_date; }
            set { _is_expire_date = value; }
        }

        /// <summary>
        /// spend_dp (tag 28) and current_dp (tag 29) are independent ints.
        /// </summary>
        private int _spend_dp;
        [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"spend_dp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int spend_dp
        {
            get { return _spend_dp; }
            set { _spend_dp = value; }
        }

        private int _current_dp;
        [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"current_dp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int current_dp
        {
            get { return _current_dp; }
            set { _current_dp = value; }
        }

        /// <summary>
        /// spend_simulation_ticket and current_simulation_ticket use tags 30 and 31.
        /// </summary>
        private int _spend_simulation_ticket;
        [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"spend_simulation_ticket", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int spend_simulation_ticket
        {
            get { return _spend_simulation_ticket; }
            set { _spend_simulation_ticket = value; }
        }

        private int _current_simulation_ticket;
        [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name=@"current_simulation_ticket", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int current_simulation_ticket
        {
            get { return _current_simulation_ticket; }
            set { _current_simulation_ticket = value; }
        }

        /// <summary>
        /// send_post_item_count at tag 32 is tag 27 in ResDungeonFloorResult.
        /// </summary>
        private int _send_post_item_count;
        [global::ProtoBuf.ProtoMember(32, IsRequired = false, Name=@"send_post_item_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int send_post_item_count
        {
            get { return _send_post_item_count; }
            set { _send_post_item_count = value; }
        }

        /// <summary>
        /// daily_spend_dp at tag 33 is dropped when it is 0.
        /// </summary>
        private int _daily_spend_dp;
        [global::ProtoBuf.ProtoMember(33, IsRequired = false, Name=@"daily_spend_dp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int daily_spend_dp
        {
            get { return _daily_spend_dp; }
            set { _daily_spend_dp = value; }
        }

        /// <summary>
        /// is_premium at tag 34 is written only when true.
        /// </summary>
        private bool _is_premium;
        [global::ProtoBuf.ProtoMember(34, IsRequired = false, Name=@"is_premium", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(false)]
        public bool is_premium
        {
            get { return _is_premium; }
            set { _is_premium = value; }
        }

        /// <summary>
        /// The premium ticket pair uses tags 35 and 36. Tag 35 takes the key 0x98 0x02.
        /// </summary>
        private int _spend_premium_simulation_ticket;
        [global::ProtoBuf.ProtoMember(35, IsRequired = false, Name=@"spend_premium_simulation_ticket", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int spend_premium_simulation_ticket
        {
            get { return _spend_premium_simulation_ticket; }
            set { _spend_premium_simulation_ticket = value; }
        }

        private int _current_premium_simulation_ticket;
        [global::ProtoBuf.ProtoMember(36, IsRequired = false, Name=@"current_premium_simulation_ticket", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int current_premium_simulation_ticket
        {
            get { return _current_premium_simulation_ticket; }
            set { _current_premium_simulation_ticket = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Unknown-field hook for the simulation reply.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract()]
    public partial class ResTryHeroLevelUp : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Codes 0 to 5 with SUCCESS at 0. NOT_ENOUGH_CHECK_NUMBER is 5.
        /// </summary>
        [global::ProtoBuf.ProtoContract()]
        public enum ResultCode
        {
            [global::ProtoBuf.ProtoEnum(Name=@"SUCCESS")]
            SUCCESS = 0,
            [global::ProtoBuf.ProtoEnum(Name=@"INVALID_PARAM")]
            INVALID_PARAM = 1,
            [global::ProtoBuf.ProtoEnum(Name=@"NO_USER_KEY")]
            NO_USER_KEY = 2,
            [global::ProtoBuf.ProtoEnum(Name=@"INTERNAL_SERVER_ERROR")]
            INTERNAL_SERVER_ERROR = 3,
            [global::ProtoBuf.ProtoEnum(Name=@"NOT_EXIST_TOWER")]
            NOT_EXIST_TOWER = 4,
            [global::ProtoBuf.ProtoEnum(Name=@"NOT_ENOUGH_CHECK_NUMBER")]
            NOT_ENOUGH_CHECK_NUMBER = 5
        }

        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Unknown-field hook for the level-up attempt reply.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract()]
    public partial class ResTutorialBoolFlag : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// flag is the only member shown, and it is not required. A ResTutorialBoolFlag with flag 0
        /// serializes to zero bytes, and zero bytes read back as flag 0.
        /// </summary>
        private long _flag;
        /// <summary>
        /// A long varint at tag 1. A flag of 5 becomes 0x08 0x05, and a value with bit 63 set is
        /// negative and takes ten bytes after the key.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long flag
        {
            get { return _flag; }
            set { _flag = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract()]
    public partial class ResTutorialReward : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Tutorial reward codes 0 to 4. ALREADY_GOT_REWARD is 2.
        /// </summary>
        [global::ProtoBuf.ProtoContract()]
        public enum ResultCode
        {
            [global::ProtoBuf.ProtoEnum(Name=@"SUCCESS")]
            SUCCESS = 0,
            [global::ProtoBuf.ProtoEnum(Name=@"INVALID_PARAM")]
            INVALID_PARAM = 1,
            [global::ProtoBuf.ProtoEnum(Name=@"ALREADY_GOT_REWARD")]
            ALREADY_GOT_REWARD = 2,
            [global::ProtoBuf.ProtoEnum(Name=@"NOT_ENOUGH_PARAM")]
            NOT_ENOUGH_PARAM = 3,
            [global::ProtoBuf.ProtoEnum(Name=@"INTERNAL_SERVER_ERROR")]
            INTERNAL_SERVER_ERROR = 4
        }

        /// <summary>
        /// Holds the tutorial reward status.
        /// </summary>
        private ResTutorialReward.ResultCode _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(ResTutorialReward.ResultCode.SUCCESS)]
        public ResTutorialReward.ResultCode result
        {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// tutorial_seq at tag 2 is dropped when it is 0.
        /// </summary>
        private int _tutorial_seq;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"tutorial_seq", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int tutorial_seq
        {
            get { return _tutorial_seq; }
            set { _tutorial_seq = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract()]
    public partial class ResUserCashInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Cash-info codes 0 to 2.
        /// </summary>
        [global::ProtoBuf.ProtoContract()]
        public enum ResultCode
        {
            [global::ProtoBuf.ProtoEnum(Name=@"SUCCESS")]
            SUCCESS = 0,
            [global::ProtoBuf.ProtoEnum(Name=@"INVALID_PARAM")]
            INVALID_PARAM = 1,
            [global::ProtoBuf.ProtoEnum(Name=@"INTERNAL_SERVER_ERROR")]
            INTERNAL_SERVER_ERROR = 2
        }

        /// <summary>
        /// Holds the cash-info status.
        /// </summary>
        private ResUserCashInfo.ResultCode _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(ResUserCashInfo.ResultCode.SUCCESS)]
        public ResUserCashInfo.ResultCode result
        {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// free_cash (tag 2) and charged_cash (tag 3) are separate ints. The class holds no total,
        /// so a caller that wants one adds them.
        /// </summary>
        private int _free_cash;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"free_cash", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int free_cash
        {
            get { return _free_cash; }
            set { _free_cash = value; }
        }

        private int _charged_cash;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"charged_cash", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int charged_cash
        {
            get { return _charged_cash; }
            set { _charged_cash = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract()]
    public partial class ResUserInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// User-info codes. SUCCESS is 0 and INVALID_PARAM is 1.
        /// </summary>
        [global::ProtoBuf.ProtoContract()]
        public enum ResultCode
        {
            [global::ProtoBuf.ProtoEnum(Name=@"SUCCESS")]
            SUCCESS = 0,
            [global::ProtoBuf.ProtoEnum(Name=@"INVALID_PARAM")]
            INVALID_PARAM = 1
        }

        /// <summary>
        /// Holds the user-info status.
        /// </summary>
        private ResUserInfo.ResultCode _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(ResUserInfo.ResultCode.SUCCESS)]
        public ResUserInfo.ResultCode result
        {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// user at tag 2 and tower at tag 3 use the same numbers and types as in ResCreateUser, so
        /// the bytes of one decode into the other. The result numbers carry different names in the
        /// two enums, for example 1 is INVALID_PARAM here and FAILED_WRONG_USER_NAME there.
        /// </summary>
        private User _user;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"user", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public User user
        {
            get { return _user; }
            set { _user = value; }
        }

        /// <summary>
        /// Towers at tag 3, created empty and filled in wire order.
        /// </summary>
        private readonly List<Tower> _tower = new List<Tower>();
        [global::ProtoBuf.ProtoMember(3, Name=@"tower", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<Tower> tower
        {
            get { return _tower; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract()]
    public partial class ResUserLevelUp : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Each number 0 to 3 carries two names, such as SUCCESS and RESULT_OK at 0 or
        /// INTERNAL_SERVER_ERROR and RESULT_ERROR at 3.
        /// </summary>
        [global::ProtoBuf.ProtoContract()]
        public enum ResultCode
        {
            // Each of these numbers goes by two names
            [global::ProtoBuf.ProtoEnum(Name=@"SUCCESS")]
            SUCCESS = 0,
            [global::ProtoBuf.ProtoEnum(Name=@"RESULT_OK")]
            RESULT_OK = 0,
            /// <summary>
            /// LEVEL_UP_FAILED and RESULT_ALREADY_MAX_LIMIT are both 1.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"LEVEL_UP_FAILED")]
            LEVEL_UP_FAILED = 1,
            [global::ProtoBuf.ProtoEnum(Name=@"RESULT_ALREADY_MAX_LIMIT")]
            RESULT_ALREADY_MAX_LIMIT = 1,
            /// <summary>
            /// INVALID_PARAM and RESULT_NEED_MORE_EXP are both 2.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"INVALID_PARAM")]
            INVALID_PARAM = 2,
            [global::ProtoBuf.ProtoEnum(Name=@"RESULT_NEED_MORE_EXP")]
            RESULT_NEED_MORE_EXP = 2,
            [global::ProtoBuf.ProtoEnum(Name=@"INTERNAL_SERVER_ERROR")]
            INTERNAL_SERVER_ERROR = 3,
            [global::ProtoBuf.ProtoEnum(Name=@"RESULT_ERROR")]
            RESULT_ERROR = 3
        }

        /// <summary>
        /// Holds the user level-up status.
        /// </summary>
        private ResUserLevelUp.ResultCode _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(ResUserLevelUp.ResultCode.SUCCESS)]
        public ResUserLevelUp.ResultCode result
        {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// level (tag 2) and exp (tag 3) are plain ints, each dropped when it is 0.
        /// </summary>
        private int _level;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }

        private int _exp;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int exp
        {
            get { return _exp; }
            set { _exp = value; }
        }

        /// <summary>
        /// add_max_dp, current_max_dp and current_dp (tags 4 to 6) are independent ints.
        /// </summary>
        private int _add_max_dp;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"add_max_dp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int add_max_dp
        {
            get { return _add_max_dp; }
            set { _add_max_dp = value; }
        }

        private int _current_max_dp;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"current_max_dp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int current_max_dp
        {
            get { return _current_max_dp; }
            set { _current_max_dp = value; }
        }

        private int _current_dp;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"current_dp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int current_dp
        {
            get { return _current_dp; }
            set { _current_dp = value; }
        }

        /// <summary>
        /// The bp fields at tags 7 to 9 follow the dp layout.
        /// </summary>
        private int _add_max_bp;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"add_max_bp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int add_max_bp
        {
            get { return _add_max_bp; }
            set { _add_max_bp = value; }
        }

        private int _current_max_bp;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"current_max_bp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int current_max_bp
        {
            get { return _current_max_bp; }
            set { _current_max_bp = value; }
        }

        private int _current_bp;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"current_bp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int current_bp
        {
            get { return _current_bp; }
            set { _current_bp = value; }
        }

        /// <summary>
        /// The gold and cash gain/current pairs use tags 10 to 13.
        /// </summary>
        private int _gain_gold;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"gain_gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int gain_gold
        {
            get { return _gain_gold; }
            set { _gain_gold = value; }
        }

        private int _current_gold;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"current_gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int current_gold
        {
            get { return _current_gold; }
            set { _current_gold = value; }
        }

        private int _gain_cash;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"gain_cash", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int gain_cash
        {
            get { return _gain_cash; }
            set { _gain_cash = value; }
        }

        private int _current_cash;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"current_cash", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int current_cash
        {
            get { return _current_cash; }
            set { _current_cash = value; }
        }

        /// <summary>
        /// gain_usp and current_usp use tags 14 and 15, and the save_dp pair uses tags 16 and 17,
        /// whose keys take two bytes.
        /// </summary>
        private int _gain_usp;
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"gain_usp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int gain_usp
        {
            get { return _gain_usp; }
            set { _gain_usp = value; }
        }

        private int _current_usp;
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"current_usp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int current_usp
        {
            get { return _current_usp; }
            set { _current_usp = value; }
        }

        private int _gain_save_dp;
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"gain_save_dp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int gain_save_dp
        {
            get { return _gain_save_dp; }
            set { _gain_save_dp = value; }
        }

        private int _current_save_dp;
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"current_save_dp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int current_save_dp
        {
            get { return _current_save_dp; }
            set { _current_save_dp = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract()]
    public partial class ResUserSignOutForKakao : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Sign-out codes. RESULT_OK is 0, RESULT_FAIL is 1 and RESULT_ERROR is 2.
        /// </summary>
        [global::ProtoBuf.ProtoContract()]
        public enum ResultCode
        {
            [global::ProtoBuf.ProtoEnum(Name=@"RESULT_OK")]
            RESULT_OK = 0,
            [global::ProtoBuf.ProtoEnum(Name=@"RESULT_FAIL")]
            RESULT_FAIL = 1,
            [global::ProtoBuf.ProtoEnum(Name=@"RESULT_ERROR")]
            RESULT_ERROR = 2
        }

        /// <summary>
        /// Holds the sign-out status, the only member this reply shows.
        /// </summary>
        private ResUserSignOutForKakao.ResultCode _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(ResUserSignOutForKakao.ResultCode.RESULT_OK)]
        public ResUserSignOutForKakao.ResultCode result
        {
            get { return _result; }
            set { _result = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract()]
    public partial class ResUserSkillAdd : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Skill-add codes 0 to 6. RESULT_ERROR is 6.
        /// </summary>
        [global::ProtoBuf.ProtoContract()]
        public enum ResultCode
        {
            [global::ProtoBuf.ProtoEnum(Name=@"RESULT_OK")]
            RESULT_OK = 0,
            [global::ProtoBuf.ProtoEnum(Name=@"RESULT_NEED_MORE_SKILL_POINT")]
            RESULT_NEED_MORE_SKILL_POINT = 1,
            [global::ProtoBuf.ProtoEnum(Name=@"RESULT_ALREADY_SADO_SKILL")]
            RESULT_ALREADY_SADO_SKILL = 2,
            [global::ProtoBuf.ProtoEnum(Name=@"RESULT_CURRENT_SKILL_LEVEL")]
            RESULT_CURRENT_SKILL_LEVEL = 3,
            [global::ProtoBuf.ProtoEnum(Name=@"RESULT_MAX_SKILL_LEVEL")]
            RESULT_MAX_SKILL_LEVEL = 4,
            [global::ProtoBuf.ProtoEnum(Name=@"RESULT_NOT_FOUND_SKILL")]
            RESULT_NOT_FOUND_SKILL = 5,
            [global::ProtoBuf.ProtoEnum(Name=@"RESULT_ERROR")]
            RESULT_ERROR = 6
        }

        /// <summary>
        /// Holds the skill-add status.
        /// </summary>
        private ResUserSkillAdd.ResultCode _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(ResUserSkillAdd.ResultCode.RESULT_OK)]
        public ResUserSkillAdd.ResultCode result
        {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// code (tag 2) and count (tag 3) are plain ints, each dropped when it is 0.
        /// </summary>
        private int _code;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"code", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int code
        {
            get { return _code; }
            set { _code = value; }
        }

        private int _count;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int count
        {
            get { return _count; }
            set { _count = value; }
        }

        /// <summary>
        /// current_usp at tag 4 is dropped when it is 0.
        /// </summary>
        private int _current_usp;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"current_usp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int current_usp
        {
            get { return _current_usp; }
            set { _current_usp = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract()]
    public partial class ResUserSkillList : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Skill-list codes 0 to 2.
        /// </summary>
        [global::ProtoBuf.ProtoContract()]
        public enum ResultCode
        {
            [global::ProtoBuf.ProtoEnum(Name=@"RESULT_OK")]
            RESULT_OK = 0,
            [global::ProtoBuf.ProtoEnum(Name=@"RESULT_NOT_FOUND_SKILL")]
            RESULT_NOT_FOUND_SKILL = 1,
            [global::ProtoBuf.ProtoEnum(Name=@"RESULT_ERROR")]
            RESULT_ERROR = 2
        }

        /// <summary>
        /// Holds the skill-list status.
        /// </summary>
        private ResUserSkillList.ResultCode _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(ResUserSkillList.ResultCode.RESULT_OK)]
        public ResUserSkillList.ResultCode result
        {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// UserSkillInfo entries at tag 2, kept in wire order.
        /// </summary>
        private readonly List<UserSkillInfo> _info = new List<UserSkillInfo>();
        [global::ProtoBuf.ProtoMember(2, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<UserSkillInfo> info
        {
            get { return _info; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract()]
    public partial class ResUserSkillReset : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Each number 0 to 3 carries two names, such as RESULT_NEED_MORE_GOLD and NOT_ENOUGH_GOLD
        /// at 2.
        /// </summary>
        [global::ProtoBuf.ProtoContract()]
        public enum ResultCode
        {
            // Each of these numbers goes by two names
            [global::ProtoBuf.ProtoEnum(Name=@"RESULT_OK")]
            RESULT_OK = 0,
            [global::ProtoBuf.ProtoEnum(Name=@"SUCCESS")]
            SUCCESS = 0,
            [global::ProtoBuf.ProtoEnum(Name=@"RESULT_NOT_CHARACTOR_INFO")]
            RESULT_NOT_CHARACTOR_INFO = 1,
            /// <summary>
            /// RESULT_NOT_CHARACTOR_INFO and SUCCESS_REFUND_TOMETO are both 1.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"SUCCESS_REFUND_TOMETO")]
            SUCCESS_REFUND_TOMETO = 1,
            [global::ProtoBuf.ProtoEnum(Name=@"RESULT_NEED_MORE_GOLD")]
            RESULT_NEED_MORE_GOLD = 2,
            [global::ProtoBuf.ProtoEnum(Name=@"NOT_ENOUGH_GOLD")]
            NOT_ENOUGH_GOLD = 2,
            [global::ProtoBuf.ProtoEnum(Name=@"RESULT_ERROR")]
            RESULT_ERROR = 3,
            [global::ProtoBuf.ProtoEnum(Name=@"NOT_ENOUGH_USER_SP")]
            NOT_ENOUGH_USER_SP = 3
        }

        /// <summary>
        /// Holds the skill-reset status.
        /// </summary>
        private ResUserSkillReset.ResultCode _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(ResUserSkillReset.ResultCode.RESULT_OK)]
        public ResUserSkillReset.ResultCode result
        {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// spend_gold (tag 2), current_gold (tag 3) and current_usp (tag 4) are independent ints.
        /// </summary>
        private int _spend_gold;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"spend_gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int spend_gold
        {
            get { return _spend_gold; }
            set { _spend_gold = value; }
        }

        private int _current_gold;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"current_gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int current_gold
        {
            get { return _current_gold; }
            set { _current_gold = value; }
        }

        private int _current_usp;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"current_usp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int current_usp
        {
            get { return _current_usp; }
            set { _current_usp = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract()]
    public partial class ResUseSkill : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Skill-use codes. ALREADY_USE is 1 and FAIL is 2.
        /// </summary>
        [global::ProtoBuf.ProtoContract()]
        public enum ResultCode
        {
            [global::ProtoBuf.ProtoEnum(Name=@"SUCCESS")]
            SUCCESS = 0,
            [global::ProtoBuf.ProtoEnum(Name=@"ALREADY_USE")]
            ALREADY_USE = 1,
            [global::ProtoBuf.ProtoEnum(Name=@"FAIL")]
            FAIL = 2
        }

        /// <summary>
        /// Holds the skill-use status.
        /// </summary>
        private ResUseSkill.ResultCode _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(ResUseSkill.ResultCode.SUCCESS)]
        public ResUseSkill.ResultCode result
        {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// Unknown-field hook for the skill-use reply.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
