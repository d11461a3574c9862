/*
 * Declares the integer codes that protobuf-net uses for grant kinds, tool actions, store and
 * result codes, PvP continuation states, reward kinds, tower days, account kinds and, in the
 * second namespace, text keys. Each enum carries ProtoContract and each declared member ProtoEnum,
 * so only a member's number travels in a message. Several enums give one number to more than one
 * name, so those names compare equal and a received number cannot show which name the sender used.
 */
namespace dralelor
{
    /// <summary>
    /// Grant kinds with contiguous codes 0 to 9. Only the number is sent, so renumbering a member
    /// changes the meaning of a code that another side still uses.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public enum eGMGiveType
    {
        [global::ProtoBuf.ProtoEnum(Name=@"GT_DIAMOND")]
        GT_DIAMOND = 0,
        [global::ProtoBuf.ProtoEnum(Name=@"GT_GOLD")]
        GT_GOLD = 1,
        [global::ProtoBuf.ProtoEnum(Name=@"GT_STON")]
        GT_STON = 2,
        [global::ProtoBuf.ProtoEnum(Name=@"GT_EXP")]
        GT_EXP = 3,
        [global::ProtoBuf.ProtoEnum(Name=@"GT_POINT")]
        GT_POINT = 4,
        [global::ProtoBuf.ProtoEnum(Name=@"GT_ITEM")]
        GT_ITEM = 5,
        [global::ProtoBuf.ProtoEnum(Name=@"GT_ASSIST_POINT")]
        GT_ASSIST_POINT = 6,
        [global::ProtoBuf.ProtoEnum(Name=@"GT_HERO_POINT")]
        GT_HERO_POINT = 7,
        [global::ProtoBuf.ProtoEnum(Name=@"GT_PART_POINT")]
        GT_PART_POINT = 8,
        [global::ProtoBuf.ProtoEnum(Name=@"GT_CHARACTER")]
        GT_CHARACTER = 9
    }

    /// <summary>
    /// Tool actions coded 0 to 5. A new field of this type holds 0, so GT_DEL_HERO is its value
    /// until something else is assigned.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public enum eGMToolType
    {
        [global::ProtoBuf.ProtoEnum(Name=@"GT_DEL_HERO")]
        GT_DEL_HERO = 0,
        [global::ProtoBuf.ProtoEnum(Name=@"GT_DEL_ITEM")]
        GT_DEL_ITEM = 1,
        [global::ProtoBuf.ProtoEnum(Name=@"GT_SET_LEVEL")]
        GT_SET_LEVEL = 2,
        [global::ProtoBuf.ProtoEnum(Name=@"GT_SET_STONE")]
        GT_SET_STONE = 3,
        [global::ProtoBuf.ProtoEnum(Name=@"GT_KOREA_GIVE")]
        GT_KOREA_GIVE = 4,
        [global::ProtoBuf.ProtoEnum(Name=@"GT_ADD_RUNE")]
        GT_ADD_RUNE = 5
    }

