/*
 * Gives protobuf-net names to the integer codes that messages in this program carry: equipment
 * slots, friend states and tabs, dungeon item use, enchant stone grades, event types and
 * conditions, event dungeon ranks, summon types, elements, floor mission bits, party sequences,
 * element item types and drop types. Each member's ProtoEnum Value matches its C# value. A
 * protobuf enum field travels as that integer, so both ends must agree on the Value numbers;
 * renaming a member does not change the wire data. Most enums end with an _END member set one past
 * the highest real value.
 */
using ProtoBuf;

namespace dralelor
{
    // eEquipSlot
    [ProtoContract(Name = @"eEquipSlot")]
    public enum eEquipSlot
    {
                
        /// <summary>
        /// Two sets of names share the numbers 0 to 6, so comparing values cannot tell which set
        /// was meant. For example, 4 is both EQUIP_SLOT_RING1 and NECKLACE. Enum.ToString on a
        /// shared value may return either name. Since default(eEquipSlot) is 0, an unset slot reads
        /// as EQUIP_SLOT_NONE and NONE alike.
        /// </summary>
        [ProtoEnum(Name = @"EQUIP_SLOT_NONE", Value = 0)]
        EQUIP_SLOT_NONE = 0,
                
        /// <summary>
        /// Equal to WEAPON, since both are 1.
        /// </summary>
        [ProtoEnum(Name = @"EQUIP_SLOT_RELIC", Value = 1)]
        EQUIP_SLOT_RELIC = 1,
                
        [ProtoEnum(Name = @"EQUIP_SLOT_EAR_RING1", Value = 2)]
        EQUIP_SLOT_EAR_RING1 = 2,
                
        [ProtoEnum(Name = @"EQUIP_SLOT_EAR_RING2", Value = 3)]
        EQUIP_SLOT_EAR_RING2 = 3,
                
        [ProtoEnum(Name = @"EQUIP_SLOT_RING1", Value = 4)]
        EQUIP_SLOT_RING1 = 4,
                
        [ProtoEnum(Name = @"EQUIP_SLOT_RING2", Value = 5)]
        EQUIP_SLOT_RING2 = 5,
                
        /// <summary>
        /// Equals NUM; 6 is also the count of values 0 through 5, NONE included.
        /// </summary>
        [ProtoEnum(Name = @"EQUIP_SLOT_END", Value = 6)]
        EQUIP_SLOT_END = 6,

        // The names ResCraft.slot uses for the same numbers.
        [ProtoEnum(Name = @"NONE", Value = 0)]
        NONE = 0,
        [ProtoEnum(Name = @"WEAPON", Value = 1)]
        WEAPON = 1,
        [ProtoEnum(Name = @"ARMOR", Value = 2)]
        ARMOR = 2,
        /// <summary>
        /// Three here is the same value as EQUIP_SLOT_EAR_RING2, not EQUIP_SLOT_RING1, which is 4.
        /// Code that converts between the two naming sets must go by number, not by similar names.
        /// </summary>
        [ProtoEnum(Name = @"RING", Value = 3)]
        RING = 3,
        [ProtoEnum(Name = @"NECKLACE", Value = 4)]
        NECKLACE = 4,
        [ProtoEnum(Name = @"BOOTS", Value = 5)]
        BOOTS = 5,
        /// <summary>
        /// Same number as EQUIP_SLOT_END, so either name bounds the same range.
        /// </summary>
        [ProtoEnum(Name = @"NUM", Value = 6)]
        NUM = 6
    }

    // eFriendState
    [ProtoContract(Name = @"eFriendState")]
    public enum eFriendState
    {
                
        /// <summary>
        /// Zero is NONE, so a friend entry whose state was never set reads as having no relation.
        /// States 1 to 5 follow in order.
        /// </summary>
        [ProtoEnum(Name = @"FRIEND_STATE_NONE", Value = 0)]
        FRIEND_STATE_NONE = 0,
                
        [ProtoEnum(Name = @"FRIEND_STATE_ADD", Value = 1)]
        FRIEND_STATE_ADD = 1,
                
