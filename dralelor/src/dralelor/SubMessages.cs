/*
 * Defines nested protobuf-net message contracts that other messages embed, such as the Hero and
 * Item in the NPC purchase response and the list of Reward inside SuperBossReward. Scalar fields
 * are varint-encoded. Each one is skipped on write when it equals its DefaultValue, and keeps the
 * field's own initial value when absent on read. Every class keeps unrecognized field numbers in a
 * lazily created extension object, whether or not it declares fields, so a read-then-write round
 * trip preserves them. Nothing here checks values or relates one field to another.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace dralelor
{
    // The classes below that declare no members keep all they receive as extension data and write
    // it back unchanged.
    [ProtoContract()]
    public partial class BattleStatus : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Stays null while the object has only been built in code. protobuf-net calls
        /// GetExtensionObject with createIfMissing true when a read meets an undeclared field, and
        /// the stored fields are emitted again on write.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract()]
    public partial class BattleStatusHero : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract()]
    public partial class BossFloor : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract()]
    public partial class DevilCastleParty : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract()]
    public partial class FloorMission : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract()]
    public partial class FriendUserSimple : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract()]
    public partial class Hero : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// sn at field 1 and index at field 2 are the only fields Hero reads into properties. Any
        /// other field number it receives goes into extensionObject, so a Hero taken from a
        /// response and written again still carries those fields.
        /// </summary>
        private long _sn;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"sn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long sn
        {
            get { return _sn; }
            set { _sn = value; }
        }

        /// <summary>
        /// An index of 0 is omitted. A Hero with sn 5 and index 3 encodes as 08 05 10 03, where tag
        /// 0x10 is field 2 varint.
        /// </summary>
        private int _index;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    public partial class HeroItem : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract()]
    public partial class HeroLevelUpSimple : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Typed long like Hero.sn, but nothing in this code links the two values. Matching them is
        /// left to the caller.
        /// </summary>
        private long _hero_sn;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"hero_sn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long hero_sn
        {
            get { return _hero_sn; }
            set { _hero_sn = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract()]
    public partial class HeroSimpleExp : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract()]
    public partial class HeroSimpleParty : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract()]
    public partial class Item : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Fields 1 and 2 match Hero's in number and wire type, with count added at field 3. Bytes
        /// written from a Hero therefore read back as an Item with count 0. Bytes written from an
        /// Item read back as a Hero that keeps count in its extension data.
        /// </summary>
        private long _sn;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"sn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long sn
        {
            get { return _sn; }
            set { _sn = value; }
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
        /// A count of 0 is omitted and reads back as 0. An Item with sn 1, index 0 and count 2
        /// encodes as 08 01 18 02, skipping field 2.
        /// </summary>
        private int _count;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int count
        {
            get { return _count; }
            set { _count = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract()]
    public partial class LoginEventInfo : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract()]
    public partial class MaterialBox : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract()]
    public partial class OnlyJapanCommSeed : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract()]
    public partial class OnlyKakaoLoginInfo : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract()]
    public partial class PvPMatchingSimple : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract()]
    public partial class Reward : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The DefaultValue is GOLD rather than default(int), so a type equal to GOLD is the value
        /// left off the wire. The enum goes out as the varint of its number.
        /// </summary>
        private eRewardType _type;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(eRewardType.GOLD)]
        public eRewardType type
        {
            get { return _type; }
            set { _type = value; }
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
        /// A Reward with type GOLD, index 7 and count 3 encodes as 10 07 18 03. Type is skipped,
        /// 0x10 tags field 2 and 0x18 tags field 3.
        /// </summary>
        private int _count;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int count
        {
            get { return _count; }
            set { _count = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract()]
    public partial class Skill : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Five independent ints at fields 1 to 5. The setters store any value, and none is checked
        /// against another, so enchant_bonus_grade can be set while enchant_level stays 0.
        /// </summary>
        private int _index;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int index
        {
            get { return _index; }
            set { _index = value; }
        }

        private int _enchant_level;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"enchant_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int enchant_level
        {
            get { return _enchant_level; }
            set { _enchant_level = value; }
        }

        private int _enchant_bonus;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"enchant_bonus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int enchant_bonus
        {
            get { return _enchant_bonus; }
            set { _enchant_bonus = value; }
        }

        private int _learn_skill_index;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"learn_skill_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int learn_skill_index
        {
            get { return _learn_skill_index; }
            set { _learn_skill_index = value; }
        }

        /// <summary>
        /// Field 5 is written only when nonzero. Older readers that know just fields 1 to 4 would
        /// keep it in their extension data instead of dropping it.
        /// </summary>
        private int _enchant_bonus_grade;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"enchant_bonus_grade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int enchant_bonus_grade
        {
            get { return _enchant_bonus_grade; }
            set { _enchant_bonus_grade = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract()]
    public partial class Stat : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// hp and max_hp are independent. The setters accept an hp above max_hp or below 0, and a
        /// negative hp costs ten bytes as a TwosComplement varint.
        /// </summary>
        private int _hp;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int hp
        {
            get { return _hp; }
            set { _hp = value; }
        }

        private int _max_hp;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"max_hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int max_hp
        {
            get { return _max_hp; }
            set { _max_hp = value; }
        }

        private int _attack;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"attack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int attack
        {
            get { return _attack; }
            set { _attack = value; }
        }

        private int _defence;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"defence", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int defence
        {
            get { return _defence; }
            set { _defence = value; }
        }

        /// <summary>
        /// attack_speed, critical and evade follow the same rule as the other stats: optional,
        /// dropped at 0, and read back as 0 when absent. A Stat with every value 0 therefore writes
        /// no declared fields at all.
        /// </summary>
        private int _attack_speed;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"attack_speed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int attack_speed
        {
            get { return _attack_speed; }
            set { _attack_speed = value; }
        }

        private int _critical;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"critical", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int critical
        {
            get { return _critical; }
            set { _critical = value; }
        }

        private int _evade;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"evade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int evade
        {
            get { return _evade; }
            set { _evade = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract()]
    public partial class SuperBossReward : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The list is readonly and created with the object, so reward is never null, and callers
        /// add to it instead of replacing it. On read, protobuf-net appends each incoming Reward to
        /// this same list.
        /// </summary>
        private readonly List<Reward> _reward = new List<Reward>();
        /// <summary>
        /// Each element goes out as its own field-1 record: tag 0x0A, a length, then the Reward's
        /// bytes. Two rewards give two records, and an empty list writes nothing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<Reward> reward
        {
            get { return _reward; }
        }

        /// <summary>
        /// Holds fields other than 1 seen on read. Extra Reward records still go into the list,
        /// because they share field 1.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract()]
    public partial class Tower : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract()]
    public partial class TreasureBoxReward : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract()]
    public partial class User : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract()]
    public partial class UserSkillInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// code and count at fields 1 and 2 are stored as given. A count of 0 is omitted, so an
        /// entry with code 4 and count 0 encodes as just 08 04.
        /// </summary>
        private int _code;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"code", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int code
        {
            get { return _code; }
            set { _code = value; }
        }

        private int _count;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int count
        {
            get { return _count; }
            set { _count = value; }
        }

        /// <summary>
        /// Fields numbered 3 and up that arrive in a UserSkillInfo are kept here and written back
        /// after code and count.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