    /// <summary>
    /// Mixes two code sets in one type: result codes 1 to 11, and store codes 1 to 4 plus SKP_MAX
    /// at 11. RET_SUCCESS, SKP_GOOGLEPLAY and eMarket are one value, and SKP_MAX equals RET_FAIL. A
    /// switch cannot list two such names as separate cases, since C# rejects duplicate case
    /// constants, and ToString on a shared value may return any of its names. No member is 0, yet 0
    /// is what a new field of this type holds.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public enum eProviderType
    {
        [global::ProtoBuf.ProtoEnum(Name=@"RET_SUCCESS")]
        RET_SUCCESS = 1,
        [global::ProtoBuf.ProtoEnum(Name=@"RET_FAIL_WRONG_CLIENT_TIME")]
        RET_FAIL_WRONG_CLIENT_TIME = 2,
        [global::ProtoBuf.ProtoEnum(Name=@"RET_FAIL_MAINTENANCE")]
        RET_FAIL_MAINTENANCE = 3,
        [global::ProtoBuf.ProtoEnum(Name=@"RET_FAIL_BAND")]
        RET_FAIL_BAND = 4,
        [global::ProtoBuf.ProtoEnum(Name=@"RET_FAIL_NOT_EXIST_ACCOUNT")]
        RET_FAIL_NOT_EXIST_ACCOUNT = 5,
        [global::ProtoBuf.ProtoEnum(Name=@"RET_FAIL_RENEW_ACCESS_TOKEN")]
        RET_FAIL_RENEW_ACCESS_TOKEN = 6,
        [global::ProtoBuf.ProtoEnum(Name=@"RET_FAIL_INVALID_GAMECODE")]
        RET_FAIL_INVALID_GAMECODE = 7,
        [global::ProtoBuf.ProtoEnum(Name=@"RET_FAIL_DELETED_ACCOUNT")]
        RET_FAIL_DELETED_ACCOUNT = 8,
        [global::ProtoBuf.ProtoEnum(Name=@"RET_FAIL_OUT_OF_RANGE_REQUEST_ID")]
        RET_FAIL_OUT_OF_RANGE_REQUEST_ID = 9,
        [global::ProtoBuf.ProtoEnum(Name=@"RET_FAIL_SAME_REQUEST_ID")]
        RET_FAIL_SAME_REQUEST_ID = 10,
        [global::ProtoBuf.ProtoEnum(Name=@"RET_FAIL")]
        RET_FAIL = 11,
        /// <summary>
        /// Numbering restarts at 1 here, so each store code equals the result code with the same
        /// number; for example eTStore is 3, like RET_FAIL_MAINTENANCE.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"SKP_GOOGLEPLAY")]
        SKP_GOOGLEPLAY = 1,
        [global::ProtoBuf.ProtoEnum(Name=@"eMarket")]
        eMarket = 1,
        [global::ProtoBuf.ProtoEnum(Name=@"SKP_APPLE")]
        SKP_APPLE = 2,
        [global::ProtoBuf.ProtoEnum(Name=@"eTStore")]
        eTStore = 3,
        [global::ProtoBuf.ProtoEnum(Name=@"eNStore")]
        eNStore = 4,
        /// <summary>
        /// After eNStore at 4 this jumps to 11, so a loop bounded by SKP_MAX also visits 5 to 10,
        /// which name no store code.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"SKP_MAX")]
        SKP_MAX = 11
    }

    /// <summary>
    /// Three states coded 0 to 2. Normal, at 0, is what an unassigned field of this type holds.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public enum ePvPContinueStatus
    {
        [global::ProtoBuf.ProtoEnum(Name=@"Normal")]
        Normal = 0,
        [global::ProtoBuf.ProtoEnum(Name=@"Limit")]
        Limit = 1,
        [global::ProtoBuf.ProtoEnum(Name=@"MaxLevel")]
        MaxLevel = 2
    }

    /// <summary>
    /// Reward kinds coded 0 to 15 with no gaps and no repeats, so every value in that range maps to
    /// exactly one member.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public enum eRewardType
    {
        [global::ProtoBuf.ProtoEnum(Name=@"GOLD")]
        GOLD = 0,
        [global::ProtoBuf.ProtoEnum(Name=@"RUBY")]
        RUBY = 1,
        [global::ProtoBuf.ProtoEnum(Name=@"GEM")]
        GEM = 2,
        [global::ProtoBuf.ProtoEnum(Name=@"EXP")]
        EXP = 3,
        [global::ProtoBuf.ProtoEnum(Name=@"KEY")]
        KEY = 4,
        [global::ProtoBuf.ProtoEnum(Name=@"SP")]
        SP = 5,
        [global::ProtoBuf.ProtoEnum(Name=@"USP")]
        USP = 6,
        [global::ProtoBuf.ProtoEnum(Name=@"TOMETO")]
        TOMETO = 7,
        [global::ProtoBuf.ProtoEnum(Name=@"ECTOPLASM")]
        ECTOPLASM = 8,
        [global::ProtoBuf.ProtoEnum(Name=@"PVP_PIECE")]
        PVP_PIECE = 9,
        [global::ProtoBuf.ProtoEnum(Name=@"TWITTER_PROMOTION_PIECE")]
        TWITTER_PROMOTION_PIECE = 10,
        [global::ProtoBuf.ProtoEnum(Name=@"FACEBOOK_PROMOTION_PIECE")]
        FACEBOOK_PROMOTION_PIECE = 11,
        [global::ProtoBuf.ProtoEnum(Name=@"ITEM")]
        ITEM = 12,
        [global::ProtoBuf.ProtoEnum(Name=@"CHARACTER")]
        CHARACTER = 13,
        [global::ProtoBuf.ProtoEnum(Name=@"RECIPE")]
        RECIPE = 14,
        [global::ProtoBuf.ProtoEnum(Name=@"PUZZLE_PIECE")]
        PUZZLE_PIECE = 15
    }