        [ProtoEnum(Name = @"FRIEND_STATE_LINK", Value = 2)]
        FRIEND_STATE_LINK = 2,
                
        [ProtoEnum(Name = @"FRIEND_STATE_BAN", Value = 3)]
        FRIEND_STATE_BAN = 3,
                
        [ProtoEnum(Name = @"FRIEND_STATE_DELETE", Value = 4)]
        FRIEND_STATE_DELETE = 4,
                
        /// <summary>
        /// REQ_ADD is 5, after DELETE, so it sits at the top of the range under END. Any value
        /// check written as a range ending at 4 would leave it out.
        /// </summary>
        [ProtoEnum(Name = @"FRIEND_STATE_REQ_ADD", Value = 5)]
        FRIEND_STATE_REQ_ADD = 5,
                
        /// <summary>
        /// Six equals the number of states 0 through 5.
        /// </summary>
        [ProtoEnum(Name = @"FRIEND_STATE_END", Value = 6)]
        FRIEND_STATE_END = 6
    }

    // eFriendTab
    [ProtoContract(Name = @"eFriendTab")]
    public enum eFriendTab
    {
                
        /// <summary>
        /// Tabs are numbered 0 to 2, and the default value 0 selects the list tab. END at 3 equals
        /// the tab count.
        /// </summary>
        [ProtoEnum(Name = @"FRIEND_TAB_LIST", Value = 0)]
        FRIEND_TAB_LIST = 0,
                
        [ProtoEnum(Name = @"FRIEND_TAB_ADD", Value = 1)]
        FRIEND_TAB_ADD = 1,
                
        [ProtoEnum(Name = @"FRIEND_TAB_INVITE", Value = 2)]
        FRIEND_TAB_INVITE = 2,
                
        [ProtoEnum(Name = @"FRIEND_TAB_END", Value = 3)]
        FRIEND_TAB_END = 3
    }

    // eDungeonUseItemType
    [ProtoContract(Name = @"eDungeonUseItemType")]
    public enum eDungeonUseItemType
    {
                
        /// <summary>
        /// POTION is the only usable item type besides NONE. END at 2 is one past it.
        /// </summary>
        [ProtoEnum(Name = @"DUNGEON_USE_ITEM_NONE", Value = 0)]
        DUNGEON_USE_ITEM_NONE = 0,
                
        [ProtoEnum(Name = @"DUNGEON_USE_ITEM_POTION", Value = 1)]
        DUNGEON_USE_ITEM_POTION = 1,
                
        [ProtoEnum(Name = @"DUNGEON_USE_ITEM_END", Value = 2)]
        DUNGEON_USE_ITEM_END = 2
    }

    // eEnchantStoneGrade
    [ProtoContract(Name = @"eEnchantStoneGrade")]
    public enum eEnchantStoneGrade
    {
                
        /// <summary>
        /// Grades run 1 to 6, with 0 as NONE. An unset grade is therefore distinct from every real
        /// grade.
        /// </summary>
        [ProtoEnum(Name = @"ENCHANT_STONE_GRADE_NONE", Value = 0)]
        ENCHANT_STONE_GRADE_NONE = 0,
                
        [ProtoEnum(Name = @"ENCHANT_STONE_GRADE_1", Value = 1)]
        ENCHANT_STONE_GRADE_1 = 1,
                
        [ProtoEnum(Name = @"ENCHANT_STONE_GRADE_2", Value = 2)]
        ENCHANT_STONE_GRADE_2 = 2,
                
        [ProtoEnum(Name = @"ENCHANT_STONE_GRADE_3", Value = 3)]
        ENCHANT_STONE_GRADE_3 = 3,
                
        [ProtoEnum(Name = @"ENCHANT_STONE_GRADE_4", Value = 4)]
        ENCHANT_STONE_GRADE_4 = 4,
                
        [ProtoEnum(Name = @"ENCHANT_STONE_GRADE_5", Value = 5)]
        ENCHANT_STONE_GRADE_5 = 5,
                
        [ProtoEnum(Name = @"ENCHANT_STONE_GRADE_6", Value = 6)]
        ENCHANT_STONE_GRADE_6 = 6,
                
