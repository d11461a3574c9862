/*
 * Connects a protobuf-net TypeModel to the typed Write and Read overloads of 198 contract types,
 * numbered 0 to 197. knownTypes gives each type its key. The Serialize and Deserialize overrides
 * switch on that key, cast the untyped value to the matching type and call that type's overload.
 * The table and both switches form one contract: each case label equals the number knownTypes
 * gives the type that case casts to, so adding, removing or reordering an entry means renumbering
 * all three together. The Example program round-trips a message through the model's public stream
 * methods, which protobuf-net routes into these keyed overrides.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using dralelor;

public sealed partial class DataSerializer : global::ProtoBuf.Meta.TypeModel
{
    // One key per model type, in the model's order: full names compared case-insensitively, each
    // X.ResultCode right after X; the purchase, event and tower contracts come after them. Keys never
    // reach the wire; Serialize and Deserialize switch on them.
    private static readonly Dictionary<Type, int> knownTypes = new Dictionary<Type, int>
    {
        { typeof(BattleStatus), 0 },
        { typeof(BattleStatusHero), 1 },
        { typeof(BossFloor), 2 },
        { typeof(DevilCastleParty), 3 },
        { typeof(eBaseTableType), 4 },
        { typeof(eElement), 5 },
        { typeof(eElementItemType), 6 },
        { typeof(eElementSummonCondition), 7 },
        { typeof(eEnchantStoneGrade), 8 },
        { typeof(eEquipSlot), 9 },
        { typeof(eEventCondition), 10 },
        { typeof(eEventDungeonGiantBossInBPSeq), 11 },
        { typeof(eEventDungeonRankType), 12 },
        { typeof(eEventSummonType), 13 },
        { typeof(eEventType), 14 },
        { typeof(eFloorMissionBit), 15 },
        { typeof(eFriendState), 16 },
        { typeof(eFriendTab), 17 },
        { typeof(eGMGiveType), 18 },
        { typeof(eGMToolType), 19 },
        { typeof(eProviderType), 20 },
        { typeof(ePvPContinueStatus), 21 },
        { typeof(eRewardType), 22 },
        { typeof(eTowerType), 23 },
        { typeof(eTowerWeek), 24 },
        { typeof(eUserFirstType), 25 },
        { typeof(eUserType), 26 },
        { typeof(FloorMission), 27 },
        { typeof(FriendUserSimple), 28 },
        { typeof(Hero), 29 },
        { typeof(HeroItem), 30 },
        { typeof(HeroLevelUpSimple), 31 },
        { typeof(HeroSimpleExp), 32 },
        { typeof(HeroSimpleParty), 33 },
        { typeof(Item), 34 },
        { typeof(LoginEventInfo), 35 },
        { typeof(MaterialBox), 36 },
        { typeof(OnlyJapanCommSeed), 37 },
        { typeof(OnlyKakaoLoginInfo), 38 },
        { typeof(PvPMatchingSimple), 39 },
        { typeof(ReqDevilCastleBattleNextVsParty), 40 },
        { typeof(ReqDevilCastleBattleStart), 41 },
        { typeof(ReqDevilCastleBattleStatus), 42 },
        { typeof(ReqDevilCastleInfo), 43 },
        { typeof(ReqDevilCastleLevelUp), 44 },
        { typeof(ReqDevilCastleMatching), 45 },
        { typeof(ReqDevilCastleMatchingLobby), 46 },
        { typeof(ReqDevilCastleOn), 47 },
        { typeof(ReqDevilCastlePartyInfo), 48 },
        { typeof(ReqDevilCastleRankList), 49 },
        { typeof(ReqDevilCastleReward), 50 },
        { typeof(ReqDevilCastleSetParty), 51 },
        { typeof(ReqDevilCastleVSSearch), 52 },
        { typeof(ReqDpUp), 53 },
        { typeof(ReqPlugLogin), 54 },
        { typeof(ReqPostCount), 55 },
        { typeof(ReqPostList), 56 },
        { typeof(ReqPostTake), 57 },
        { typeof(ReqPostTakeGroup), 58 },
        { typeof(ReqPpUp), 59 },
        { typeof(ReqPreviousDungeonBattleInfo), 60 },
        { typeof(ReqPvPBattleStatus), 61 },
        { typeof(ResBaseTable), 62 },
        { typeof(ResBaseTable.ResultCode), 63 },
        { typeof(ResBossList), 64 },
        { typeof(ResBossList.ResultCode), 65 },
        { typeof(ResBpUp), 66 },
        { typeof(ResBpUp.ResultCode), 67 },
        { typeof(ResCouponReward), 68 },
        { typeof(ResCouponReward.ResultCode), 69 },
        { typeof(ResCraft), 70 },
        { typeof(ResCraft.ResultCode), 71 },
        { typeof(ResCreateUser), 72 },
        { typeof(ResCreateUser.ResultCode), 73 },
        { typeof(ResDailyReset), 74 },
        { typeof(ResDailyReset.ResultCode), 75 },
        { typeof(ResDelFriend), 76 },
        { typeof(ResDelFriend.ResultCode), 77 },
        { typeof(ResDevilCastleBattleEnd), 78 },
        { typeof(ResDevilCastleBattleEnd.ResultCode), 79 },
        { typeof(ResDevilCastleBattleNextMyParty), 80 },
        { typeof(ResDevilCastleBattleNextMyParty.ResultCode), 81 },
        { typeof(ResDevilCastleBattleNextVsParty), 82 },
        { typeof(ResDevilCastleBattleNextVsParty.ResultCode), 83 },
        { typeof(ResDevilCastleBattleStart), 84 },
        { typeof(ResDevilCastleBattleStart.ResultCode), 85 },
        { typeof(ResDevilCastleBattleStatus), 86 },
        { typeof(ResDevilCastleBattleStatus.ResultCode), 87 },
        { typeof(ResDungeonFloorOut), 88 },
        { typeof(ResDungeonFloorOut.ResultCode), 89 },
        { typeof(ResDungeonFloorResult), 90 },
        { typeof(ResDungeonFloorResult.ResultCode), 91 },
        { typeof(ResFinalData), 92 },
        { typeof(ResFinalData.ResultCode), 93 },
        { typeof(ResFindFriend), 94 },
        { typeof(ResFindFriend.ResultCode), 95 },
        { typeof(ResFloorMissionList), 96 },
        { typeof(ResFloorMissionList.ResultCode), 97 },
        { typeof(ResFloorMissionReward), 98 },
        { typeof(ResFloorMissionReward.ResultCode), 99 },
        { typeof(ResGMCommand), 100 },
        { typeof(ResGMCommand.ResultCode), 101 },
        { typeof(ResGMTool), 102 },
        { typeof(ResGMTool.ResultCode), 103 },
        { typeof(ResHeroCollection), 104 },
        { typeof(ResHeroCollection.ResultCode), 105 },
        { typeof(ResHeroElementEnchant), 106 },
        { typeof(ResHeroElementEnchant.ResultCode), 107 },
        { typeof(ResHeroEnchant), 108 },
        { typeof(ResHeroEnchant.ResultCode), 109 },
        { typeof(ResHeroEvolution), 110 },
        { typeof(ResHeroEvolution.ResultCode), 111 },
        { typeof(ResHeroItemList), 112 },
        { typeof(ResHeroItemList.ResultCode), 113 },
        { typeof(ResHeroItemUse), 114 },
        { typeof(ResHeroItemUse.ResultCode), 115 },
        { typeof(ResHeroLevelUp), 116 },
        { typeof(ResHeroLevelUp.ResultCode), 117 },
        { typeof(ResHeroLevelUpGroup), 118 },
        { typeof(ResHeroLevelUpGroup.ResultCode), 119 },
        { typeof(ResLoginEventList), 120 },
        { typeof(ResLoginEventList.ResultCode), 121 },
        { typeof(ResMissionComplete), 122 },
        { typeof(ResMissionComplete.ResultCode), 123 },
        { typeof(ResMyAge), 124 },
        { typeof(ResMyAge.ResultCode), 125 },
        { typeof(ResNewEventCount), 126 },
        { typeof(ResNewEventCount.ResultCode), 127 },
        { typeof(ResNotice), 128 },
        { typeof(ResNotice.ResultCode), 129 },
        { typeof(ResRevival), 130 },
        { typeof(ResRevival.ResultCode), 131 },
        { typeof(ResSelectParty), 132 },
        { typeof(ResSelectParty.ResultCode), 133 },
        { typeof(ResSetParty), 134 },
        { typeof(ResSetParty.ResultCode), 135 },
        { typeof(ResShopBuy), 136 },
        { typeof(ResShopBuy.ResultCode), 137 },
        { typeof(ResShopInappBuy), 138 },
        { typeof(ResShopInappBuy.ResultCode), 139 },
        { typeof(ResShopInappBuyConsume), 140 },
        { typeof(ResShopInappBuyConsume.ResultCode), 141 },
        { typeof(ResShopInappBuyKey), 142 },
        { typeof(ResShopInappBuyKey.ResultCode), 143 },
        { typeof(ResShopList), 144 },
        { typeof(ResShopList.ResultCode), 145 },
        { typeof(ResShopSell), 146 },
        { typeof(ResShopSell.ResultCode), 147 },
        { typeof(ResSimulation), 148 },
        { typeof(ResSimulation.ResultCode), 149 },
        { typeof(ResTryHeroLevelUp), 150 },
        { typeof(ResTryHeroLevelUp.ResultCode), 151 },
        { typeof(ResTutorialBoolFlag), 152 },
        { typeof(ResTutorialReward), 153 },
        { typeof(ResTutorialReward.ResultCode), 154 },
        { typeof(ResUserCashInfo), 155 },
        { typeof(ResUserCashInfo.ResultCode), 156 },
        { typeof(ResUserInfo), 157 },
        { typeof(ResUserInfo.ResultCode), 158 },
        { typeof(ResUserLevelUp), 159 },
        { typeof(ResUserLevelUp.ResultCode), 160 },
        { typeof(ResUserSignOutForKakao), 161 },
        { typeof(ResUserSignOutForKakao.ResultCode), 162 },
        { typeof(ResUserSkillAdd), 163 },
        { typeof(ResUserSkillAdd.ResultCode), 164 },
        { typeof(ResUserSkillList), 165 },
        { typeof(ResUserSkillList.ResultCode), 166 },
        { typeof(ResUserSkillReset), 167 },
        { typeof(ResUserSkillReset.ResultCode), 168 },
        { typeof(ResUseSkill), 169 },
        { typeof(ResUseSkill.ResultCode), 170 },
        { typeof(Reward), 171 },
        { typeof(Skill), 172 },
        { typeof(Stat), 173 },
        { typeof(SuperBossReward), 174 },
        { typeof(Tower), 175 },
        { typeof(TreasureBoxReward), 176 },
        { typeof(User), 177 },
        { typeof(UserSkillInfo), 178 },
        { typeof(dralelor_localizing.eLanguageText), 179 },
        { typeof(ReqShopInappBuy), 180 },
        { typeof(ReqShopInappBuyConsume), 181 },
        { typeof(ReqShopInappBuyKey), 182 },
        { typeof(ReqShopBuy), 183 },
        { typeof(ReqEventDungeonGiantBossSummon), 184 },
        { typeof(ResEventDungeonGiantBossSummon), 185 },
        { typeof(ReqDungeonFloorList), 186 },
        { typeof(ResDungeonFloorList), 187 },
        { typeof(Floor), 188 },
        { typeof(ReqDungeonFloorOpenView), 189 },
        { typeof(ReqFloorMissionReward), 190 },
        { typeof(ReqSimulation), 191 },
        { typeof(ReqAchievementReward), 192 },
        { typeof(ResAchievementReward), 193 },
        { typeof(ReqQuestReward), 194 },
        { typeof(ResQuestReward), 195 },
        { typeof(ReqEventDungeonNpcBuy), 196 },
        { typeof(ResEventDungeonNpcBuy), 197 }
    };

    /// <summary>
    /// Writes value to dest as the type that owns key. protobuf-net calls this override with a key
    /// and the object to write. The matching case casts the object and hands it to the strongly
    /// typed Write overload, which produces the wire output. A key with no case raises no error and
    /// returns nothing: control leaves the switch and the method ends with nothing written for that
    /// value. A value whose runtime type does not fit the keyed type throws InvalidCastException at
    /// the cast, before any Write runs.
    /// </summary>
    protected override void Serialize(int key, object value, ProtoWriter dest)
    {
        // C# requires each case section to end in a jump, here return. So one key selects exactly
        // one cast and one Write call and never runs on into a neighbouring case.
        switch (key)
        {
            // Keys 0 to 3 are message classes. Casting to a class never unboxes, so a null value
            // passes the cast as a null reference and reaches Write as it is.
            case 0: Write((BattleStatus)value, dest); return;
            case 1: Write((BattleStatusHero)value, dest); return;
            case 2: Write((BossFloor)value, dest); return;
            case 3: Write((DevilCastleParty)value, dest); return;
            // Keys 4 to 26 are the value types whose names begin with a lowercase e. Here the cast
            // unboxes value instead of converting it, so the object has to hold a boxed value the
            // runtime accepts as eBaseTableType. For example, a boxed string passed with key 4
            // throws InvalidCastException here.
            case 4: Write((eBaseTableType)value, dest); return;
            case 5: Write((eElement)value, dest); return;
            case 6: Write((eElementItemType)value, dest); return;
            case 7: Write((eElementSummonCondition)value, dest); return;
            case 8: Write((eEnchantStoneGrade)value, dest); return;
            case 9: Write((eEquipSlot)value, dest); return;
            case 10: Write((eEventCondition)value, dest); return;
            case 11: Write((eEventDungeonGiantBossInBPSeq)value, dest); return;
            case 12: Write((eEventDungeonRankType)value, dest); return;
            case 13: Write((eEventSummonType)value, dest); return;
            case 14: Write((eEventType)value, dest); return;
            case 15: Write((eFloorMissionBit)value, dest); return;
            case 16: Write((eFriendState)value, dest); return;
            case 17: Write((eFriendTab)value, dest); return;
            case 18: Write((eGMGiveType)value, dest); return;
            case 19: Write((eGMToolType)value, dest); return;
            case 20: Write((eProviderType)value, dest); return;
            case 21: Write((ePvPContinueStatus)value, dest); return;
            case 22: Write((eRewardType)value, dest); return;
            case 23: Write((eTowerType)value, dest); return;
            case 24: Write((eTowerWeek)value, dest); return;
            case 25: Write((eUserFirstType)value, dest); return;
            case 26: Write((eUserType)value, dest); return;
            // Key 27 returns to classes after the e-prefixed block, which shows how the names are
            // ordered. DevilCastleParty (3) precedes eBaseTableType (4), and the last e name,
            // eUserType (26), precedes FloorMission (27), because a lowercase e sorts between D
            // and F once case is ignored.
            case 27: Write((FloorMission)value, dest); return;
            case 28: Write((FriendUserSimple)value, dest); return;
            case 29: Write((Hero)value, dest); return;
            case 30: Write((HeroItem)value, dest); return;
            case 31: Write((HeroLevelUpSimple)value, dest); return;
            case 32: Write((HeroSimpleExp)value, dest); return;
            case 33: Write((HeroSimpleParty)value, dest); return;
            case 34: Write((Item)value, dest); return;
            case 35: Write((LoginEventInfo)value, dest); return;
            case 36: Write((MaterialBox)value, dest); return;
            case 37: Write((OnlyJapanCommSeed)value, dest); return;
            case 38: Write((OnlyKakaoLoginInfo)value, dest); return;
            case 39: Write((PvPMatchingSimple)value, dest); return;
            // Keys 40 to 61 are the requests that fall inside the name-ordered run, from
            // ReqDevilCastleBattleNextVsParty to ReqPvPBattleStatus. Requests such as ReqShopBuy
            // and ReqSimulation are not in this run; they sit at 180 and above. So a request's key
            // cannot be worked out from its name alone; look it up in knownTypes.
            case 40: Write((ReqDevilCastleBattleNextVsParty)value, dest); return;
            case 41: Write((ReqDevilCastleBattleStart)value, dest); return;
            case 42: Write((ReqDevilCastleBattleStatus)value, dest); return;
            case 43: Write((ReqDevilCastleInfo)value, dest); return;
            case 44: Write((ReqDevilCastleLevelUp)value, dest); return;
            case 45: Write((ReqDevilCastleMatching)value, dest); return;
            case 46: Write((ReqDevilCastleMatchingLobby)value, dest); return;
            case 47: Write((ReqDevilCastleOn)value, dest); return;
            case 48: Write((ReqDevilCastlePartyInfo)value, dest); return;
            case 49: Write((ReqDevilCastleRankList)value, dest); return;
            case 50: Write((ReqDevilCastleReward)value, dest); return;
            case 51: Write((ReqDevilCastleSetParty)value, dest); return;
            case 52: Write((ReqDevilCastleVSSearch)value, dest); return;
            // ReqDpUp (53) follows ReqDevilCastleVSSearch (52) by plain letter order, e before p
            // after the shared ReqD. The same rule places ReqPostTakeGroup (58), ReqPpUp (59) and
            // ReqPreviousDungeonBattleInfo (60), decided by o, p and r after ReqP.
            case 53: Write((ReqDpUp)value, dest); return;
            case 54: Write((ReqPlugLogin)value, dest); return;
            case 55: Write((ReqPostCount)value, dest); return;
            case 56: Write((ReqPostList)value, dest); return;
            case 57: Write((ReqPostTake)value, dest); return;
            case 58: Write((ReqPostTakeGroup)value, dest); return;
            case 59: Write((ReqPpUp)value, dest); return;
            case 60: Write((ReqPreviousDungeonBattleInfo)value, dest); return;
            case 61: Write((ReqPvPBattleStatus)value, dest); return;
            // From 62 on, each Res class is followed at once by its nested ResultCode type.
            // ResBaseTable is 62 and ResBaseTable.ResultCode is 63; ResBossList is 64 and its
            // ResultCode is 65. Up to ResTryHeroLevelUp at 150, the class has the even key and its
            // ResultCode the next odd one.
            case 62: Write((ResBaseTable)value, dest); return;
            // Deserialize guards each ResultCode against null the way it guards the e-prefixed
            // keys, which marks it as a value type. So this cast unboxes, and the nested type goes
            // through its own Write overload, separate from the class at key 62.
            case 63: Write((ResBaseTable.ResultCode)value, dest); return;
            case 64: Write((ResBossList)value, dest); return;
            case 65: Write((ResBossList.ResultCode)value, dest); return;
            case 66: Write((ResBpUp)value, dest); return;
            case 67: Write((ResBpUp.ResultCode)value, dest); return;
            case 68: Write((ResCouponReward)value, dest); return;
            case 69: Write((ResCouponReward.ResultCode)value, dest); return;
            case 70: Write((ResCraft)value, dest); return;
            case 71: Write((ResCraft.ResultCode)value, dest); return;
            case 72: Write((ResCreateUser)value, dest); return;
            case 73: Write((ResCreateUser.ResultCode)value, dest); return;
            case 74: Write((ResDailyReset)value, dest); return;
            case 75: Write((ResDailyReset.ResultCode)value, dest); return;
            case 76: Write((ResDelFriend)value, dest); return;
            case 77: Write((ResDelFriend.ResultCode)value, dest); return;
            case 78: Write((ResDevilCastleBattleEnd)value, dest); return;
            case 79: Write((ResDevilCastleBattleEnd.ResultCode)value, dest); return;
            case 80: Write((ResDevilCastleBattleNextMyParty)value, dest); return;
            case 81: Write((ResDevilCastleBattleNextMyParty.ResultCode)value, dest); return;
            case 82: Write((ResDevilCastleBattleNextVsParty)value, dest); return;
            case 83: Write((ResDevilCastleBattleNextVsParty.ResultCode)value, dest); return;
            case 84: Write((ResDevilCastleBattleStart)value, dest); return;
            case 85: Write((ResDevilCastleBattleStart.ResultCode)value, dest); return;
            case 86: Write((ResDevilCastleBattleStatus)value, dest); return;
            case 87: Write((ResDevilCastleBattleStatus.ResultCode)value, dest); return;
            case 88: Write((ResDungeonFloorOut)value, dest); return;
            case 89: Write((ResDungeonFloorOut.ResultCode)value, dest); return;
            case 90: Write((ResDungeonFloorResult)value, dest); return;
            case 91: Write((ResDungeonFloorResult.ResultCode)value, dest); return;
            case 92: Write((ResFinalData)value, dest); return;
            case 93: Write((ResFinalData.ResultCode)value, dest); return;
            case 94: Write((ResFindFriend)value, dest); return;
            case 95: Write((ResFindFriend.ResultCode)value, dest); return;
            case 96: Write((ResFloorMissionList)value, dest); return;
            case 97: Write((ResFloorMissionList.ResultCode)value, dest); return;
            case 98: Write((ResFloorMissionReward)value, dest); return;
            case 99: Write((ResFloorMissionReward.ResultCode)value, dest); return;
            case 100: Write((ResGMCommand)value, dest); return;
            case 101: Write((ResGMCommand.ResultCode)value, dest); return;
            case 102: Write((ResGMTool)value, dest); return;
            case 103: Write((ResGMTool.ResultCode)value, dest); return;
            case 104: Write((ResHeroCollection)value, dest); return;
            case 105: Write((ResHeroCollection.ResultCode)value, dest); return;
            case 106: Write((ResHeroElementEnchant)value, dest); return;
            case 107: Write((ResHeroElementEnchant.ResultCode)value, dest); return;
            case 108: Write((ResHeroEnchant)value, dest); return;
            case 109: Write((ResHeroEnchant.ResultCode)value, dest); return;
            case 110: Write((ResHeroEvolution)value, dest); return;
            case 111: Write((ResHeroEvolution.ResultCode)value, dest); return;
            case 112: Write((ResHeroItemList)value, dest); return;
            case 113: Write((ResHeroItemList.ResultCode)value, dest); return;
            case 114: Write((ResHeroItemUse)value, dest); return;
            case 115: Write((ResHeroItemUse.ResultCode)value, dest); return;
            case 116: Write((ResHeroLevelUp)value, dest); return;
            case 117: Write((ResHeroLevelUp.ResultCode)value, dest); return;
            case 118: Write((ResHeroLevelUpGroup)value, dest); return;
            case 119: Write((ResHeroLevelUpGroup.ResultCode)value, dest); return;
            case 120: Write((ResLoginEventList)value, dest); return;
            case 121: Write((ResLoginEventList.ResultCode)value, dest); return;
            case 122: Write((ResMissionComplete)value, dest); return;
            case 123: Write((ResMissionComplete.ResultCode)value, dest); return;
            case 124: Write((ResMyAge)value, dest); return;
            case 125: Write((ResMyAge.ResultCode)value, dest); return;
            case 126: Write((ResNewEventCount)value, dest); return;
            case 127: Write((ResNewEventCount.ResultCode)value, dest); return;
            case 128: Write((ResNotice)value, dest); return;
            case 129: Write((ResNotice.ResultCode)value, dest); return;
            case 130: Write((ResRevival)value, dest); return;
            case 131: Write((ResRevival.ResultCode)value, dest); return;
            case 132: Write((ResSelectParty)value, dest); return;
            case 133: Write((ResSelectParty.ResultCode)value, dest); return;
            case 134: Write((ResSetParty)value, dest); return;
            case 135: Write((ResSetParty.ResultCode)value, dest); return;
            case 136: Write((ResShopBuy)value, dest); return;
            case 137: Write((ResShopBuy.ResultCode)value, dest); return;
            // ResShopInappBuy (138) and the variants at 140 and 142 share their stems with
            // ReqShopInappBuy, ReqShopInappBuyConsume and ReqShopInappBuyKey, which sit at 180,
            // 181 and 182. The request and response groups are numbered independently, so the keys
            // of one give no hint about the keys of the other.
            case 138: Write((ResShopInappBuy)value, dest); return;
            case 139: Write((ResShopInappBuy.ResultCode)value, dest); return;
            case 140: Write((ResShopInappBuyConsume)value, dest); return;
            case 141: Write((ResShopInappBuyConsume.ResultCode)value, dest); return;
            case 142: Write((ResShopInappBuyKey)value, dest); return;
            case 143: Write((ResShopInappBuyKey.ResultCode)value, dest); return;
            case 144: Write((ResShopList)value, dest); return;
            case 145: Write((ResShopList.ResultCode)value, dest); return;
            case 146: Write((ResShopSell)value, dest); return;
            case 147: Write((ResShopSell.ResultCode)value, dest); return;
            case 148: Write((ResSimulation)value, dest); return;
            case 149: Write((ResSimulation.ResultCode)value, dest); return;
            case 150: Write((ResTryHeroLevelUp)value, dest); return;
            case 151: Write((ResTryHeroLevelUp.ResultCode)value, dest); return;
            // ResTutorialBoolFlag has no ResultCode entry in knownTypes, so the pairing parity
            // flips here. From 153 on, each Res class has an odd key and its ResultCode the
            // following even key, e.g. ResTutorialReward at 153 and ResTutorialReward.ResultCode
            // at 154, through ResUseSkill at 169 and 170.
            case 152: Write((ResTutorialBoolFlag)value, dest); return;
            case 153: Write((ResTutorialReward)value, dest); return;
            case 154: Write((ResTutorialReward.ResultCode)value, dest); return;
            case 155: Write((ResUserCashInfo)value, dest); return;
            case 156: Write((ResUserCashInfo.ResultCode)value, dest); return;
            case 157: Write((ResUserInfo)value, dest); return;
            case 158: Write((ResUserInfo.ResultCode)value, dest); return;
            case 159: Write((ResUserLevelUp)value, dest); return;
            case 160: Write((ResUserLevelUp.ResultCode)value, dest); return;
            case 161: Write((ResUserSignOutForKakao)value, dest); return;
            case 162: Write((ResUserSignOutForKakao.ResultCode)value, dest); return;
            case 163: Write((ResUserSkillAdd)value, dest); return;
            case 164: Write((ResUserSkillAdd.ResultCode)value, dest); return;
            case 165: Write((ResUserSkillList)value, dest); return;
            case 166: Write((ResUserSkillList.ResultCode)value, dest); return;
            case 167: Write((ResUserSkillReset)value, dest); return;
            case 168: Write((ResUserSkillReset.ResultCode)value, dest); return;
            // ResUseSkill (169) after ResUserSkillReset (167) is the clearest sign that case is
            // ignored. After the shared ResUse, one name continues with r and the other with S.
            // Ignoring case, r precedes s; an ordinal comparison would put uppercase S before
            // lowercase r and swap the two groups.
            case 169: Write((ResUseSkill)value, dest); return;
            case 170: Write((ResUseSkill.ResultCode)value, dest); return;
            // Keys 171 to 178, Reward through UserSkillInfo, finish the name-ordered run. None of
            // these classes has a ResultCode partner, so each key here stands for a separate class
            // rather than a class-and-code pair.
            case 171: Write((Reward)value, dest); return;
            case 172: Write((Skill)value, dest); return;
            case 173: Write((Stat)value, dest); return;
            case 174: Write((SuperBossReward)value, dest); return;
            // Tower (175) and eTowerType (23) are far apart although their names differ only by
            // the e prefix, because the e-prefixed names sort as words that start with E.
            case 175: Write((Tower)value, dest); return;
            case 176: Write((TreasureBoxReward)value, dest); return;
            case 177: Write((User)value, dest); return;
            case 178: Write((UserSkillInfo)value, dest); return;
            // Key 179 is the only type from the dralelor_localizing namespace, so it needs the
            // qualified name; the file's using directive covers only dralelor. Deserialize guards
            // it against null, which marks it as a value type that unboxes like the e-prefixed
            // keys.
            case 179: Write((dralelor_localizing.eLanguageText)value, dest); return;
            // Keys 180 to 197 come after the name-ordered run, so their numbers follow their place
            // in knownTypes, not their names. A new type gets its own key in the table and needs a
            // case with that same number in this switch and in Deserialize.
            case 180: Write((ReqShopInappBuy)value, dest); return;
            case 181: Write((ReqShopInappBuyConsume)value, dest); return;
            case 182: Write((ReqShopInappBuyKey)value, dest); return;
            case 183: Write((ReqShopBuy)value, dest); return;
            case 184: Write((ReqEventDungeonGiantBossSummon)value, dest); return;
            case 185: Write((ResEventDungeonGiantBossSummon)value, dest); return;
            case 186: Write((ReqDungeonFloorList)value, dest); return;
            case 187: Write((ResDungeonFloorList)value, dest); return;
            // By name, Floor (188) would sort before FloorMission (27), yet it has one of the
            // highest keys. This confirms that the keys from 180 on follow table position, not
            // name order. Moving it into name order would shift every key in between, in the table
            // and in both switches.
            case 188: Write((Floor)value, dest); return;
            case 189: Write((ReqDungeonFloorOpenView)value, dest); return;
            case 190: Write((ReqFloorMissionReward)value, dest); return;
            case 191: Write((ReqSimulation)value, dest); return;
            // From 184 the tail mostly pairs a request with its like-named response, e.g.
            // ReqAchievementReward at 192 and ResAchievementReward at 193. Unlike the Res classes
            // at 62 to 170, none of these responses has a ResultCode entry in knownTypes.
            case 192: Write((ReqAchievementReward)value, dest); return;
            case 193: Write((ResAchievementReward)value, dest); return;
            case 194: Write((ReqQuestReward)value, dest); return;
            case 195: Write((ResQuestReward)value, dest); return;
            case 196: Write((ReqEventDungeonNpcBuy)value, dest); return;
            // 197 is the highest key. knownTypes holds 198 entries numbered 0 to 197 with no gaps,
            // so each key has exactly one case here and one in Deserialize.
            case 197: Write((ResEventDungeonNpcBuy)value, dest); return;
        }
    }

    /// <summary>
    /// Reads one instance of the keyed type from source and returns it as object. value is whatever
    /// the caller passed in. The matching case casts it to the keyed type and hands it to Read with
    /// source, and whatever Read returns becomes the result. The Example program calls
    /// Deserialize(stream, null, type), so in that run each class case receives a null reference
    /// and each guarded value-type case receives its type's default.
    /// </summary>
    protected override object Deserialize(int key, object value, ProtoReader source)
    {
        // Unlike Serialize, every case here returns a value, so no case can reach the code after
        // the switch.
        switch (key)
        {
            // Class keys cast value directly. A null value stays null, and a non-null value of
            // another type throws InvalidCastException before Read runs. Read's class result comes
            // back as the same reference, with no boxing.
            case 0: return Read((BattleStatus)value, source);
            case 1: return Read((BattleStatusHero)value, source);
            case 2: return Read((BossFloor)value, source);
            case 3: return Read((DevilCastleParty)value, source);
            // Value-type keys test for null before unboxing, because unboxing null into a value
            // type throws NullReferenceException. A null value becomes default(eBaseTableType),
            // the all-zero value of that type, and that is what Read receives. Read's value-type
            // result is then boxed by the return into object.
            case 4: return Read(value == null ? default(eBaseTableType) : (eBaseTableType)value, source);
            case 5: return Read(value == null ? default(eElement) : (eElement)value, source);
            case 6: return Read(value == null ? default(eElementItemType) : (eElementItemType)value, source);
            case 7: return Read(value == null ? default(eElementSummonCondition) : (eElementSummonCondition)value, source);
            case 8: return Read(value == null ? default(eEnchantStoneGrade) : (eEnchantStoneGrade)value, source);
            case 9: return Read(value == null ? default(eEquipSlot) : (eEquipSlot)value, source);
            case 10: return Read(value == null ? default(eEventCondition) : (eEventCondition)value, source);
            case 11: return Read(value == null ? default(eEventDungeonGiantBossInBPSeq) : (eEventDungeonGiantBossInBPSeq)value, source);
            case 12: return Read(value == null ? default(eEventDungeonRankType) : (eEventDungeonRankType)value, source);
            case 13: return Read(value == null ? default(eEventSummonType) : (eEventSummonType)value, source);
            case 14: return Read(value == null ? default(eEventType) : (eEventType)value, source);
            // Because guarded cases return a boxed value, the caller unboxes the result with the
            // same type; e.g. a result from key 15 is taken back out as eFloorMissionBit, not as
            // another value type.
            case 15: return Read(value == null ? default(eFloorMissionBit) : (eFloorMissionBit)value, source);
            case 16: return Read(value == null ? default(eFriendState) : (eFriendState)value, source);
            case 17: return Read(value == null ? default(eFriendTab) : (eFriendTab)value, source);
            case 18: return Read(value == null ? default(eGMGiveType) : (eGMGiveType)value, source);
            case 19: return Read(value == null ? default(eGMToolType) : (eGMToolType)value, source);
            case 20: return Read(value == null ? default(eProviderType) : (eProviderType)value, source);
            case 21: return Read(value == null ? default(ePvPContinueStatus) : (ePvPContinueStatus)value, source);
            case 22: return Read(value == null ? default(eRewardType) : (eRewardType)value, source);
            case 23: return Read(value == null ? default(eTowerType) : (eTowerType)value, source);
            case 24: return Read(value == null ? default(eTowerWeek) : (eTowerWeek)value, source);
            case 25: return Read(value == null ? default(eUserFirstType) : (eUserFirstType)value, source);
            case 26: return Read(value == null ? default(eUserType) : (eUserType)value, source);
            // Keys 27 to 62, and every later class key, repeat the pattern of key 0: a plain cast
            // with no null test, since a null class reference needs no unboxing.
            case 27: return Read((FloorMission)value, source);
            case 28: return Read((FriendUserSimple)value, source);
            case 29: return Read((Hero)value, source);
            case 30: return Read((HeroItem)value, source);
            case 31: return Read((HeroLevelUpSimple)value, source);
            case 32: return Read((HeroSimpleExp)value, source);
            case 33: return Read((HeroSimpleParty)value, source);
            case 34: return Read((Item)value, source);
            case 35: return Read((LoginEventInfo)value, source);
            case 36: return Read((MaterialBox)value, source);
            case 37: return Read((OnlyJapanCommSeed)value, source);
            case 38: return Read((OnlyKakaoLoginInfo)value, source);
            case 39: return Read((PvPMatchingSimple)value, source);
            case 40: return Read((ReqDevilCastleBattleNextVsParty)value, source);
            case 41: return Read((ReqDevilCastleBattleStart)value, source);
            case 42: return Read((ReqDevilCastleBattleStatus)value, source);
            case 43: return Read((ReqDevilCastleInfo)value, source);
            case 44: return Read((ReqDevilCastleLevelUp)value, source);
            case 45: return Read((ReqDevilCastleMatching)value, source);
            case 46: return Read((ReqDevilCastleMatchingLobby)value, source);
            case 47: return Read((ReqDevilCastleOn)value, source);
            case 48: return Read((ReqDevilCastlePartyInfo)value, source);
            case 49: return Read((ReqDevilCastleRankList)value, source);
            case 50: return Read((ReqDevilCastleReward)value, source);
            case 51: return Read((ReqDevilCastleSetParty)value, source);
            case 52: return Read((ReqDevilCastleVSSearch)value, source);
            case 53: return Read((ReqDpUp)value, source);
            case 54: return Read((ReqPlugLogin)value, source);
            case 55: return Read((ReqPostCount)value, source);
            case 56: return Read((ReqPostList)value, source);
            case 57: return Read((ReqPostTake)value, source);
            case 58: return Read((ReqPostTakeGroup)value, source);
            case 59: return Read((ReqPpUp)value, source);
            case 60: return Read((ReqPreviousDungeonBattleInfo)value, source);
            case 61: return Read((ReqPvPBattleStatus)value, source);
            case 62: return Read((ResBaseTable)value, source);
            // Each ResultCode case has the same null guard as the e-prefixed keys, while its class
            // one key below has none. With a null value, key 63 reads into
            // default(ResBaseTable.ResultCode), and key 62 passes null on as a null ResBaseTable.
            case 63: return Read(value == null ? default(ResBaseTable.ResultCode) : (ResBaseTable.ResultCode)value, source);
            case 64: return Read((ResBossList)value, source);
            case 65: return Read(value == null ? default(ResBossList.ResultCode) : (ResBossList.ResultCode)value, source);
            case 66: return Read((ResBpUp)value, source);
            case 67: return Read(value == null ? default(ResBpUp.ResultCode) : (ResBpUp.ResultCode)value, source);
            case 68: return Read((ResCouponReward)value, source);
            case 69: return Read(value == null ? default(ResCouponReward.ResultCode) : (ResCouponReward.ResultCode)value, source);
            case 70: return Read((ResCraft)value, source);
            case 71: return Read(value == null ? default(ResCraft.ResultCode) : (ResCraft.ResultCode)value, source);
            case 72: return Read((ResCreateUser)value, source);
            case 73: return Read(value == null ? default(ResCreateUser.ResultCode) : (ResCreateUser.ResultCode)value, source);
            case 74: return Read((ResDailyReset)value, source);
            case 75: return Read(value == null ? default(ResDailyReset.ResultCode) : (ResDailyReset.ResultCode)value, source);
            case 76: return Read((ResDelFriend)value, source);
            case 77: return Read(value == null ? default(ResDelFriend.ResultCode) : (ResDelFriend.ResultCode)value, source);
            case 78: return Read((ResDevilCastleBattleEnd)value, source);
            case 79: return Read(value == null ? default(ResDevilCastleBattleEnd.ResultCode) : (ResDevilCastleBattleEnd.ResultCode)value, source);
            case 80: return Read((ResDevilCastleBattleNextMyParty)value, source);
            case 81: return Read(value == null ? default(ResDevilCastleBattleNextMyParty.ResultCode) : (ResDevilCastleBattleNextMyParty.ResultCode)value, source);
            case 82: return Read((ResDevilCastleBattleNextVsParty)value, source);
            case 83: return Read(value == null ? default(ResDevilCastleBattleNextVsParty.ResultCode) : (ResDevilCastleBattleNextVsParty.ResultCode)value, source);
            case 84: return Read((ResDevilCastleBattleStart)value, source);
            case 85: return Read(value == null ? default(ResDevilCastleBattleStart.ResultCode) : (ResDevilCastleBattleStart.ResultCode)value, source);
            case 86: return Read((ResDevilCastleBattleStatus)value, source);
            case 87: return Read(value == null ? default(ResDevilCastleBattleStatus.ResultCode) : (ResDevilCastleBattleStatus.ResultCode)value, source);
            case 88: return Read((ResDungeonFloorOut)value, source);
            case 89: return Read(value == null ? default(ResDungeonFloorOut.ResultCode) : (ResDungeonFloorOut.ResultCode)value, source);
            case 90: return Read((ResDungeonFloorResult)value, source);
            case 91: return Read(value == null ? default(ResDungeonFloorResult.ResultCode) : (ResDungeonFloorResult.ResultCode)value, source);
            case 92: return Read((ResFinalData)value, source);
            case 93: return Read(value == null ? default(ResFinalData.ResultCode) : (ResFinalData.ResultCode)value, source);
            case 94: return Read((ResFindFriend)value, source);
            case 95: return Read(value == null ? default(ResFindFriend.ResultCode) : (ResFindFriend.ResultCode)value, source);
            case 96: return Read((ResFloorMissionList)value, source);
            case 97: return Read(value == null ? default(ResFloorMissionList.ResultCode) : (ResFloorMissionList.ResultCode)value, source);
            case 98: return Read((ResFloorMissionReward)value, source);
            case 99: return Read(value == null ? default(ResFloorMissionReward.ResultCode) : (ResFloorMissionReward.ResultCode)value, source);
            case 100: return Read((ResGMCommand)value, source);
            case 101: return Read(value == null ? default(ResGMCommand.ResultCode) : (ResGMCommand.ResultCode)value, source);
            case 102: return Read((ResGMTool)value, source);
            case 103: return Read(value == null ? default(ResGMTool.ResultCode) : (ResGMTool.ResultCode)value, source);
            case 104: return Read((ResHeroCollection)value, source);
            case 105: return Read(value == null ? default(ResHeroCollection.ResultCode) : (ResHeroCollection.ResultCode)value, source);
            case 106: return Read((ResHeroElementEnchant)value, source);
            case 107: return Read(value == null ? default(ResHeroElementEnchant.ResultCode) : (ResHeroElementEnchant.ResultCode)value, source);
            case 108: return Read((ResHeroEnchant)value, source);
            case 109: return Read(value == null ? default(ResHeroEnchant.ResultCode) : (ResHeroEnchant.ResultCode)value, source);
            case 110: return Read((ResHeroEvolution)value, source);
            case 111: return Read(value == null ? default(ResHeroEvolution.ResultCode) : (ResHeroEvolution.ResultCode)value, source);
            case 112: return Read((ResHeroItemList)value, source);
            case 113: return Read(value == null ? default(ResHeroItemList.ResultCode) : (ResHeroItemList.ResultCode)value, source);
            case 114: return Read((ResHeroItemUse)value, source);
            case 115: return Read(value == null ? default(ResHeroItemUse.ResultCode) : (ResHeroItemUse.ResultCode)value, source);
            case 116: return Read((ResHeroLevelUp)value, source);
            case 117: return Read(value == null ? default(ResHeroLevelUp.ResultCode) : (ResHeroLevelUp.ResultCode)value, source);
            case 118: return Read((ResHeroLevelUpGroup)value, source);
            case 119: return Read(value == null ? default(ResHeroLevelUpGroup.ResultCode) : (ResHeroLevelUpGroup.ResultCode)value, source);
            case 120: return Read((ResLoginEventList)value, source);
            case 121: return Read(value == null ? default(ResLoginEventList.ResultCode) : (ResLoginEventList.ResultCode)value, source);
            case 122: return Read((ResMissionComplete)value, source);
            case 123: return Read(value == null ? default(ResMissionComplete.ResultCode) : (ResMissionComplete.ResultCode)value, source);
            case 124: return Read((ResMyAge)value, source);
            case 125: return Read(value == null ? default(ResMyAge.ResultCode) : (ResMyAge.ResultCode)value, source);
            case 126: return Read((ResNewEventCount)value, source);
            case 127: return Read(value == null ? default(ResNewEventCount.ResultCode) : (ResNewEventCount.ResultCode)value, source);
            case 128: return Read((ResNotice)value, source);
            case 129: return Read(value == null ? default(ResNotice.ResultCode) : (ResNotice.ResultCode)value, source);
            case 130: return Read((ResRevival)value, source);
            case 131: return Read(value == null ? default(ResRevival.ResultCode) : (ResRevival.ResultCode)value, source);
            case 132: return Read((ResSelectParty)value, source);
            case 133: return Read(value == null ? default(ResSelectParty.ResultCode) : (ResSelectParty.ResultCode)value, source);
            case 134: return Read((ResSetParty)value, source);
            case 135: return Read(value == null ? default(ResSetParty.ResultCode) : (ResSetParty.ResultCode)value, source);
            case 136: return Read((ResShopBuy)value, source);
            case 137: return Read(value == null ? default(ResShopBuy.ResultCode) : (ResShopBuy.ResultCode)value, source);
            case 138: return Read((ResShopInappBuy)value, source);
            case 139: return Read(value == null ? default(ResShopInappBuy.ResultCode) : (ResShopInappBuy.ResultCode)value, source);
            case 140: return Read((ResShopInappBuyConsume)value, source);
            case 141: return Read(value == null ? default(ResShopInappBuyConsume.ResultCode) : (ResShopInappBuyConsume.ResultCode)value, source);
            case 142: return Read((ResShopInappBuyKey)value, source);
            case 143: return Read(value == null ? default(ResShopInappBuyKey.ResultCode) : (ResShopInappBuyKey.ResultCode)value, source);
            case 144: return Read((ResShopList)value, source);
            case 145: return Read(value == null ? default(ResShopList.ResultCode) : (ResShopList.ResultCode)value, source);
            case 146: return Read((ResShopSell)value, source);
            case 147: return Read(value == null ? default(ResShopSell.ResultCode) : (ResShopSell.ResultCode)value, source);
            case 148: return Read((ResSimulation)value, source);
            case 149: return Read(value == null ? default(ResSimulation.ResultCode) : (ResSimulation.ResultCode)value, source);
            case 150: return Read((ResTryHeroLevelUp)value, source);
            case 151: return Read(value == null ? default(ResTryHeroLevelUp.ResultCode) : (ResTryHeroLevelUp.ResultCode)value, source);
            // Key 152 is a class with no paired ResultCode. So the null-guarded cases now fall on
            // even keys, 154 through 170, instead of the odd keys 63 through 151 above.
            case 152: return Read((ResTutorialBoolFlag)value, source);
            case 153: return Read((ResTutorialReward)value, source);
            case 154: return Read(value == null ? default(ResTutorialReward.ResultCode) : (ResTutorialReward.ResultCode)value, source);
            case 155: return Read((ResUserCashInfo)value, source);
            case 156: return Read(value == null ? default(ResUserCashInfo.ResultCode) : (ResUserCashInfo.ResultCode)value, source);
            case 157: return Read((ResUserInfo)value, source);
            case 158: return Read(value == null ? default(ResUserInfo.ResultCode) : (ResUserInfo.ResultCode)value, source);
            case 159: return Read((ResUserLevelUp)value, source);
            case 160: return Read(value == null ? default(ResUserLevelUp.ResultCode) : (ResUserLevelUp.ResultCode)value, source);
            case 161: return Read((ResUserSignOutForKakao)value, source);
            case 162: return Read(value == null ? default(ResUserSignOutForKakao.ResultCode) : (ResUserSignOutForKakao.ResultCode)value, source);
            case 163: return Read((ResUserSkillAdd)value, source);
            case 164: return Read(value == null ? default(ResUserSkillAdd.ResultCode) : (ResUserSkillAdd.ResultCode)value, source);
            case 165: return Read((ResUserSkillList)value, source);
            case 166: return Read(value == null ? default(ResUserSkillList.ResultCode) : (ResUserSkillList.ResultCode)value, source);
            case 167: return Read((ResUserSkillReset)value, source);
            case 168: return Read(value == null ? default(ResUserSkillReset.ResultCode) : (ResUserSkillReset.ResultCode)value, source);
            case 169: return Read((ResUseSkill)value, source);
            case 170: return Read(value == null ? default(ResUseSkill.ResultCode) : (ResUseSkill.ResultCode)value, source);
            case 171: return Read((Reward)value, source);
            case 172: return Read((Skill)value, source);
            case 173: return Read((Stat)value, source);
            case 174: return Read((SuperBossReward)value, source);
            case 175: return Read((Tower)value, source);
            case 176: return Read((TreasureBoxReward)value, source);
            case 177: return Read((User)value, source);
            case 178: return Read((UserSkillInfo)value, source);
            // Key 179 is the last null-guarded case. Like the e-prefixed keys, its null value
            // turns into default(dralelor_localizing.eLanguageText) before Read.
            case 179: return Read(value == null ? default(dralelor_localizing.eLanguageText) : (dralelor_localizing.eLanguageText)value, source);
            // From 180 to the end, every case casts without a null guard, so these keys pass a
            // null value on to Read exactly as the class keys do.
            case 180: return Read((ReqShopInappBuy)value, source);
            case 181: return Read((ReqShopInappBuyConsume)value, source);
            case 182: return Read((ReqShopInappBuyKey)value, source);
            case 183: return Read((ReqShopBuy)value, source);
            case 184: return Read((ReqEventDungeonGiantBossSummon)value, source);
            case 185: return Read((ResEventDungeonGiantBossSummon)value, source);
            case 186: return Read((ReqDungeonFloorList)value, source);
            case 187: return Read((ResDungeonFloorList)value, source);
            case 188: return Read((Floor)value, source);
            case 189: return Read((ReqDungeonFloorOpenView)value, source);
            case 190: return Read((ReqFloorMissionReward)value, source);
            case 191: return Read((ReqSimulation)value, source);
            case 192: return Read((ReqAchievementReward)value, source);
            case 193: return Read((ResAchievementReward)value, source);
            case 194: return Read((ReqQuestReward)value, source);
            case 195: return Read((ResQuestReward)value, source);
            case 196: return Read((ReqEventDungeonNpcBuy)value, source);
            // Key 197 is the last case. Any larger key, or a negative one, matches nothing and
            // reaches the final return.
            case 197: return Read((ResEventDungeonNpcBuy)value, source);
        }
        // Reached only when key is outside 0 to 197. The caller then gets null instead of an
        // exception, the same result as a class Read that yields a null reference, so a null
        // result alone does not show which case occurred.
        return null;
    }
}
