/*
 * Turns server mail records (Post) into client letter objects. For each one it builds the sender
 * label and message text from the post's action sort and attachment type. SetInfo copies the raw
 * fields and calls GetPostNSLNick and GetPostNSLMessage, and both of those fall back on
 * GetPostNSLItemName to describe the attachment. SetInfoForHeroByGM fills a letter locally
 * instead, taking its serial from the game manager's counter. Compare orders letters by serial,
 * with the highest serial first.
 */
using System;
using dralelor;

/// <summary>
/// Serializable, so the public fields travel as a plain data record; behaviour is limited to
/// filling itself from a post or locally, and sorting.
/// </summary>
[System.Serializable]
public class P3Letter
{
    /// <summary>
    /// Unique serial. It is the only sort key in Compare, and the letter box keys its dictionary by
    /// this value as text.
    /// </summary>
    public Int64 iLetterSN = 0;

	public Int64 iSendUserSN = 0;
	/// <summary>
	/// Filled from post.sender_hero by SetInfo; SetInfoForHeroByGM leaves it at 0.
	/// </summary>
	public int iSendHeroIndex = 0;
	/// <summary>
	/// Neither SetInfo nor SetInfoForHeroByGM assigns it, so it keeps its default of 0 after either
	/// one.
	/// </summary>
	public int iSendUserLevel = 0;
	/// <summary>
	/// A display label, not always a player nick: GetPostNSLNick puts a bracketed source label here
	/// when the server nick starts with '['.
	/// </summary>
	public string strSendUserName;
	/// <summary>
	/// After SetInfo this holds resolved display text from GetPostNSLMessage, not a raw key.
	/// </summary>
	public string strMessage;		// 제목. NSL 키로 넘어옴.

    /// <summary>
    /// Cast straight from the post's add_type, so the value only carries meaning if
    /// eLetterAttachType numbers its members the same way as ePostAddType.
    /// </summary>
    public eLetterAttachType letterAttachType;
	/// <summary>
	/// Attachment code read as an item, hero or element index depending on the type; for hero
	/// letters it is the hero index.
	/// </summary>
	public int iLetterAttachType2 = 0;
	/// <summary>
	/// Attachment quantity from add_count; the locally made hero letter uses 1.
	/// </summary>
	public int iLetterAttachValue = 0;

    /// <summary>
    /// Expiry moment. SetInfo builds it from the server's tick value, and the GM path sets it one
    /// year ahead.
    /// </summary>
    public System.DateTime dtDeleteTime;
	/// <summary>
	/// Starts false, and no method here changes it.
	/// </summary>
	public bool bLetterListObjAdded = false;
		
	public P3Letter()
	{	
		
	}
	
	/// <summary>
	/// Copies one server post into this letter. The two helper calls read only the post, so the
	/// order of these assignments does not matter.
	/// </summary>
	public void SetInfo(Post post)
	{
        iLetterSN = post.sn;
        iSendUserSN = post.sender_user_sn;
        iSendHeroIndex = post.sender_hero;
        // The label depends on sender_nick, action_sort, add_type and message; see GetPostNSLNick.
        strSendUserName = GetPostNSLNick(post);
        strMessage = GetPostNSLMessage(post);

        letterAttachType = (eLetterAttachType)post.add_type;
		iLetterAttachType2 = post.add_code;
		iLetterAttachValue = post.add_count;

        // The DateTime(long) constructor reads expire_time as 100-nanosecond ticks counted from
        // DateTime.MinValue, so the server value must be in ticks, not seconds; 10,000,000 ticks
        // is one second past that base.
        dtDeleteTime = new DateTime(post.expire_time);
    }
	
	/// <summary>
	/// Builds a hero-reward letter on the client without any server post.
	/// </summary>
	public void SetInfoForHeroByGM(int iHeroIndex)
	{
        // Post-increment: the letter takes the counter's current value and the counter then moves
        // on by one, so two calls in a row get consecutive serials such as 100 then 101.
        iLetterSN = P3GameMgr.Instance.iNextNewSN++;
        // The sender is the player's own account, so the letter shows the player's nick as the
        // sender.
        iSendUserSN = P3GameMgr.Instance.account.userSN;
		strSendUserName = P3GameMgr.Instance.account.userNickName;
		// The message text is looked up through Util.NSL with an empty second argument.
		strMessage = Util.NSL("퀘스트보상", string.Empty);
		// The attachment is exactly one hero, with its index stored in iLetterAttachType2.
		letterAttachType = eLetterAttachType.Hero;
		iLetterAttachType2 = iHeroIndex;
		iLetterAttachValue = 1;
		// Expires one year after the server-adjusted current time, not after the device clock.
		dtDeleteTime = Util.GetDateTimeNowByServer().AddYears(1);
	}
	