        /// <summary>
        /// Seven is one past grade 6.
        /// </summary>
        [ProtoEnum(Name = @"ENCHANT_STONE_GRADE_END", Value = 7)]
        ENCHANT_STONE_GRADE_END = 7
    }

    // eEventType
    [ProtoContract(Name = @"eEventType")]
    public enum eEventType
    {
                
        /// <summary>
        /// This enum has no END member, and its highest value is 5. Code that needs the range must
        /// use EVENT_TYPE_PT_EVENT_SUMMON_LINK as the last value.
        /// </summary>
        [ProtoEnum(Name = @"EVENT_TYPE_NONE", Value = 0)]
        EVENT_TYPE_NONE = 0,
                
        [ProtoEnum(Name = @"EVENT_TYPE_GIANT_BOSS_RANDOM_BATTLE", Value = 1)]
        EVENT_TYPE_GIANT_BOSS_RANDOM_BATTLE = 1,
                
        [ProtoEnum(Name = @"EVENT_TYPE_GIANT_BOSS_SUMMON", Value = 2)]
        EVENT_TYPE_GIANT_BOSS_SUMMON = 2,
                
        [ProtoEnum(Name = @"EVENT_TYPE_PT_PRESENT", Value = 3)]
        EVENT_TYPE_PT_PRESENT = 3,
                
        [ProtoEnum(Name = @"EVENT_TYPE_PT_SHOP", Value = 4)]
        EVENT_TYPE_PT_SHOP = 4,
                
        [ProtoEnum(Name = @"EVENT_TYPE_PT_EVENT_SUMMON_LINK", Value = 5)]
        EVENT_TYPE_PT_EVENT_SUMMON_LINK = 5
    }

    // eEventCondition
    [ProtoContract(Name = @"eEventCondition")]
    public enum eEventCondition
    {
                
        /// <summary>
        /// Values from LEVEL_GOAL up to ACCUMULATE_PURCHASE are single bits: 1, 2, 4 and so on to
        /// 512. The members after 512 count up by one instead, so they are not single bits. The
        /// type carries no Flags attribute.
        /// </summary>
        [ProtoEnum(Name = @"EVENT_CONDITION_NONE", Value = 0)]
        EVENT_CONDITION_NONE = 0,
                
        [ProtoEnum(Name = @"EVENT_CONDITION_LEVEL_GOAL", Value = 1)]
        EVENT_CONDITION_LEVEL_GOAL = 1,
                
        [ProtoEnum(Name = @"EVENT_CONDITION_MISSION_COMPLETE", Value = 2)]
        EVENT_CONDITION_MISSION_COMPLETE = 2,
                
        [ProtoEnum(Name = @"EVENT_CONDITION_ATTENDANCE", Value = 4)]
        EVENT_CONDITION_ATTENDANCE = 4,
                
        [ProtoEnum(Name = @"EVENT_CONDITION_DAILY_PUSH", Value = 8)]
        EVENT_CONDITION_DAILY_PUSH = 8,
                
        [ProtoEnum(Name = @"EVENT_CONDITION_ATTENDANCE_GOAL", Value = 16)]
        EVENT_CONDITION_ATTENDANCE_GOAL = 16,
                
        [ProtoEnum(Name = @"EVENT_CONDITION_PVP_CONTINUE_WIN_GOAL", Value = 32)]
        EVENT_CONDITION_PVP_CONTINUE_WIN_GOAL = 32,
                
        [ProtoEnum(Name = @"EVENT_CONDITION_FRIEND_COUNT_GOAL", Value = 64)]
        EVENT_CONDITION_FRIEND_COUNT_GOAL = 64,
                
        [ProtoEnum(Name = @"EVENT_CONDITION_PROVIDE", Value = 128)]
        EVENT_CONDITION_PROVIDE = 128,
                
        [ProtoEnum(Name = @"EVENT_CONDITION_RETURN_USER", Value = 256)]
        EVENT_CONDITION_RETURN_USER = 256,
                
