/*
 * Declares the protobuf-net contracts for three response messages and the table-type enum one of
 * them carries. ResBaseTable pairs a result code with an eBaseTableType and an opaque byte
 * payload. ResBossList carries a result, a list of BossFloor entries and a current boss key, and
 * ResBpUp carries a result, two BP amounts and two 64-bit times. Each class has its own nested
 * ResultCode enum and implements IExtensible, so unknown fields read from the wire are kept in a
 * private extension object. Members are declared in an order unrelated to their field numbers, and
 * the field numbers set the tags on the wire.
 */
using System.Collections.Generic;
using ProtoBuf;
using dralelor;

namespace dralelor
{
    /// <summary>
    /// Values run from 0 to 50 with no gaps, and DataSerializer accepts a type only between NULL
    /// and BP_UP, so any value beyond BP_UP fails its write and read range checks.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public enum eBaseTableType
    {
        /// <summary>
        /// NULL is zero, so it is both the C# default of the enum and the DefaultValue declared on
        /// ResBaseTable.type; a decoded message without field 2 has this type.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"NULL")]
        NULL = 0,
        [global::ProtoBuf.ProtoEnum(Name=@"COIN")]
        COIN = 1,
        [global::ProtoBuf.ProtoEnum(Name=@"ITEM")]
        ITEM = 2,
        [global::ProtoBuf.ProtoEnum(Name=@"HERO")]
        HERO = 3,
        [global::ProtoBuf.ProtoEnum(Name=@"SKILL")]
        SKILL = 4,
        [global::ProtoBuf.ProtoEnum(Name=@"GEAR")]
        GEAR = 5,
        [global::ProtoBuf.ProtoEnum(Name=@"GEAR_SET")]
        GEAR_SET = 6,
        [global::ProtoBuf.ProtoEnum(Name=@"GEAR_PIECE")]
        GEAR_PIECE = 7,
        [global::ProtoBuf.ProtoEnum(Name=@"SLOT_UPGRADE")]
        SLOT_UPGRADE = 8,
        [global::ProtoBuf.ProtoEnum(Name=@"GEAR_COSTRUCTION")]
        GEAR_COSTRUCTION = 9,
        [global::ProtoBuf.ProtoEnum(Name=@"TRAIN_UPGRADE")]
        TRAIN_UPGRADE = 10,
        [global::ProtoBuf.ProtoEnum(Name=@"MINNION_GRADE")]
        MINNION_GRADE = 11,
        [global::ProtoBuf.ProtoEnum(Name=@"MAGIC_CIRCUIT_GRADE")]
        MAGIC_CIRCUIT_GRADE = 12,
        [global::ProtoBuf.ProtoEnum(Name=@"QUEST_GRADE")]
        QUEST_GRADE = 13,
        [global::ProtoBuf.ProtoEnum(Name=@"DIMENSION_GRADE")]
        DIMENSION_GRADE = 14,
        [global::ProtoBuf.ProtoEnum(Name=@"STORAGE_SLOT_UPGRADE")]
        STORAGE_SLOT_UPGRADE = 15,
        [global::ProtoBuf.ProtoEnum(Name=@"ACHIEVE_GRADE")]
        ACHIEVE_GRADE = 16,
        [global::ProtoBuf.ProtoEnum(Name=@"NASATIK_GRADE")]
        NASATIK_GRADE = 17,
        [global::ProtoBuf.ProtoEnum(Name=@"LT_COMMON_KEY")]
        LT_COMMON_KEY = 18,
        [global::ProtoBuf.ProtoEnum(Name=@"LT_ONLINE_CONNECT")]
        LT_ONLINE_CONNECT = 19,
        [global::ProtoBuf.ProtoEnum(Name=@"LT_PVP")]
        LT_PVP = 20,
        [global::ProtoBuf.ProtoEnum(Name=@"LT_BOSS")]
        LT_BOSS = 21,
        [global::ProtoBuf.ProtoEnum(Name=@"BASIC_HERO")]
        BASIC_HERO = 22,
        [global::ProtoBuf.ProtoEnum(Name=@"EQUIP_SKILL_SLOT_UPGRADE")]
        EQUIP_SKILL_SLOT_UPGRADE = 23,
        [global::ProtoBuf.ProtoEnum(Name=@"MONSTER_LIST")]
        MONSTER_LIST = 24,
        [global::ProtoBuf.ProtoEnum(Name=@"BATTLE_INFO")]
        BATTLE_INFO = 25,
        [global::ProtoBuf.ProtoEnum(Name=@"FLOOR")]
        FLOOR = 26,
        [global::ProtoBuf.ProtoEnum(Name=@"APC_INAPP_PRODUCT")]
        APC_INAPP_PRODUCT = 27,
        [global::ProtoBuf.ProtoEnum(Name=@"TICKET")]
        TICKET = 28,
        [global::ProtoBuf.ProtoEnum(Name=@"LT_SIMPLESTORAGE")]
        LT_SIMPLESTORAGE = 29,
        [global::ProtoBuf.ProtoEnum(Name=@"DEFENDSIDE_STAGE_UPGRADE")]
        DEFENDSIDE_STAGE_UPGRADE = 30,
        [global::ProtoBuf.ProtoEnum(Name=@"LT_AUTH_TOKEN")]
        LT_AUTH_TOKEN = 31,
        [global::ProtoBuf.ProtoEnum(Name=@"LT_COOP_REWARD")]
        LT_COOP_REWARD = 32,
        [global::ProtoBuf.ProtoEnum(Name=@"LT_COOP_INFO")]
        LT_COOP_INFO = 33,
        [global::ProtoBuf.ProtoEnum(Name=@"LT_COOP_JOIN_LIST")]
        LT_COOP_JOIN_LIST = 34,
        [global::ProtoBuf.ProtoEnum(Name=@"LT_COOP_BREAK_LIST")]
        LT_COOP_BREAK_LIST = 35,
        [global::ProtoBuf.ProtoEnum(Name=@"LT_APC_UTIL_TYPES")]
        LT_APC_UTIL_TYPES = 36,
        [global::ProtoBuf.ProtoEnum(Name=@"LT_APC_AGE_BLOCKS")]
        LT_APC_AGE_BLOCKS = 37,
        [global::ProtoBuf.ProtoEnum(Name=@"EXCHANGE")]
        EXCHANGE = 38,
        [global::ProtoBuf.ProtoEnum(Name=@"RUNE")]
        RUNE = 39,
        [global::ProtoBuf.ProtoEnum(Name=@"EXCLUSIVE_GRADE")]
        EXCLUSIVE_GRADE = 40,
        [global::ProtoBuf.ProtoEnum(Name=@"EXCHANGE_SHOP_ALWAYS")]
        EXCHANGE_SHOP_ALWAYS = 41,
        [global::ProtoBuf.ProtoEnum(Name=@"EXCHANGE_BASE")]
        EXCHANGE_BASE = 42,
        [global::ProtoBuf.ProtoEnum(Name=@"SUMMON_LIST")]
        SUMMON_LIST = 43,
        [global::ProtoBuf.ProtoEnum(Name=@"RECEIPT")]
        RECEIPT = 44,
        [global::ProtoBuf.ProtoEnum(Name=@"BP")]
        BP = 45,
        [global::ProtoBuf.ProtoEnum(Name=@"BP_EXP")]
        BP_EXP = 46,
        [global::ProtoBuf.ProtoEnum(Name=@"BP_STAGE")]
        BP_STAGE = 47,
        [global::ProtoBuf.ProtoEnum(Name=@"BP_STAGE_INAPP")]
        BP_STAGE_INAPP = 48,
        [global::ProtoBuf.ProtoEnum(Name=@"BP_STAGE_REWARD")]
        BP_STAGE_REWARD = 49,
        /// <summary>
        /// BP_UP is the highest value and the upper bound of the serializer's range check for this
        /// enum.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"BP_UP")]
        BP_UP = 50
    }

