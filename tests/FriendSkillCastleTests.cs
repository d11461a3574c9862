/*
 * Drives the friend panel, the user-skill panel and the castle icon through scenes loaded by
 * UnityHost, and checks their labels, sprites and the game-manager data that clicks change. Rows
 * and buttons are found by GameObject path, such as a row index and a button name, and clicks are
 * sent as OnClick messages. To reach a case, some tests edit the manager data directly (skill
 * levels, free points, the CPP count, the castle end time), then redraw the panel and read it
 * back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MessageTalk;
using UnityEngine;
using Xunit;

// The friend lists, the user-skill tree and the castle icon, run from a scene as the start loads
// them, over the shipped user data and skill table.
public class FriendSkillCastleTests : GameTest
{
	/// <summary>
	/// Reads the UILabel text of the object at a scene path; if no object matches, GameObject.Find
	/// returns null and this throws instead of returning empty text.
	/// </summary>
	static string Text(string path)
	{
		return GameObject.Find(path).GetComponent<UILabel>().text;
	}

	/// <summary>
	/// Picks the friend list's scroll view while that manager is active, otherwise the add-list
	/// manager's view, and returns the names in the rows that view has built.
	/// </summary>
	static string[] Names(PanelFriendMgr panel)
	{
		UIScrollViewInfinite list = panel.scriptFriendListMgr.gameObject.activeSelf ? panel.scriptFriendListMgr.scriptScrollView : panel.scriptFriendAddListMgr.scriptScrollView;
		// Only rows the infinite scroll view has built are read, so names scrolled out of view are
		// missing (see the culling test), and the order is that of GetObjList.
		return list.GetObjList().Select(item => item.goTarget.transform.Find("labelName").GetComponent<UILabel>().text).ToArray();
	}

	static PanelFriendMgr FriendPanel(eFriendListType type)
	{
		PanelFriendMgr panel = (PanelFriendMgr)UnityHost.LoadScene(typeof(PanelFriendMgr), 1);
		// The tab is chosen only after one frame has run on the loaded panel.
		UnityHost.Frame();
		panel.OnClicked_Tab(type);
		return panel;
	}

	/// <summary>
	/// Each case gives the tab, the names before, a row button as index/name and the names after:
	/// removing row 1 of "Mira Rowan Tobin" leaves "Mira Tobin", and adding the only searched
	/// friend empties that list.
	/// </summary>
	[Theory]
	[InlineData(eFriendListType.FriendList, "Mira Rowan Tobin", "1/btnRemove", "Mira Tobin")]
	[InlineData(eFriendListType.FriendAddReq, "Corvin Elda", "0/btnReject", "Elda")]
	[InlineData(eFriendListType.RecommendFriend, "Bram Ilse", "1/btnAdd", "Bram")]
	[InlineData(eFriendListType.SearchedFriend, "Nessa", "0/btnAdd", "")]
	public void EachListShowsItsFriendsInOrderAndARowButtonReachesThePanelWithItsFriend(eFriendListType type, string before, string button, string after)
	{
		PanelFriendMgr panel = FriendPanel(type);
		Assert.Equal(before, string.Join(" ", Names(panel)));
		UnityHost.Send(button, "OnClick", null);
		Assert.Equal(after, string.Join(" ", Names(panel)));
		// The no-list message object exists exactly when the list has become empty, which only the
		// search case reaches.
		Assert.Equal(after == "", GameObject.Find("goLabelNoListMessage") != null);
	}

	[Fact]
	public void AcceptMovesARequestToTheFriendsAndSendDPTurnsItsButtonOff()
	{
		PanelFriendMgr panel = FriendPanel(eFriendListType.FriendAddReq);
		// A request row has accept and reject buttons but no add button.
		Assert.Null(GameObject.Find("0/btnAdd"));
		UnityHost.Send("0/btnAccept", "OnClick", null);
		// Switching tabs refreshes the list, and Corvin shows as the second friend, which is why
		// the DP and visit buttons below are addressed at row 1.
		panel.OnClicked_Tab(eFriendListType.FriendList);
		Assert.Equal("Mira Corvin Rowan Tobin", string.Join(" ", Names(panel)));

		Assert.True(GameObject.Find("1/btnSendDP").GetComponent<UIButton>().isEnabled);
		UnityHost.Send("1/btnSendDP", "OnClick", null);
		Assert.False(GameObject.Find("1/btnSendDP").GetComponent<UIButton>().isEnabled);
		// The friend manager's entry for Corvin, keyed by the id 20022, records the sent DP, so
		// the disabled button matches stored data.
		Assert.True(P3GameMgr.Instance.friendListMgr.dicFriends["20022"].bSentDP);
		UnityHost.Send("1/btnVisit", "OnClick", null);
		// The visit is checked only through the log line the panel writes, with the friend's id
		// and name.
		Assert.Contains("PanelFriendMgr.OnClicked_VisitFriendRoom 20022 Corvin", Log.ToString());
	}

	[Fact]
	public void InfiniteListHoldsRowsOnlyInViewAndCullingHidesRowsOutsideThePanelUntilScrolledTo()
	{
		// The clip region is narrowed before the first frame, so the infinite list builds rows for
		// only two of the three friends.
		PanelFriendMgr panel = (PanelFriendMgr)UnityHost.LoadScene(typeof(PanelFriendMgr), 1);
		panel.scriptFriendListMgr.scriptScrollView.GetComponent<UIPanel>().baseClipRegion = new Vector4(0, -50, 100, 200);
		UnityHost.Frame();
		Assert.Equal("Mira Rowan", string.Join(" ", Names(panel)));
		// Dragging to the end of the vertical axis moves the built rows down to the last two
		// friends.
		panel.scriptFriendListMgr.scriptScrollView.GetComponent<UIScrollView>().SetDragAmount(0, 1, true);
		UnityHost.Frame();
		Assert.Equal("Rowan Tobin", string.Join(" ", Names(panel)));

		// The culling component is checked on a view built by hand: ten 100-unit rows in a
		// vertical grid, a 300-unit-high clip region and a top-pivoted bound widget under the
		// view.
		UIScrollViewObjCull cull = (UIScrollViewObjCull)UnityHost.LoadScene(typeof(UIScrollViewObjCull), 1);
		UIScrollView view = cull.scrollView;
		// The component's own bar becomes the view's vertical bar; the last step shows rows are
		// left alone without one.
		view.verticalScrollBar = cull.scrollBar;
		view.panel.baseClipRegion = new Vector4(0, -100, 100, 300);
		cull.widgetScrollViewRectBound.transform.parent = view.transform;
		cull.widgetScrollViewRectBound.pivot = UIWidget.Pivot.Top;
		UIGrid grid = new GameObject("grid").AddComponent<UIGrid>();
		grid.transform.parent = view.transform;
		grid.arrangement = UIGrid.Arrangement.Vertical;
		grid.cellWidth = grid.cellHeight = 100;
		Dictionary<long, GameObject> rows = new Dictionary<long, GameObject>();
		for (int i = 0; i < 10; ++i)
		{
			rows[i] = new GameObject("row" + i);
			rows[i].transform.parent = grid.transform;
			rows[i].AddComponent<UIWidget>();
		}
		grid.Reposition();
		// One digit per row, 1 when active, in the order the dictionary yields the rows.
		Func<string> shown = () => string.Concat(rows.Values.Select(row => row.activeSelf ? "1" : "0"));

		// As its callers do, before the component's first LateUpdate.
		cull.Init(view, grid, rows);
		// Init culls at once: the four rows touching the clip region stay active and the other six
		// are switched off.
		Assert.Equal("1111000000", shown());
		UnityHost.Frame();
		// Moving the bar to 1 and running a frame scrolls to the end, where only the last four
		// rows stay active.
		cull.scrollBar.value = 1f;
		UnityHost.Frame();
		Assert.Equal("0000001111", shown());
		cull.scrollBar.value = 0f;
		UnityHost.Frame();
		Assert.Equal("1111000000", shown());

		// Cleared and disabled by its LateUpdate, it culls again once given its list.
		cull.Clear();
		// A frame runs after Clear so its LateUpdate has taken effect before Init is called again.
		UnityHost.Frame();
		cull.Init(view, grid, rows);
		cull.scrollBar.value = 1f;
		UnityHost.Frame();
		Assert.Equal("0000001111", shown());

		// A scroll view with no scroll bar leaves its rows as they are.
		view.verticalScrollBar = view.horizontalScrollBar = null;
		cull.Init(view, grid, rows);
		UnityHost.Frame();
		Assert.Equal("0000001111", shown());
	}

	[Fact]
	public void FloorsShowTheirSkillsGreyWhenLockedWithTheLevelNeededForTheNextFloor()
	{
		PanelUserSkillMgr panel = (PanelUserSkillMgr)UnityHost.LoadScene(typeof(PanelUserSkillMgr), 1);
		UnityHost.Frame();
		// Floor 1 of the first tab shown has two skill icons, so no third icon object exists.
		Assert.Equal("Icon_UserSkill_02", GameObject.Find("Floor1/aUserSkillIconMgr2/spriteIcon").GetComponent<UISprite>().spriteName);
		Assert.Null(GameObject.Find("Floor1/aUserSkillIconMgr3"));
		// Floor 1 reads 5/5 with arrow sprite 01, while floor 2 at 1/5 uses arrow sprite 02.
		Assert.Equal("1단계 5/5 UI_DownArrow01", Text("Floor1/labelFloor") + " " + Text("Floor1/labelFloorLevel") + " " + GameObject.Find("Floor1/spriteArrow").GetComponent<UISprite>().spriteName);
		Assert.Equal("1/5 UI_DownArrow02", Text("Floor2/labelFloorLevel") + " " + GameObject.Find("Floor2/spriteArrow").GetComponent<UISprite>().spriteName);
		// Floor 3 starts locked: grey icons, a background at 0.4 alpha and no arrow root.
		Assert.Equal(Color.gray, GameObject.Find("Floor3/aUserSkillIconMgr1/spriteIcon").GetComponent<UISprite>().color);
		Assert.Equal(0.4f, GameObject.Find("Floor3/spriteBG").GetComponent<UISprite>().alpha);
		Assert.Null(GameObject.Find("Floor3/goArrowRoot"));

		// Skill 3 is the first icon of floor 2 (the next test levels it from there); with it at 5,
		// choosing the tab again redraws the floors and floor 3 turns white at full alpha.
		P3GameMgr.Instance.userSkillMgr.dicUserSkillLevel[3] = 5;
		panel.OnClicked_Tab(eUserSkillGroupType.Attack);
		Assert.Equal(Color.white, GameObject.Find("Floor3/aUserSkillIconMgr1/spriteIcon").GetComponent<UISprite>().color);
		Assert.Equal(1f, GameObject.Find("Floor3/spriteBG").GetComponent<UISprite>().alpha);

		// The defence tab has no third floor, and its floor 2 background uses BG_S_12B.
		panel.OnClicked_Tab(eUserSkillGroupType.Defence);
		Assert.Equal("BG_S_12B", GameObject.Find("Floor2/spriteBG").GetComponent<UISprite>().spriteName);
		Assert.Null(GameObject.Find("Floor3"));
	}

	[Fact]
	public void LevelUpMessageShowsTheSkillAndItsBuyAndCancelReachThePanelThenClose()
	{
		UnityHost.LoadScene(typeof(PanelUserSkillMgr), 1);
		UnityHost.Frame();
		// Skill 3 at 1/5 opens the level-up message with the buy buttons and no confirm button.
		UnityHost.Send("Floor2/aUserSkillIconMgr1", "OnClick", null);
		Assert.Equal("유저 스킬 강화 : 1/5", Text("labelTitle"));
		Assert.Equal("공격 속도 강화\n공격 속도 1% 증가 → [00ff00]공격 속도 2% 증가[-]", Text("labelUserSkillInfo"));
		Assert.Equal("강화하시겠습니까?", Text("labelMessage"));
		Assert.Null(GameObject.Find("btnModeConfirm_Ok"));

		// After Buy and ten frames for the message to close, the panel shows 2 points left and
		// skill 3 at 2/5.
		UnityHost.Send("btnModeBuy_Ok", "OnClick", null);
		UnityHost.Frames(10);
		Assert.Null(GameObject.Find("scriptUserSkillMessageMgr"));
		Assert.Equal("2 2/5", Text("labelLeftPoint") + " " + Text("Floor2/aUserSkillIconMgr1/labelLevel"));

		UnityHost.Send("Floor2/aUserSkillIconMgr1", "OnClick", null);
		UnityHost.Frames(10);
		// After ten frames the window is at full scale; Cancel then closes it with skill 3 still
		// at level 2.
		Assert.Equal(Vector3.one, GameObject.Find("goWindowRoot").transform.localScale);
		UnityHost.Send("btnModeBuy_Cancel", "OnClick", null);
		UnityHost.Frames(10);
		Assert.Null(GameObject.Find("scriptUserSkillMessageMgr"));
		Assert.Equal(2, P3GameMgr.Instance.userSkillMgr.GetUserSkillLevel(3));
	}

	/// <summary>
	/// Each case sets skill 1's level and the free points before the first frame: skill 1 at level
	/// 5, floor 3 while skill 1 is at 0, and zero points for a skill at 2; the level-5 info has no
	/// arrow part, as there is no next value.
	/// </summary>
	[Theory]
	[InlineData("Floor1/aUserSkillIconMgr1", 5, 3, "유저 스킬이 최대 레벨입니다.", "공격력 강화\n공격력 10% 증가")]
	[InlineData("Floor3/aUserSkillIconMgr1", 0, 3, "상위 단계의 유저 스킬 포인트가 부족합니다.", "공격력 극대화\n공격력 0% 증가 → [00ff00]공격력 5% 증가[-]")]
	[InlineData("Floor1/aUserSkillIconMgr2", 2, 0, "유저 스킬 포인트가 부족합니다.", "치명타 강화\n치명타 확률 2% 증가 → [00ff00]치명타 확률 3% 증가[-]")]
	public void ALevelUpThatCannotBeShowsWhyWithOnlyOk(string icon, int level, int points, string message, string info)
	{
		UnityHost.LoadScene(typeof(PanelUserSkillMgr), 1);
		P3GameMgr.Instance.userSkillMgr.dicUserSkillLevel[1] = level;
		P3GameMgr.Instance.userSkillMgr.iLeftUserSkillPoint = points;
		UnityHost.Frame();
		UnityHost.Send(icon, "OnClick", null);
		// The reason is wrapped in the label's red colour markup.
		Assert.Equal("[c][ff0000]" + message + "[-][/c]", Text("labelMessage"));
		Assert.Equal(info, Text("labelUserSkillInfo"));
		// A refusal shows only the confirm button, and its OK closes the message.
		Assert.Null(GameObject.Find("btnModeBuy_Ok"));
		UnityHost.Send("btnModeConfirm_Ok", "OnClick", null);
		UnityHost.Frames(10);
		Assert.Null(GameObject.Find("scriptUserSkillMessageMgr"));
	}

	[Fact]
	public void CastleIconShowsTheNewCountTheLeagueAndACountdownThatTurnsBlueWhenDone()
	{
		UICastleIconMgr icon = (UICastleIconMgr)UnityHost.LoadScene(typeof(UICastleIconMgr), 1);
		// A CPP count of 150 is set before the first frame, and the new-count label shows it as
		// 99+.
		P3GameMgr.Instance.iCPP = 150;
		UnityHost.Frame();
		Assert.Equal("99+", icon.aLabelNew.text);

		// Starting the timer fills the countdown and sets the red active sprite and the gold
		// league icon.
		icon.CastleTimerStart();
		Assert.Equal("1h 29m 59s", icon.labelRewardTimer.text);
		Assert.Equal("UI_Button_06_Red", icon.spriteActiveCastle.spriteName);
		Assert.Equal("UI_PVPLeague_Gold", icon.spriteLeagueIcon.spriteName);

		// The end time is moved to 2.5 server seconds ahead, so the countdown reaches its last
		// second and then ends within the frames run below.
		P3GameMgr.Instance.devilCastleMgr.dtEndTime = Util.GetDateTimeNowByServer().AddSeconds(2.5);
		UnityHost.Frames(45);
		Assert.Equal("1s", icon.labelRewardTimer.text);
		UnityHost.Frames(60);
		// Once the countdown ends, the label shows the finished text and the active sprite turns
		// blue.
		Assert.Equal("생산완료 UI_Button_06_Blue", icon.labelRewardTimer.text + " " + icon.spriteActiveCastle.spriteName);

		// With a count of 0, UpdateNewCount hides the new badge instead of showing a zero.
		P3GameMgr.Instance.iCPP = 0;
		icon.UpdateNewCount();
		Assert.False(icon.aGoNew.activeSelf);
	}
}