        [ProtoEnum(Name = @"EVENT_CONDITION_ACCUMULATE_PURCHASE", Value = 512)]
        EVENT_CONDITION_ACCUMULATE_PURCHASE = 512,
                
        /// <summary>
        /// 513 is 512 + 1, which has the same bits as ACCUMULATE_PURCHASE combined with LEVEL_GOAL.
        /// Likewise 514 is 512 + 2 and 515 is 512 + 2 + 1. So 513 and the values after it must be
        /// compared as whole numbers to be told apart from such combinations.
        /// </summary>
        [ProtoEnum(Name = @"EVENT_CONDITION_INITIALIZE_ATTENDANCE", Value = 513)]
        EVENT_CONDITION_INITIALIZE_ATTENDANCE = 513,
                
        [ProtoEnum(Name = @"EVENT_CONDITION_ATTENDANCE_PERIOD", Value = 514)]
        EVENT_CONDITION_ATTENDANCE_PERIOD = 514,
                
        [ProtoEnum(Name = @"EVENT_CONDITION_SUMMON_BONUS", Value = 515)]
        EVENT_CONDITION_SUMMON_BONUS = 515,
                
        /// <summary>
        /// 516 is one past SUMMON_BONUS, so it bounds only the counted run that starts at 513. It
        /// is not a bit above all the others.
        /// </summary>
        [ProtoEnum(Name = @"EVENT_CONDITION_END", Value = 516)]
        EVENT_CONDITION_END = 516
    }

    // eEventDungeonRankType
    [ProtoContract(Name = @"eEventDungeonRankType")]
    public enum eEventDungeonRankType
    {
                
        /// <summary>
        /// Rank types 1 to 4 with 0 as NONE; END at 5 is one past the last.
        /// </summary>
        [ProtoEnum(Name = @"EVENT_DUNGEON_RANK_TYPE_NONE", Value = 0)]
        EVENT_DUNGEON_RANK_TYPE_NONE = 0,
                
        [ProtoEnum(Name = @"EVENT_DUNGEON_RANK_TYPE_1", Value = 1)]
        EVENT_DUNGEON_RANK_TYPE_1 = 1,
                
        [ProtoEnum(Name = @"EVENT_DUNGEON_RANK_TYPE_2", Value = 2)]
        EVENT_DUNGEON_RANK_TYPE_2 = 2,
                
        [ProtoEnum(Name = @"EVENT_DUNGEON_RANK_TYPE_3", Value = 3)]
        EVENT_DUNGEON_RANK_TYPE_3 = 3,
                
        [ProtoEnum(Name = @"EVENT_DUNGEON_RANK_TYPE_4", Value = 4)]
        EVENT_DUNGEON_RANK_TYPE_4 = 4,
                
        [ProtoEnum(Name = @"EVENT_DUNGEON_RANK_TYPE_END", Value = 5)]
        EVENT_DUNGEON_RANK_TYPE_END = 5
    }

    // eEventDungeonGiantBossInBPSeq
    [ProtoContract(Name = @"eEventDungeonGiantBossInBPSeq")]
    public enum eEventDungeonGiantBossInBPSeq
    {
                
        /// <summary>
        /// Sequence 1 is the normal phase and 2 the triple-damage phase. 0 marks no phase, and END
        /// at 3 bounds the range.
        /// </summary>
        [ProtoEnum(Name = @"EVENT_DUNGEON_GIANT_BOSS_IN_BP_SEQ_NONE", Value = 0)]
        EVENT_DUNGEON_GIANT_BOSS_IN_BP_SEQ_NONE = 0,
                
        [ProtoEnum(Name = @"EVENT_DUNGEON_GIANT_BOSS_IN_BP_SEQ_NORNAL", Value = 1)]
        EVENT_DUNGEON_GIANT_BOSS_IN_BP_SEQ_NORNAL = 1,
                
        [ProtoEnum(Name = @"EVENT_DUNGEON_GIANT_BOSS_IN_BP_SEQ_DAMAGE_3X", Value = 2)]
        EVENT_DUNGEON_GIANT_BOSS_IN_BP_SEQ_DAMAGE_3X = 2,
                