    [ProtoContract()]
    public partial class ResBaseTable : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Same shape as ResBossList.ResultCode but a separate type; the serializer picks its
        /// overload by nested enum type, and the accepted range here ends at FAIL (2).
        /// </summary>
        [global::ProtoBuf.ProtoContract()]
        public enum ResultCode
        {
            /// <summary>
            /// ERR_SERVER is zero, so result reads as ERR_SERVER whenever it has not been set or
            /// decoded.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"ERR_SERVER")]
            ERR_SERVER = 0,
            [global::ProtoBuf.ProtoEnum(Name=@"SUCCESS")]
            SUCCESS = 1,
            [global::ProtoBuf.ProtoEnum(Name=@"FAIL")]
            FAIL = 2
        }

        /// <summary>
        /// Backing field for wire field 2; nothing here initializes it, so it starts at NULL.
        /// </summary>
        private eBaseTableType _type;
        /// <summary>
        /// TwosComplement sends the enum's int value as a plain varint; DataSerializer writes this
        /// field even when it equals the declared default NULL.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(eBaseTableType.NULL)]
        public eBaseTableType type
        {
            get { return _type; }
            set { _type = value; }
        }

        /// <summary>
        /// Opaque payload for field 3; DataSerializer omits the field only when this is null.
        /// Nothing in these types interprets the bytes.
        /// </summary>
        private byte[] _data;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] data
        {
            get { return _data; }
            set { _data = value; }
        }

        private ResBaseTable.ResultCode _result;
        /// <summary>
        /// Field 1 and marked required, and DataSerializer writes it on every message; being
        /// declared last in the class does not change its place on the wire, which follows field
        /// numbers.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(ResBaseTable.ResultCode.ERR_SERVER)]
        public ResBaseTable.ResultCode result
        {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// Store for unknown fields. GetExtensionObject delegates to Extensible.GetExtensionObject,
        /// so the store stays null until it is requested with createIfMissing true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract()]
    public partial class ResBossList : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Same three codes and values as ResBaseTable.ResultCode, kept as its own nested type with
        /// its own serializer overload.
        /// </summary>
        [global::ProtoBuf.ProtoContract()]
        public enum ResultCode
        {
            [global::ProtoBuf.ProtoEnum(Name=@"ERR_SERVER")]
            ERR_SERVER = 0,
            [global::ProtoBuf.ProtoEnum(Name=@"SUCCESS")]
            SUCCESS = 1,
            [global::ProtoBuf.ProtoEnum(Name=@"FAIL")]
            FAIL = 2
        }

        /// <summary>
        /// Created with the object, readonly and exposed by getter only, so callers add or clear
        /// entries instead of replacing the list, and the reader appends decoded floors to it.
        /// </summary>
        private readonly List<BossFloor> _floor = new List<BossFloor>();
        /// <summary>
        /// A repeated field with no IsRequired or DefaultValue: one field 2 entry per element, and
        /// no bytes at all for an empty list.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name=@"floor", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<BossFloor> floor
        {
            get { return _floor; }
        }

        /// <summary>
        /// Backing field for field 3; starts at 0, which DataSerializer still writes.
        /// </summary>
        private int _current_boss_key;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"current_boss_key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int current_boss_key
        {
            get { return _current_boss_key; }
            set { _current_boss_key = value; }
        }

        /// <summary>
        /// Field 1, required, and written first despite being declared after floor and
        /// current_boss_key.
        /// </summary>
        private ResBossList.ResultCode _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(ResBossList.ResultCode.ERR_SERVER)]
        public ResBossList.ResultCode result
        {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// Extension store for ResBossList, created on demand in the same way as in ResBaseTable.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract()]
    public partial class ResBpUp : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Adds LIMIT_VALUE_ERR (3) and PRE_USE_ID_ERR (4) to the three common codes; the
        /// serializer's range for this enum is 0 to 4, so 3 and 4 are valid only for ResBpUp.
        /// </summary>
        [global::ProtoBuf.ProtoContract()]
        public enum ResultCode
        {
            [global::ProtoBuf.ProtoEnum(Name=@"ERR_SERVER")]
            ERR_SERVER = 0,
            [global::ProtoBuf.ProtoEnum(Name=@"SUCCESS")]
            SUCCESS = 1,
            [global::ProtoBuf.ProtoEnum(Name=@"FAIL")]
            FAIL = 2,
            [global::ProtoBuf.ProtoEnum(Name=@"LIMIT_VALUE_ERR")]
            LIMIT_VALUE_ERR = 3,
            [global::ProtoBuf.ProtoEnum(Name=@"PRE_USE_ID_ERR")]
            PRE_USE_ID_ERR = 4
        }

        /// <summary>
        /// add_bp and current_bp are 32-bit fields 2 and 3, written as varints even at 0.
        /// </summary>
        private int _add_bp;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"add_bp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int add_bp
        {
            get { return _add_bp; }
            set { _add_bp = value; }
        }

        private int _current_bp;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"current_bp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int current_bp
        {
            get { return _current_bp; }
            set { _current_bp = value; }
        }

        /// <summary>
        /// bp_up_time is a long for field 4, written with WriteInt64 and read with ReadInt64, so
        /// its full 64-bit range round-trips.
        /// </summary>
        private long _bp_up_time;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"bp_up_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long bp_up_time
        {
            get { return _bp_up_time; }
            set { _bp_up_time = value; }
        }

        /// <summary>
        /// server_time, field 5, is handled with the same 64-bit calls as bp_up_time.
        /// </summary>
        private long _server_time;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"server_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long server_time
        {
            get { return _server_time; }
            set { _server_time = value; }
        }

        /// <summary>
        /// Declared after the data fields but still field 1, so it is the first value written.
        /// </summary>
        private ResBpUp.ResultCode _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(ResBpUp.ResultCode.ERR_SERVER)]
        public ResBpUp.ResultCode result
        {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// Extension store for ResBpUp, created on demand as in the other two classes.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