	/// <summary>
	/// Comparison for sort calls: a negative result puts a first. A null on either side counts as
	/// equal to the other, so nulls stay wherever the sort leaves them.
	/// </summary>
	public static int Compare(P3Letter a, P3Letter b)
	{
		if (a == null || b == null)
			return 0;
		
		Int64 aSN = 0;
		Int64 bSN = 0;
		// Fixed to true, so only the descending branch runs; the other branch is reached only if
		// this value is changed to false.
		bool bDescending = true;
		
		aSN = a.iLetterSN;
		bSN = b.iLetterSN;
		// Equal serials give 0; distinct letters are expected to carry distinct serials.
		if (aSN == bSN)
			return 0;
		if (bDescending)
		{
			// Descending: the smaller serial sorts later. With a=5 and b=9 this returns 1, which
			// places 9 before 5.
			if (aSN < bSN)
				return 1;
			else
				return -1;
		}
		else
		{
			// Ascending mirror: with a=9 and b=5 this returns 1, which places 5 first.
			if (aSN > bSN)
				return 1;
			else
				return -1;
		}
	}




    #region static func
    // 우편아이템 스트링 리턴
    // is_count - 개수 붙이기
    public static string GetPostNSLItemName(Post post, bool is_count = false)
    {
        // Names a post's attachment from add_type, add_code and add_count. Every case assigns
        // itemNSL, so the result always comes from exactly one branch.
        string itemNSL = string.Empty;
        // Count suffix, used only by the cases that honour is_count.
        string itemCountNSL = string.Empty;

        switch (post.add_type)
        {
            // Currency-style attachments always append the count after a space, whatever is_count
            // says; add_count 500 gives the label followed by " 500".
            case ePostAddType.ePost_ActiveCoin:
                itemNSL = string.Format("{0} {1}", Util.NSL("DP"), post.add_count);
                break;
            case ePostAddType.ePost_GacchaCoin:
                itemNSL = string.Format("{0} {1}", Util.NSL("BP"), post.add_count);
                break;
            case ePostAddType.ePost_Gold:
                itemNSL = string.Format("{0} {1}", Util.NSL("골드"), post.add_count);
                break;
            case ePostAddType.ePost_Jewel:
                itemNSL = string.Format("{0} {1}", Util.NSL("캐쉬"), post.add_count);
                break;
            case ePostAddType.ePost_MaterialItem:
                // add_code is cast to a material type to pick the name, and add_count gives the
                // quantity.
                itemNSL = string.Format("{0} {1}", P3String.GetMaterialName((eMaterialType)post.add_code), post.add_count);
                break;
            case ePostAddType.ePost_EquipmentItem:
                // A throwaway item is built with code add_code and the Set arguments 0 and 1, only
                // so Util.GetItemFullName can name it; no count is appended.
                P3Item item = new P3Item();
                item.Set(post.add_code, 0, 1);
                itemNSL = Util.GetItemFullName(item);
                break;
            case ePostAddType.ePost_Character:
                // Looks up the character table row by add_code; if no row matches, a generic hero
                // label is used instead of failing.
                P3TICharacter tiCharacter = (P3TICharacter)P3TableMgr.Instance.GetData(eTableType.Character, post.add_code);
                if (tiCharacter != null)
                    itemNSL = tiCharacter.NSL_name();
                else
                    itemNSL = Util.NSL("영웅");
                break;
            case ePostAddType.ePost_EssenseItem:
                // The element is first derived from add_code read as an item index. If that yields
                // None, add_code itself is cast to an element.
                eElement itemElem = Util.GetElementTypeByItemIndex(post.add_code);
                if (itemElem != eElement.None)
                    itemNSL = string.Format("{0}{1} {2}", P3String.GetElementNameString(itemElem), Util.NSL("의 정수"), post.add_count);
                else
                    itemNSL = string.Format("{0}{1} {2}", P3String.GetElementNameString((eElement)post.add_code), Util.NSL("의 정수"), post.add_count);
                break;
            case ePostAddType.ePost_UserExp:
                itemNSL = string.Format("{0} {1}", Util.NSL("유저 경험치"), post.add_count);
                break;
            // The three user ticket types share one path that names the item by add_code.
            case ePostAddType.ePost_UserSKillTicket:
            case ePostAddType.ePost_UserCostumeTicket:
            case ePostAddType.ePost_UserHoneyTicket:
                P3Item skillItem = new P3Item();
                skillItem.Set(post.add_code, 0, 1);
                itemNSL = Util.GetItemFullName(skillItem);
                break;
            case ePostAddType.ePost_HeroCostumeTicket:
                P3Item costumItem = new P3Item();
                costumItem.Set(post.add_code, 0, 1);
                itemNSL = Util.GetItemFullName(costumItem);
                break;
            case ePostAddType.ePost_HeroSkillTicket:
                P3Item heroSkillItem = new P3Item();
                heroSkillItem.Set(post.add_code, 0, 1);
                itemNSL = Util.GetItemFullName(heroSkillItem);
                break;
            case ePostAddType.ePost_QuickSummonTicket:
                itemNSL = string.Format("{0} {1}", Util.NSL("빠른 진행 티켓"), post.add_count);
                break;
            case ePostAddType.ePost_ChangeNick:
                // A name change carries no count at all.
                itemNSL = string.Format("{0}", Util.NSL("유저 이름 변경"));
                break;
            // From this case on, the count is appended only when is_count is true; the leading
            // space in itemCountNSL keeps label and number apart.
            case ePostAddType.ePost_PremiumQuickTicket:         // 프리미엄 빠른진행
                itemCountNSL = string.Format(" {0}", post.add_count);
                itemNSL = string.Format("{0}{1}", Util.NSL("프리미엄 빠른진행"), is_count ? itemCountNSL : string.Empty);
                break;
            case ePostAddType.ePost_SkillPoint:                 // 스킬 포인트
                itemCountNSL = string.Format(" {0}", post.add_count);
                itemNSL = string.Format("{0}{1}", Util.NSL("스킬 포인트"), is_count ? itemCountNSL : string.Empty);
                break;
            case ePostAddType.ePost_UserSkillPoint:             // 유저 스킬 포인트
                itemCountNSL = string.Format(" {0}", post.add_count);
                itemNSL = string.Format("{0}{1}", Util.NSL("유저 스킬 포인트"), is_count ? itemCountNSL : string.Empty);
                break;
            case ePostAddType.ePost_HonorPoint:                 // 명예 포인트
                itemCountNSL = string.Format(" {0}", post.add_count);
                itemNSL = string.Format("{0}{1}", Util.NSL("명예 포인트"), is_count ? itemCountNSL : string.Empty);
                break;
            case ePostAddType.ePost_IncreaseSlotHero:           // 영웅 인벤
                itemCountNSL = string.Format(" {0}", post.add_count);
                itemNSL = string.Format("{0}{1}", Util.NSL("영웅 인벤"), is_count ? itemCountNSL : string.Empty);
                break;
            case ePostAddType.ePost_IncreaseSlotEquip:           // 장비 인벤
                itemCountNSL = string.Format(" {0}", post.add_count);
                itemNSL = string.Format("{0}{1}", Util.NSL("장비 인벤"), is_count ? itemCountNSL : string.Empty);
                break;
            case ePostAddType.ePost_TrackingBunnyTicket:
                itemCountNSL = string.Format(" {0}", post.add_count);
                itemNSL = string.Format("{0}{1}", Util.NSL("토끼단 추적기"), is_count ? itemCountNSL : string.Empty);
                break;
            case ePostAddType.ePost_GoldBoost:
                // Boost counts get an "H" suffix, so add_count 3 with is_count true gives the
                // label followed by " 3H".
                itemCountNSL = string.Format(" {0}H", post.add_count);
                itemNSL = string.Format("{0}{1}", Util.NSL("골드부스트"), is_count ? itemCountNSL : string.Empty);
                break;
            case ePostAddType.ePost_ExpBoost:
                itemCountNSL = string.Format(" {0}H", post.add_count);
                itemNSL = string.Format("{0}{1}", Util.NSL("전투경험치부스트"), is_count ? itemCountNSL : string.Empty);
                break;
            case ePostAddType.ePost_Subscription:
                // Subscription counts get a "D" suffix in the same way.
                itemCountNSL = string.Format(" {0}D", post.add_count);
                itemNSL = string.Format("{0}{1}", Util.NSL("정액제"), is_count ? itemCountNSL : string.Empty);
                break;
            case ePostAddType.ePost_EssenceReforgeTicket:
                itemCountNSL = string.Format(" {0}", post.add_count);
                itemNSL = string.Format("{0}{1}", Util.NSL("에테르 속성 변경권"), is_count ? itemCountNSL : string.Empty);
                break;
            case ePostAddType.ePost_SelfFeederEquipmentItem:
                P3Item selfFeederEquipmentItem = new P3Item();
                selfFeederEquipmentItem.Set(post.add_code, 0, 1);
                itemNSL = Util.GetItemFullName(selfFeederEquipmentItem);
                break;
            default:
                // Any type not listed, including no attachment, falls back to the post's own
                // message text.
                itemNSL = P3String.GetLanguageText(post.message);
                break;
        }

        return itemNSL;
    }

