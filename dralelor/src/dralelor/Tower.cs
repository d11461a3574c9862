/*
 * Defines protobuf-net message contracts for the tower screen. They are plain data holders: each
 * property is backed by a private field and mapped to a numbered wire field, and none of the
 * classes contains any logic. Requests carry the values the responder selects on, such as a tower
 * type, area, floor or reward index. Responses carry a required result code and the resulting
 * values, and ResDungeonFloorList nests a repeated list of Floor entries. Every class implements
 * IExtensible, so fields read from a peer that match no member here are kept rather than dropped.
 */
using System.Collections.Generic;
using ProtoBuf;

// The tower screen's messages: the floor list of a tower (an area of the
// story tower, or the week's floors of a side tower) with each floor's progress, the floor-open
// notice, the floor-mission, achievement and quest rewards, and the battle simulation request.
namespace dralelor
{
    [ProtoContract()]
    public partial class ReqDungeonFloorList : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The tower to list. Unlike the int fields, it has no DefaultValue attribute, so the
        /// contract declares no explicit default for it.
        /// </summary>
        private eTowerType _tower_type;
        /// <summary>
        /// The field number, not the property name, identifies this value on the wire, so tag 1
        /// must match the peer's schema. The Name string only labels the field in the contract.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"tower_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public eTowerType tower_type
        {
            get { return _tower_type; }
            set { _tower_type = value; }
        }

        /// <summary>
        /// Stored as a plain varint because of TwosComplement, so a negative area value would take
        /// ten bytes on the wire.
        /// </summary>
        private int _tower_area_type;
        /// <summary>
        /// Because the declared default is 0, protobuf-net skips writing this field when it is 0. A
        /// reader that finds it absent leaves 0, so "not sent" and 0 cannot be told apart.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"tower_area_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int tower_area_type
        {
            get { return _tower_area_type; }
            set { _tower_area_type = value; }
        }

        /// <summary>
        /// Holds fields that arrived but match no member here, so a message read and written again
        /// keeps them. It stays null until the library asks for it with createIfMissing true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// This method is implemented explicitly, so it is reachable only through an IExtensible
        /// reference. The library helper creates the backing object lazily in extensionObject.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract()]
    public partial class ResDungeonFloorList : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The outcome codes live inside the response type. Each value's number is what travels on
        /// the wire, so renumbering a value breaks peers that still read the old numbers.
        /// </summary>
        [global::ProtoBuf.ProtoContract()]
        public enum ResultCode
        {
            [global::ProtoBuf.ProtoEnum(Name=@"SUCC")]
            SUCC = 0,
            [global::ProtoBuf.ProtoEnum(Name=@"UNKNOWN_PROBLEM")]
            UNKNOWN_PROBLEM = 1,
            [global::ProtoBuf.ProtoEnum(Name=@"INVALID_TABLE")]
            INVALID_TABLE = 2
        }