        [ProtoEnum(Name = @"EVENT_DUNGEON_GIANT_BOSS_IN_BP_SEQ_END", Value = 3)]
        EVENT_DUNGEON_GIANT_BOSS_IN_BP_SEQ_END = 3
    }

    // eEventSummonType
    [ProtoContract(Name = @"eEventSummonType")]
    public enum eEventSummonType
    {
                
        /// <summary>
        /// Summon types 1 to 4, with NONE as the default 0. As in eEventType, there is no END
        /// member.
        /// </summary>
        [ProtoEnum(Name = @"EVENT_SUMMON_TYPE_NONE", Value = 0)]
        EVENT_SUMMON_TYPE_NONE = 0,
                
        [ProtoEnum(Name = @"EVENT_SUMMON_TYPE_NORMAL", Value = 1)]
        EVENT_SUMMON_TYPE_NORMAL = 1,
                
        [ProtoEnum(Name = @"EVENT_SUMMON_TYPE_STEP_UP", Value = 2)]
        EVENT_SUMMON_TYPE_STEP_UP = 2,
                
        [ProtoEnum(Name = @"EVENT_SUMMON_TYPE_ROULETTE", Value = 3)]
        EVENT_SUMMON_TYPE_ROULETTE = 3,
                
        [ProtoEnum(Name = @"EVENT_SUMMON_TYPE_3X3", Value = 4)]
        EVENT_SUMMON_TYPE_3X3 = 4
    }

    // eElement
    [ProtoContract(Name = @"eElement")]
    public enum eElement
    {
                
        /// <summary>
        /// Six elements take 1 to 6, and 0 means no element. END at 7 is one past LIGHT, so 1 up to
        /// but not including END visits each element once.
        /// </summary>
        [ProtoEnum(Name = @"ELEMENT_NONE", Value = 0)]
        ELEMENT_NONE = 0,
                
        [ProtoEnum(Name = @"ELEMENT_FIRE", Value = 1)]
        ELEMENT_FIRE = 1,
                
        [ProtoEnum(Name = @"ELEMENT_WATER", Value = 2)]
        ELEMENT_WATER = 2,
                
        [ProtoEnum(Name = @"ELEMENT_LAND", Value = 3)]
        ELEMENT_LAND = 3,
                
        [ProtoEnum(Name = @"ELEMENT_WIND", Value = 4)]
        ELEMENT_WIND = 4,
                
        [ProtoEnum(Name = @"ELEMENT_DARK", Value = 5)]
        ELEMENT_DARK = 5,
                
        [ProtoEnum(Name = @"ELEMENT_LIGHT", Value = 6)]
        ELEMENT_LIGHT = 6,
                
        [ProtoEnum(Name = @"ELEMENT_END", Value = 7)]
        ELEMENT_END = 7
    }

    // eElementSummonCondition
    [ProtoContract(Name = @"eElementSummonCondition")]
    public enum eElementSummonCondition
    {
                
        /// <summary>
        /// Zero is ALL, so an unset condition places no limit on evolution. 1 and 2 pick the fixed
        /// and not-fixed cases.
        /// </summary>
        [ProtoEnum(Name = @"ELEMENT_SUMMON_CONDITION_ALL", Value = 0)]
        ELEMENT_SUMMON_CONDITION_ALL = 0,
                
        [ProtoEnum(Name = @"ELEMENT_SUMMON_FIXED_EVOLUTION", Value = 1)]
        ELEMENT_SUMMON_FIXED_EVOLUTION = 1,
                
        [ProtoEnum(Name = @"ELEMENT_SUMMON_NOT_FIXED_EVOLUTION", Value = 2)]
        ELEMENT_SUMMON_NOT_FIXED_EVOLUTION = 2
    }

    // eFloorMissionBit
    [ProtoContract(Name = @"eFloorMissionBit")]
    public enum eFloorMissionBit
    {
                
        /// <summary>
        /// Mission n has the bit 1 &lt;&lt; (n - 1); for example, BIT_3 is 1 &lt;&lt; 2 = 4. All
        /// four together make 15. No member has the value 0, so default(eFloorMissionBit) names no
        /// mission.
        /// </summary>
        [ProtoEnum(Name = @"FLOOR_MISSION_BIT_1", Value = 1)]
        FLOOR_MISSION_BIT_1 = 1,
                