    // NSL 닉네임 파싱
    static string GetPostNSLNick(Post post)
    {
        // Returns sender_nick unchanged unless it begins with '['. Because IndexOf is called on
        // it, sender_nick must not be null.
        string nick = post.sender_nick;
        // IndexOf == 0 is the starts-with test; a '[' anywhere later in the nick does not trigger
        // replacement.
        if (nick.IndexOf('[') == 0)	// '[' 로 시작하면 닉네임에 쓰일 수 없는 항출 표시
        {
        // The server nick is then replaced by a localized source label chosen by action_sort.
        switch (post.action_sort)
        {
            case eGoodsActionSort.ePost_Shop:
            case eGoodsActionSort.ePost_RecoveryBuyItem:
            case eGoodsActionSort.ePost_ShopItemSummon:
                nick = string.Format(Util.NSL("[상점]"));
                break;

            case eGoodsActionSort.ePost_UseGiftCode:
                nick = string.Format(Util.NSL("[쿠폰]"));
                break;

            case eGoodsActionSort.ePost_ShopCoinRecovery:
                nick = string.Format(Util.NSL("[무료충전소]"));
                break;

            case eGoodsActionSort.ePost_ChallengeWanted:
                nick = string.Format(Util.NSL("[현상수배]"));
                break;

            case eGoodsActionSort.ePost_SuperBoss:
                nick = string.Format(Util.NSL("[거대보스]"));
                break;

            case eGoodsActionSort.ePost_VolunteerHeroRelease:
                nick = string.Format(Util.NSL("[영웅 소환해제]"));
                break;

            case eGoodsActionSort.ePost_FloorMission:
                nick = string.Format(Util.NSL("[층 미션]"));
                break;

            case eGoodsActionSort.ePost_StageUpByBattle:
            // Both battle sorts share one label.
            case eGoodsActionSort.ePost_StageUpForAutobattle:
                nick = string.Format(Util.NSL("[전투]"));
                break;

            case eGoodsActionSort.ePost_AttendanceCheck:
                // The NSL text is a template whose {0} receives post.value; a value of 3 fills the
                // day slot with 3.
                nick = string.Format(Util.NSL("[출석 {0}일차]"), post.value);
                break;

            case eGoodsActionSort.ePost_Achievement:
                nick = string.Format(Util.NSL("[업적]"));
                break;

            case eGoodsActionSort.ePost_Quest:
                nick = string.Format(Util.NSL("[퀘스트]"));
                break;

            case eGoodsActionSort.ePost_QuestContentCode_DailyQuest:
            case eGoodsActionSort.ePost_Restore:
            case eGoodsActionSort.ePost_HeroAlarm:
            case eGoodsActionSort.ePost_AccountRestore:
                nick = string.Format(Util.NSL("[시스템]"));
                break;

            case eGoodsActionSort.ePost_PvP:
                nick = string.Format(Util.NSL("[PvP]"));
                break;
            case eGoodsActionSort.ePost_AdminToGame:
                // Admin posts with no attachment get only a message label. With an attachment, the
                // label is followed by a space and the post's message text.
                if (post.add_type == ePostAddType.ePost_Nope)
                    nick = string.Format(Util.NSL("[메시지]"));
                else
                {
                    string msg = string.Format(Util.NSL("[이벤트]"));
                    string title = P3String.GetLanguageText(post.message);

                    nick = string.Format("{0} {1}", msg, title);
                }
                break;
            case eGoodsActionSort.ePost_Management:
                // Same split as the admin case, with a different label for the attached form.
                if (post.add_type == ePostAddType.ePost_Nope)
                    nick = string.Format(Util.NSL("[메시지]"));
                else
                {
                    string msg = string.Format(Util.NSL("[지급]"));
                    string title = P3String.GetLanguageText(post.message);

                    nick = string.Format("{0} {1}", msg, title);
                }
                break;
            default:
                // Unlisted sorts show the post's message text in place of a sender.
                nick = P3String.GetLanguageText(post.message);
                break;
        }
        }

        return nick;
    }