        private ResDungeonFloorList.ResultCode _result;
        /// <summary>
        /// Marked required, so result is written even when it is SUCC (0), instead of being left
        /// off like the defaulted int fields.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ResDungeonFloorList.ResultCode result
        {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// Holds the tower type at tag 2 here, while the request uses tag 1. Tags are scoped to
        /// each message, so the two need not line up.
        /// </summary>
        private eTowerType _tower_type;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"tower_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public eTowerType tower_type
        {
            get { return _tower_type; }
            set { _tower_type = value; }
        }

        private int _tower_area_type;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"tower_area_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int tower_area_type
        {
            get { return _tower_area_type; }
            set { _tower_area_type = value; }
        }

        /// <summary>
        /// Carried as an eTowerWeek varint at tag 4. The request type has no week field, so this
        /// value is set only on the response side.
        /// </summary>
        private eTowerWeek _week;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"week", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public eTowerWeek week
        {
            get { return _week; }
            set { _week = value; }
        }

        /// <summary>
        /// max_floor and elite_max_floor are separate counters with separate tags (5 and 6). Each
        /// defaults to 0 and is omitted from the wire when it is 0.
        /// </summary>
        private int _max_floor;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"max_floor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int max_floor
        {
            get { return _max_floor; }
            set { _max_floor = value; }
        }

        private int _elite_max_floor;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"elite_max_floor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int elite_max_floor
        {
            get { return _elite_max_floor; }
            set { _elite_max_floor = value; }
        }

        /// <summary>
        /// The odd spelling lastest_floor is part of the contract's Name string. Renaming the C#
        /// property would not change the wire format, but changing tag 7 would.
        /// </summary>
        private int _lastest_floor;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"lastest_floor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int lastest_floor
        {
            get { return _lastest_floor; }
            set { _lastest_floor = value; }
        }

        /// <summary>
        /// Readonly and created with the object, so floor is never null: it is an empty list when
        /// no entries arrive. protobuf-net adds each incoming Floor through the getter, so
        /// deserializing into an existing instance appends to the list rather than replacing it.
        /// </summary>
        private readonly List<Floor> _floor = new List<Floor>();
        /// <summary>
        /// A repeated field: each element is written as its own length-delimited Floor record under
        /// tag 8, and an empty list writes nothing at all.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, Name=@"floor", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<Floor> floor
        {
            get { return _floor; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract()]
    public partial class Floor : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The code of this floor entry. Like the other defaulted fields, it is left off the wire
        /// when it is 0.
        /// </summary>
        private int _floor_code;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"floor_code", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int floor_code
        {
            get { return _floor_code; }
            set { _floor_code = value; }
        }

        /// <summary>
        /// The three bool flags default to false and are written only when true. For example,
        /// floor_code 5 with every flag false and bit_mission 0 encodes as just the tag-1 varint.
        /// </summary>
        private bool _is_clear;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"is_clear", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(false)]
        public bool is_clear
        {
            get { return _is_clear; }
            set { _is_clear = value; }
        }

        private bool _is_all_clear_monster;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"is_all_clear_monster", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(false)]
        public bool is_all_clear_monster
        {
            get { return _is_all_clear_monster; }
            set { _is_all_clear_monster = value; }
        }

        /// <summary>
        /// Carried as a single int varint. This class neither sets nor tests any bits in it; it
        /// only stores and transmits the whole value.
        /// </summary>
        private int _bit_mission;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"bit_mission", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int bit_mission
        {
            get { return _bit_mission; }
            set { _bit_mission = value; }
        }