        [ProtoEnum(Name = @"FLOOR_MISSION_BIT_2", Value = 2)]
        FLOOR_MISSION_BIT_2 = 2,
                
        [ProtoEnum(Name = @"FLOOR_MISSION_BIT_3", Value = 4)]
        FLOOR_MISSION_BIT_3 = 4,
                
        [ProtoEnum(Name = @"FLOOR_MISSION_BIT_4", Value = 8)]
        FLOOR_MISSION_BIT_4 = 8
    }

    // eDevilCastlePartySeq
    [ProtoContract(Name = @"eDevilCastlePartySeq")]
    public enum eDevilCastlePartySeq
    {
                
        /// <summary>
        /// Attack positions take 1 to 5 and guard positions 11 to 15. Guard n is attack n plus 10,
        /// for example GUARD3 = 3 + 10 = 13. Values 6 to 10 name no member.
        /// </summary>
        [ProtoEnum(Name = @"DEVIL_CASTLE_PARTY_SEQ_NONE", Value = 0)]
        DEVIL_CASTLE_PARTY_SEQ_NONE = 0,
                
        [ProtoEnum(Name = @"DEVIL_CASTLE_PARTY_SEQ_ATTACK1", Value = 1)]
        DEVIL_CASTLE_PARTY_SEQ_ATTACK1 = 1,
                
        [ProtoEnum(Name = @"DEVIL_CASTLE_PARTY_SEQ_ATTACK2", Value = 2)]
        DEVIL_CASTLE_PARTY_SEQ_ATTACK2 = 2,
                
        [ProtoEnum(Name = @"DEVIL_CASTLE_PARTY_SEQ_ATTACK3", Value = 3)]
        DEVIL_CASTLE_PARTY_SEQ_ATTACK3 = 3,
                
        [ProtoEnum(Name = @"DEVIL_CASTLE_PARTY_SEQ_ATTACK4", Value = 4)]
        DEVIL_CASTLE_PARTY_SEQ_ATTACK4 = 4,
                
        [ProtoEnum(Name = @"DEVIL_CASTLE_PARTY_SEQ_ATTACK5", Value = 5)]
        DEVIL_CASTLE_PARTY_SEQ_ATTACK5 = 5,
                
        /// <summary>
        /// Guard numbering starts at 11, so guard slots stay apart from attack slots even if attack
        /// grows past 5 up to 10.
        /// </summary>
        [ProtoEnum(Name = @"DEVIL_CASTLE_PARTY_SEQ_GUARD1", Value = 11)]
        DEVIL_CASTLE_PARTY_SEQ_GUARD1 = 11,
                
        [ProtoEnum(Name = @"DEVIL_CASTLE_PARTY_SEQ_GUARD2", Value = 12)]
        DEVIL_CASTLE_PARTY_SEQ_GUARD2 = 12,
                
        [ProtoEnum(Name = @"DEVIL_CASTLE_PARTY_SEQ_GUARD3", Value = 13)]
        DEVIL_CASTLE_PARTY_SEQ_GUARD3 = 13,
                
        [ProtoEnum(Name = @"DEVIL_CASTLE_PARTY_SEQ_GUARD4", Value = 14)]
        DEVIL_CASTLE_PARTY_SEQ_GUARD4 = 14,
                
        [ProtoEnum(Name = @"DEVIL_CASTLE_PARTY_SEQ_GUARD5", Value = 15)]
        DEVIL_CASTLE_PARTY_SEQ_GUARD5 = 15
    }

    // eElementItemType
    [ProtoContract(Name = @"eElementItemType")]
    public enum eElementItemType
    {
                
        /// <summary>
        /// Item effects take 1 to 12, and 0 means none. END at 13 is one past FREEZING.
        /// </summary>
        [ProtoEnum(Name = @"ELEMENT_ITEM_TYPE_NONE", Value = 0)]
        ELEMENT_ITEM_TYPE_NONE = 0,
                