    // NSL 메세지 파싱
    static string GetPostNSLMessage(Post post)
    {
        // Picks the letter body by action_sort; most sorts simply name the attachment.
        string msg = string.Empty;

        switch (post.action_sort)
        {
            case eGoodsActionSort.ePost_RecoveryBuyItem:
                // is_count keeps its default of false, so boost and ticket names in letter bodies
                // carry no count.
                msg = GetPostNSLItemName(post);
                break;
            case eGoodsActionSort.ePost_UseGiftCode:
                msg = GetPostNSLItemName(post);
                break;
            case eGoodsActionSort.ePost_ShopCoinRecovery:
                msg = GetPostNSLItemName(post);
                break;
            case eGoodsActionSort.ePost_ChallengeWanted:
                msg = GetPostNSLItemName(post);
                break;
            case eGoodsActionSort.ePost_SuperBoss:
                msg = GetPostNSLItemName(post);
                break;

            case eGoodsActionSort.ePost_Hero:
                msg = GetPostNSLItemName(post);
                break;

            case eGoodsActionSort.ePost_VolunteerHeroRelease:
                msg = GetPostNSLItemName(post);
                break;

            case eGoodsActionSort.ePost_FloorMission:
                msg = GetPostNSLItemName(post);
                break;

            case eGoodsActionSort.ePost_StageUpByBattle:
                msg = GetPostNSLItemName(post);
                break;

            case eGoodsActionSort.ePost_StageUpForAutobattle:
                msg = GetPostNSLItemName(post);
                break;

            case eGoodsActionSort.ePost_AttendanceCheck:
                msg = GetPostNSLItemName(post);
                break;

            case eGoodsActionSort.ePost_Achievement:
                msg = GetPostNSLItemName(post);
                break;
            case eGoodsActionSort.ePost_Quest:
                msg = GetPostNSLItemName(post);
                break;
            case eGoodsActionSort.ePost_Reservation:
                msg = GetPostNSLItemName(post);
                break;
            case eGoodsActionSort.ePost_ShopItemSummon:
                msg = GetPostNSLItemName(post);
                break;
            case eGoodsActionSort.ePost_SaleShopExpiredAlarm:
                msg = GetPostNSLItemName(post);
                break;

            case eGoodsActionSort.ePost_HeroAlarm:
                // A value of 1 selects the first template and any other value the second; both
                // insert the attachment name at {0}.
                if (post.value == 1)
                {
                    msg = string.Format(Util.NSL("리더가 용병으로 사용되어 {0}개를 보상으로 받았습니다."), GetPostNSLItemName(post));
                }
                else
                {
                    msg = string.Format(Util.NSL("용병소환 보상으로 {0}개를 받았습니다."), GetPostNSLItemName(post));
                }
                break;

            case eGoodsActionSort.ePost_Restore:
                msg = GetPostNSLItemName(post);
                break;

            case eGoodsActionSort.ePost_PvP:
                msg = GetPostNSLItemName(post);
                break;

            case eGoodsActionSort.ePost_AccountRestore:
                msg = GetPostNSLItemName(post);
                break;

            case eGoodsActionSort.ePost_AdminToGame:
                // With no attachment the body is the post's message text; otherwise it is the
                // attachment name.
                if (post.add_type == ePostAddType.ePost_Nope)
                    msg = P3String.GetLanguageText(post.message);
                else
                    msg = GetPostNSLItemName(post);
                break;

            case eGoodsActionSort.ePost_Management:
                if (post.add_type == ePostAddType.ePost_Nope)
                    msg = P3String.GetLanguageText(post.message);
                else
                    msg = GetPostNSLItemName(post);
                break;

            case eGoodsActionSort.ePost_Shop:
                if (post.add_type == ePostAddType.ePost_Nope)
                    msg = P3String.GetLanguageText(post.message);
                else
                    msg = GetPostNSLItemName(post);
                break;

            default:
                // Unlisted sorts follow the same attachment test as the admin, management and shop
                // cases.
                if (post.add_type == ePostAddType.ePost_Nope)
                    msg = P3String.GetLanguageText(post.message);
                else
                    msg = GetPostNSLItemName(post);
                break;
        }

        return msg;
    }
    #endregion
}
