/*
 * Drives the battle stage through UnityHost. LoadScene creates a component by type, Send delivers
 * a message to an object by name, and Frame or Frames advance the game so that queued and timed
 * work runs. The tests count time in frames of 1/30 s. Settings such as P3GlobalDatas and
 * Time.timeScale are static, so each test sets what it depends on before it loads its scene.
 */
using System;
using dralelor;
using UnityEngine;
using Xunit;

// The battle stage: its controller, view and logic, run from a scene as the start loads them.
public class BattleTests : GameTest
{
	/// <summary>
	/// xUnit builds a new instance for each test, so every test starts with the server off unless
	/// it sets the flag itself.
	/// </summary>
	public BattleTests()
	{
		P3GlobalDatas.bUseServer = false;
	}

	[Fact]
	public void ControllerRegistersQueuesViewActionsInTurnAndShowsTheSkillName()
	{
		StageController ctrl = (StageController)UnityHost.LoadScene(typeof(StageController), 1);
		Assert.Same(ctrl, P3GlobalBattleDatas._stageController);

		// The effect of GoToPuzzle is checked only after the next frame, so the puzzle UI is still
		// inactive until then.
		UnityHost.Send("StageController", "GoToPuzzle", null);
		NewBattleManager battle = NewBattleManager.Instance;
		StageParametas param = new StageParametas();
		param.time = 0.5f;
		// The queued action has a time of 0.5 s, which is 15 frames at 30 a second. After 1 + 14
		// frames the background scroll is still stopped, and two frames later ResumeBgScroll has
		// run.
		ctrl._stageview.AddAction(StageViewItemState.ShowExp, battle.gameObject, "ResumeBgScroll", battle.gameObject, param);
		Assert.False(battle.goPuzzleUI.activeSelf);
		UnityHost.Frame();
		Assert.True(battle.goPuzzleUI.activeSelf);
		UnityHost.Frames(14);
		Assert.False(battle.bBgScroll);
		UnityHost.Frames(2);
		Assert.True(battle.bBgScroll);

		ctrl.ShowSkillName("Smash", 3, "Hits hard");
		Assert.Equal("Smash", ctrl.UIBattleBottomMgr.labelSkillName.text);
		Assert.Equal("Hits hard", ctrl.UIBattleBottomMgr.labelSkillComment.text);

		UnityEngine.Object.Destroy(ctrl.gameObject);
		// Unity destroys objects at the end of the frame, so a frame must pass before the
		// controller is unregistered.
		UnityHost.Frame();
		Assert.Null(P3GlobalBattleDatas._stageController);
	}

	[Theory]
	[InlineData(false)]
	[InlineData(true)]
	public void LevelUpListMarksTheHeroesItNamesAndTheServerResetsTheFlag(bool bUseServer)
	{
		P3GlobalDatas.bUseServer = bUseServer;
		StageLogic logic = (StageLogic)UnityHost.LoadScene(typeof(StageLogic), 3);
		logic.SetHeroExp(1001, 10, 50, false);
		logic.SetHeroExp(1002, 10, 50, true);
		ResHeroLevelUpGroup res = new ResHeroLevelUpGroup();
		res.hero.Add(new HeroLevelUpSimple { hero_sn = 1001 });
		logic.LevelUpList(res);
		Assert.True(logic.GetHeroExp(1001).is_level_up);
		// Hero 1001 is named in the reply, so it is marked either way. Hero 1002 keeps its own
		// level-up flag only when the server is not used.
		Assert.Equal(!bUseServer, logic.GetHeroExp(1002).is_level_up);
		logic.ClearHeroExp();
		Assert.Null(logic.GetHeroExp(1001));
		P3GlobalDatas.bUseServer = false;
	}

	[Fact]
	public void GaugesDrawAnimateAndHideForThePartyMembersWithExperience()
	{
		StageLogic logic = (StageLogic)UnityHost.LoadScene(typeof(StageLogic), 3);
		HPUIMan[] bars = Array.ConvertAll(logic.GageBarObjs, o => o.AddComponent<HPUIMan>());
		logic.SetHeroExp(1001, 20, 50, false);
		logic.SetHeroExp(1003, 40, 10, true);

		UnityHost.Send("StageLogic", "DrawGage", null);
		Assert.Equal(new[] { true, false, true }, Array.ConvertAll(bars, b => b.expBar.gameObject.activeSelf));
		// The values fit a gauge out of 100. Hero 1001 starts at (50 − 20)/100 = 0.3 and ends at
		// 0.5. Hero 1003 levels up, so it starts at (10 − 40 + 100)/100 = 0.7 and ends at 0.1.
		Assert.Equal(0.3, bars[0].expBar.value, 3);
		Assert.Equal(0.7, bars[2].expBar.value, 3);

		UnityHost.Send("StageLogic", "ExpUp", null);
		UnityHost.Frames(31);
		Assert.Equal(0.5, bars[0].expBar.value, 3);
		Assert.Equal(0.1, bars[2].expBar.value, 3);
		Assert.Equal(new[] { "EXP +20", "", "LEVEL UP" }, Array.ConvertAll(bars, b => b.labelExp.text));

		UnityHost.Send("StageLogic", "HideExp", null);
		Assert.DoesNotContain(bars, b => b.expBar.gameObject.activeSelf || b.labelExp.gameObject.activeSelf);
	}

	[Fact]
	public void SuperBossEntranceSwitchesTheColliderAndFadesTheTitleInOverItsTime()
	{
		StageLogic logic = (StageLogic)UnityHost.LoadScene(typeof(StageLogic), 1);
		UIWidget title = logic.super_boss_title_mgr.widgetTitle;
		UnityHost.Send("StageLogic", "SuperBossEnter", "false");
		Assert.False(logic.super_boss_collider.enabled || title.gameObject.activeSelf);

		Time.timeScale = 2f;
		UnityHost.Send("StageLogic", "SuperBossEnter", "true");
		// Entering resets the time scale to 1, even though it was set to 2 just before.
		Assert.Equal(1f, Time.timeScale);
		Assert.True(logic.super_boss_collider.enabled && title.gameObject.activeSelf);
		// One frame before the entrance time ends, the title is still fading in. Three more frames
		// take it past the end, fully opaque.
		UnityHost.Frames((int)(logic.GetSuperBossEnterAniTime() * 30) - 1);
		Assert.InRange(title.alpha, 0.5f, 0.99f);
		UnityHost.Frames(3);
		Assert.Equal(1f, title.alpha);
	}

	[Theory]
	[InlineData(BattleSceneDefine.cSceneType.eDungeon, true)]
	[InlineData(BattleSceneDefine.cSceneType.EventNpcPresent, true)]
	[InlineData(BattleSceneDefine.cSceneType.eSuperBoss, false)]
	public void StartOpensTheTutorialPanelInDungeonAndEventBattles(BattleSceneDefine.cSceneType type, bool bOpened)
	{
		P3GlobalDatas.BattleSceneType = type;
		UnityHost.LoadScene(typeof(StageLogic), 1);
		// One frame lets Start run, and Start reads the scene type that was set before loading.
		UnityHost.Frame();
		Assert.Equal(bOpened, PanelTutorialMgr.Instance.gameObject.activeSelf);
	}
}