    /// <summary>
    /// With no declared members, any int can be cast to this type and ToString prints the bare
    /// digits, so code can only test these values against numbers.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public enum eTowerType
    {
        // Wire values 0-13; the serializer never names them
    }

    /// <summary>
    /// The day names follow System.DayOfWeek numbering, Sunday 0 through Saturday 6, so
    /// (eTowerWeek)(int)DayOfWeek.Monday is MON.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public enum eTowerWeek
    {
        // Each of these numbers goes by two names
        [global::ProtoBuf.ProtoEnum(Name=@"SUN")]
        SUN = 0,
        [global::ProtoBuf.ProtoEnum(Name=@"TowerWeek1")]
        TowerWeek1 = 0,
        [global::ProtoBuf.ProtoEnum(Name=@"MON")]
        MON = 1,
        [global::ProtoBuf.ProtoEnum(Name=@"TowerWeek2")]
        TowerWeek2 = 1,
        [global::ProtoBuf.ProtoEnum(Name=@"TUE")]
        TUE = 2,
        [global::ProtoBuf.ProtoEnum(Name=@"TowerWeek3")]
        TowerWeek3 = 2,
        [global::ProtoBuf.ProtoEnum(Name=@"WED")]
        WED = 3,
        [global::ProtoBuf.ProtoEnum(Name=@"TowerWeek4")]
        TowerWeek4 = 3,
        [global::ProtoBuf.ProtoEnum(Name=@"THU")]
        THU = 4,
        [global::ProtoBuf.ProtoEnum(Name=@"TowerWeek5")]
        TowerWeek5 = 4,
        [global::ProtoBuf.ProtoEnum(Name=@"FRI")]
        FRI = 5,
        [global::ProtoBuf.ProtoEnum(Name=@"TowerWeek6")]
        TowerWeek6 = 5,
        [global::ProtoBuf.ProtoEnum(Name=@"SAT")]
        SAT = 6,
        [global::ProtoBuf.ProtoEnum(Name=@"TowerWeek7")]
        TowerWeek7 = 6,
        /// <summary>
        /// MAX at 7 equals the count of day members before it, and INVALID at 8 lies past it. Range
        /// checks on a day therefore need the value to be below MAX.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"MAX")]
        MAX = 7,
        [global::ProtoBuf.ProtoEnum(Name=@"TowerWeek8")]
        TowerWeek8 = 7,
        [global::ProtoBuf.ProtoEnum(Name=@"INVALID")]
        INVALID = 8,
        [global::ProtoBuf.ProtoEnum(Name=@"TowerWeek9")]
        TowerWeek9 = 8
    }

    /// <summary>
    /// Account kinds 0 to 4. ReqPlugLogin declares User as the default of its user_type field, so
    /// protobuf-net leaves that field out of a login whose type is User.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public enum eUserType
    {
        [global::ProtoBuf.ProtoEnum(Name=@"User")]
        User = 0,
        [global::ProtoBuf.ProtoEnum(Name=@"Facebook")]
        Facebook = 1,
        [global::ProtoBuf.ProtoEnum(Name=@"Kakao")]
        Kakao = 2,
        [global::ProtoBuf.ProtoEnum(Name=@"GooglePlayer")]
        GooglePlayer = 3,
        [global::ProtoBuf.ProtoEnum(Name=@"OnlyKakao")]
        OnlyKakao = 4
    }
}

namespace dralelor_localizing
{
    /// <summary>
    /// Sits in its own namespace, so code in dralelor reaches it only through a using directive or
    /// the full name. As with eTowerType, its values print as bare numbers.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public enum eLanguageText
    {
        // Wire values 0-52; the serializer never names them
    }
}