        [ProtoEnum(Name = @"ELEMENT_ITEM_TYPE_ATT_UP", Value = 1)]
        ELEMENT_ITEM_TYPE_ATT_UP = 1,
                
        [ProtoEnum(Name = @"ELEMENT_ITEM_TYPE_ATT_DOWN", Value = 2)]
        ELEMENT_ITEM_TYPE_ATT_DOWN = 2,
                
        [ProtoEnum(Name = @"ELEMENT_ITEM_TYPE_RECOVERY_HP", Value = 3)]
        ELEMENT_ITEM_TYPE_RECOVERY_HP = 3,
                
        [ProtoEnum(Name = @"ELEMENT_ITEM_TYPE_REMOVE_FOOTPRINT", Value = 4)]
        ELEMENT_ITEM_TYPE_REMOVE_FOOTPRINT = 4,
                
        [ProtoEnum(Name = @"ELEMENT_ITEM_TYPE_ALL_MARK_FOOTPRINT", Value = 5)]
        ELEMENT_ITEM_TYPE_ALL_MARK_FOOTPRINT = 5,
                
        [ProtoEnum(Name = @"ELEMENT_ITEM_TYPE_TELEPORT", Value = 6)]
        ELEMENT_ITEM_TYPE_TELEPORT = 6,
                
        [ProtoEnum(Name = @"ELEMENT_ITEM_TYPE_SILENCE", Value = 7)]
        ELEMENT_ITEM_TYPE_SILENCE = 7,
                
        [ProtoEnum(Name = @"ELEMENT_ITEM_TYPE_BLIND", Value = 8)]
        ELEMENT_ITEM_TYPE_BLIND = 8,
                
        [ProtoEnum(Name = @"ELEMENT_ITEM_TYPE_INVINCIBILITY", Value = 9)]
        ELEMENT_ITEM_TYPE_INVINCIBILITY = 9,
                
        [ProtoEnum(Name = @"ELEMENT_ITEM_TYPE_REGENERATION", Value = 10)]
        ELEMENT_ITEM_TYPE_REGENERATION = 10,
                
        [ProtoEnum(Name = @"ELEMENT_ITEM_TYPE_COOLTIME_RESET", Value = 11)]
        ELEMENT_ITEM_TYPE_COOLTIME_RESET = 11,
                
        [ProtoEnum(Name = @"ELEMENT_ITEM_TYPE_FREEZING", Value = 12)]
        ELEMENT_ITEM_TYPE_FREEZING = 12,
                
        /// <summary>
        /// Thirteen equals the count of values 0 through 12.
        /// </summary>
        [ProtoEnum(Name = @"ELEMENT_ITEM_TYPE_END", Value = 13)]
        ELEMENT_ITEM_TYPE_END = 13
    }

    // eDropType
    [ProtoContract(Name = @"eDropType")]
    public enum eDropType
    {
                
        /// <summary>
        /// Drop kinds 1 to 5 cover item, hero, cash, gold and DP. The default 0 is NONE.
        /// </summary>
        [ProtoEnum(Name = @"DROP_TYPE_NONE", Value = 0)]
        DROP_TYPE_NONE = 0,
                
        [ProtoEnum(Name = @"DROP_TYPE_ITEM", Value = 1)]
        DROP_TYPE_ITEM = 1,
                
        [ProtoEnum(Name = @"DROP_TYPE_HERO", Value = 2)]
        DROP_TYPE_HERO = 2,
                
        [ProtoEnum(Name = @"DROP_TYPE_CASH", Value = 3)]
        DROP_TYPE_CASH = 3,
                
        [ProtoEnum(Name = @"DROP_TYPE_GOLD", Value = 4)]
        DROP_TYPE_GOLD = 4,
                
        [ProtoEnum(Name = @"DROP_TYPE_DP", Value = 5)]
        DROP_TYPE_DP = 5,
                
        /// <summary>
        /// Six is one past DP, and equals the count of values 0 through 5.
        /// </summary>
        [ProtoEnum(Name = @"DROP_TYPE_END", Value = 6)]
        DROP_TYPE_END = 6
    }
}