        /// <summary>
        /// Defaults to false like the other flags, so a false value never appears on the wire.
        /// </summary>
        private bool _is_reward;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"is_reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(false)]
        public bool is_reward
        {
            get { return _is_reward; }
            set { _is_reward = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract()]
    public partial class ReqDungeonFloorOpenView : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Uses the same tag and encoding as tower_type in ReqDungeonFloorList. The two messages
        /// remain independent types.
        /// </summary>
        private eTowerType _tower_type;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"tower_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public eTowerType tower_type
        {
            get { return _tower_type; }
            set { _tower_type = value; }
        }

        /// <summary>
        /// The floor to open, sent as an int. When it is 0, the field is omitted and reads back as
        /// 0.
        /// </summary>
        private int _floor;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"floor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int floor
        {
            get { return _floor; }
            set { _floor = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract()]
    public partial class ReqFloorMissionReward : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The only value this request sends. An index of 0 reaches the peer as an absent field,
        /// which still reads back as 0.
        /// </summary>
        private int _index;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int index
        {
            get { return _index; }
            set { _index = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract()]
    public partial class ReqSimulation : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Named type rather than tower_type as in the other requests, although it holds the same
        /// eTowerType. Peers match on tag 1, so the name difference does not affect the wire.
        /// </summary>
        private eTowerType _type;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public eTowerType type
        {
            get { return _type; }
            set { _type = value; }
        }

        /// <summary>
        /// Tag 2 mirrors ReqDungeonFloorOpenView.floor: an int varint that is omitted at 0.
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
        /// Defaults to false and is written only when true, so a simulation request without it is
        /// indistinguishable from one that set it to false.
        /// </summary>
        private bool _is_premium;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"is_premium", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(false)]
        public bool is_premium
        {
            get { return _is_premium; }
            set { _is_premium = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract()]
    public partial class ReqAchievementReward : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Uses the same tag and type as the index field that ResAchievementReward carries at tag
        /// 2.
        /// </summary>
        private int _index;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int index
        {
            get { return _index; }
            set { _index = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract()]
    public partial class ResAchievementReward : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// A separate nested enum per response type. ResAchievementReward.ResultCode and
        /// ResQuestReward.ResultCode share names and numbers but are distinct types, so comparing
        /// them needs a cast.
        /// </summary>
        [global::ProtoBuf.ProtoContract()]
        public enum ResultCode
        {
            [global::ProtoBuf.ProtoEnum(Name=@"SUCC")]
            SUCC = 0,
            [global::ProtoBuf.ProtoEnum(Name=@"UNKNOWN_PROBLEM")]
            UNKNOWN_PROBLEM = 1,
            [global::ProtoBuf.ProtoEnum(Name=@"NOT_COMPLETED")]
            NOT_COMPLETED = 2
        }

        /// <summary>
        /// Required like the other result fields, so SUCC (0) is still written explicitly.
        /// </summary>
        private ResAchievementReward.ResultCode _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ResAchievementReward.ResultCode result
        {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// Uses the same tag 2 and int encoding as the request's index field at tag 1, holding the
        /// same kind of value.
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
        /// The gold and cash amounts come as gain/current pairs at tags 3 to 6. All four are int,
        /// so values cannot exceed 2,147,483,647, and each is skipped at 0. For example, gainGold 0
        /// with currentGold 1500 writes only currentGold.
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

        /// <summary>
        /// Cash follows the same pattern as gold: the gain amount at tag 5 and the current amount
        /// at tag 6.
        /// </summary>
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
        /// Same lazily created unknown-field holder as in the other messages. It is only non-null
        /// after the library needed it.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract()]
    public partial class ReqQuestReward : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The quest counterpart of ReqAchievementReward.index. It has the same tag and encoding,
        /// but the two are separate message types.
        /// </summary>
        private int _index;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int index
        {
            get { return _index; }
            set { _index = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract()]
    public partial class ResQuestReward : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Shares SUCC, UNKNOWN_PROBLEM and NOT_COMPLETED with ResAchievementReward.ResultCode,
        /// value for value, but is its own type.
        /// </summary>
        [global::ProtoBuf.ProtoContract()]
        public enum ResultCode
        {
            [global::ProtoBuf.ProtoEnum(Name=@"SUCC")]
            SUCC = 0,
            [global::ProtoBuf.ProtoEnum(Name=@"UNKNOWN_PROBLEM")]
            UNKNOWN_PROBLEM = 1,
            [global::ProtoBuf.ProtoEnum(Name=@"NOT_COMPLETED")]
            NOT_COMPLETED = 2
        }

        /// <summary>
        /// Written on every serialization because it is required, including when the value is SUCC
        /// (0).
        /// </summary>
        private ResQuestReward.ResultCode _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ResQuestReward.ResultCode result
        {
            get { return _result; }
            set { _result = value; }
        }

        private int _index;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int index
        {
            get { return _index; }
            set { _index = value; }
        }

        /// <summary>
        /// The tag numbers and types for gold and cash match ResAchievementReward exactly, so both
        /// responses have the same wire layout even though they are distinct classes.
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
        /// Keeps unrecognized quest-reward fields across a read and write, just like every other
        /// message in this namespace.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
