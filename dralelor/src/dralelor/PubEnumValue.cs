/*
 * Declares the integer enumerations of the namespace. The tutorial steps have explicit, sparse
 * values. The skill types are numbered by implicit increment. One registration type gives a second
 * set of names to the same numbers.
 */
namespace dralelor;

/// <summary>
/// Each name ends in its own value, and values are grouped by range. eNULL is 1, so
/// default(eTutorial), which is 0, matches no member.
/// </summary>
public enum eTutorial
{
    eNULL = 1,
    eARENA_100 = 100,
    eARENA_101 = 101,
    eARENA_102 = 102,

    eDAILY_200 = 200,
    eDAILY_201 = 201,
    eDAILY_202 = 202,
    eDAILY_203 = 203,
    eDAILY_204 = 204,
    eDAILY_299 = 299,

    eGOLD_300 = 300,
    eGOLD_301 = 301,
    eGOLD_302 = 302,
    eGOLD_303 = 303,
    eGOLD_304 = 304,
    eGOLD_305 = 305,
    eGOLD_306 = 306,
    eGOLD_399 = 399,
    eGOLD_401 = 401,
    eGOLD_402 = 402,
    eGOLD_403 = 403,
    eGOLD_499 = 499,

    eSERIES_501 = 501,
    eSERIES_502 = 502,
    eSERIES_503 = 503,
    eSERIES_504 = 504,
    eSERIES_505 = 505,
    eSERIES_506 = 506,
    eSERIES_507 = 507,
    eSERIES_508 = 508,
    eSERIES_509 = 509,
    eSERIES_599 = 599,

    eSKILL_701 = 701,
    eSKILL_799 = 799,
    eDUNGEON_801 = 801,
    eDUNGEON_899 = 899,
    eDUNGEON_901 = 901,
    eDUNGEON_999 = 999,

    eTOWER_1001 = 1001,
    eTOWER_1002 = 1002,
    eTOWER_1003 = 1003,
    eTOWER_1004 = 1004,
    eTOWER_1099 = 1099,
    eTOWER_1101 = 1101,
    eTOWER_1199 = 1199,
    eTOWER_1201 = 1201,
    eTOWER_1299 = 1299,
    eTOWER_1301 = 1301,
    eTOWER_1302 = 1302,
    eTOWER_1303 = 1303,
    eTOWER_1304 = 1304,
    eTOWER_1399 = 1399,
    eTOWER_1401 = 1401,
    eTOWER_1499 = 1499,
    eTOWER_1501 = 1501,

    eCHALLENGE_2001 = 2001,

    eWEEKBOSS_2401 = 2401,
    eWEEKBOSS_2402 = 2402,
    eWEEKBOSS_2501 = 2501,

    /// <summary>
    /// The highest value; all other steps lie below it.
    /// </summary>
    eEND_9999 = 9999,
}

/// <summary>
/// Values follow implicit increment from 0, so off1 is 3 and off2 is 4. Inserting a member before
/// off2 would renumber those after it.
/// </summary>
public enum eTutorialBoolFlag
{
    off = 0, // 미진행
    on, // 진행
    done, // 완료
    off1,
    off2,
}
public enum eUserFirstType // 유저 최초 등록
{
    none = 0,
    arena_win, // 교전 승리
    skill_get,// 스킬 획득
    skill_equip,// 스킬장착
    // The names ReqPlugLogin.user_first_type uses for the same numbers.
    LAST_LOGIN_TYPE = 0,
    /// <summary>
    /// arena_win and WORLD_ID are both 1, and likewise for 0, 2 and 3. Enum.ToString on such a
    /// value may return either name, and a switch cannot use both names of one value as separate
    /// case labels.
    /// </summary>
    WORLD_ID = 1,
    IRODS24 = 2,
    NAVER_LINE = 3,
}
public enum eUserSkillType
{
    // 속성 원소
    tannin = 0,
    ignis,
    aether,
    aer,
    aqua,
    terra,
    // 족보 재능
    dmgA_pino = 6,
    hpA_kang,
    dmgR_wind,
    hpR_water,
    dmgE_fire,
    hpE_light,
    // 패시브
    prd_rod,
    dur_flow,
    // 액티브
    prd_loss,
    dur_rise,
    // death
    eDeath_suicide,
    eDeath_tomato,
    // mode
    eMODE_ARENA,
    /// <summary>
    /// Counting on from eMODE_ARENA at 18, eUserSkillType_01 is 19 and eUserSkillType_60 is 78. Any
    /// member inserted above shifts all of these.
    /// </summary>
    eUserSkillType_01,//추가족보
    eUserSkillType_02,
    eUserSkillType_03,
    eUserSkillType_04,
    eUserSkillType_05,
    eUserSkillType_06,
    eUserSkillType_07,
    eUserSkillType_08,
    eUserSkillType_09,
    eUserSkillType_10,
    eUserSkillType_11,
    eUserSkillType_12,
    eUserSkillType_13,
    eUserSkillType_14,
    eUserSkillType_15,
    eUserSkillType_16,
    eUserSkillType_17,
    eUserSkillType_18,
    eUserSkillType_19,
    eUserSkillType_20,
    eUserSkillType_21,
    eUserSkillType_22,
    eUserSkillType_23,
    eUserSkillType_24,
    eUserSkillType_25,
    eUserSkillType_26,
    eUserSkillType_27,
    eUserSkillType_28,
    eUserSkillType_29,
    eUserSkillType_30,
    eUserSkillType_31,
    eUserSkillType_32,
    eUserSkillType_33,
    eUserSkillType_34,
    eUserSkillType_35,
    eUserSkillType_36,
    eUserSkillType_37,
    eUserSkillType_38,
    eUserSkillType_39,
    eUserSkillType_40,
    eUserSkillType_41,
    eUserSkillType_42,
    eUserSkillType_43,
    eUserSkillType_44,
    eUserSkillType_45,
    eUserSkillType_46,
    eUserSkillType_47,
    eUserSkillType_48,
    eUserSkillType_49,
    eUserSkillType_50,
    eUserSkillType_51,
    eUserSkillType_52,
    eUserSkillType_53,
    eUserSkillType_54,
    eUserSkillType_55,
    eUserSkillType_56,
    eUserSkillType_57,
    eUserSkillType_58,
    eUserSkillType_59,
    eUserSkillType_60,
}
