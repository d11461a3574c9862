/*
 * Holds per-hero experience results for a battle stage and drives the experience gauges, tutorial
 * panel and boss entrance. Result code fills hero_exp through ClearHeroExp and SetHeroExp, and
 * LevelUpList flags level-ups by serial number. DrawGage and ExpUp then redraw or animate only the
 * gauge bars whose party member has an entry.
 */
using UnityEngine;
using System.Collections;
using dralelor;

/// <summary>
/// Experience result for one hero, keyed by its serial number sn.
/// </summary>
public class member_exp
{
	public long sn = 0;
	public int gain_exp = 0;
	public int current_exp = 0;
    public bool is_level_up = false;
}

public class StageLogic : MonoBehaviour 
{
	/**
	 * P3 스테이지의 마스터 로직
	 * 데이터 관리
	 * 스테이지의 전체적인 흐름을 관리
	 * 뷰에 대한 명령 수행
	 * */

    public GameObject GageBars;
    public GameObject[] GageBarObjs;
    public GameObject SkillNameObj;
    public GameObject SkillComment;

    /// <summary>
    /// Entries are only ever appended, and GetHeroExp returns the first match, so an older entry
    /// for a serial number shadows a newer one unless ClearHeroExp runs first.
    /// </summary>
    public ArrayList hero_exp = new ArrayList();
    public WantedTitleMgr super_boss_title_mgr;
    public BoxCollider super_boss_collider;

    public PanelTutorialMgr panel_tutorial_mgr = null;
	
	void OnDestroy()
	{
		super_boss_title_mgr = null;
        panel_tutorial_mgr = null;
        hero_exp.Clear();

        GageBars = null;
        for (int i = 0; i < GageBarObjs.Length; i++)
        {
            GageBarObjs[i] = null;
        }
	}

    public void ClearHeroExp()
    {
        hero_exp.Clear();
    }

    public void SetHeroExp(long sn, int gain_exp, int current_exp, bool is_level_up)
    {
        member_exp e = new member_exp();
        e.sn = sn;
        e.gain_exp = gain_exp;
        e.current_exp = current_exp;
        // With a server the flag is then set only by LevelUpList from the level-up response.
        if(P3GlobalDatas.bUseServer) // 서버를 이용하는 경우에는 꼭 레벨업을 리셋한다.
        {
            e.is_level_up = false;
        }
        else
        {
            e.is_level_up = is_level_up;
        }        
        hero_exp.Add(e);
    }

    public member_exp GetHeroExp(long sn)
    {
        // Linear search by serial number; returns null when no entry matches.
        for (int i = 0; i < hero_exp.Count; i++)
        {
            member_exp e = (member_exp)hero_exp[i];
            if (e.sn == sn)
            {
                return e;
            }
        }
        return null;
    }
    

	// Use this for initialization
	void Start () 
    {
        // The tutorial panel is activated only for the dungeon and the listed event battle types.
        if (P3GlobalDatas.BattleSceneType == BattleSceneDefine.cSceneType.eDungeon
            || P3GlobalDatas.BattleSceneType == BattleSceneDefine.cSceneType.EventRandomGiantBoss
            || P3GlobalDatas.BattleSceneType == BattleSceneDefine.cSceneType.EventSummonGiantBoss
            || P3GlobalDatas.BattleSceneType == BattleSceneDefine.cSceneType.EventNpcBuy
            || P3GlobalDatas.BattleSceneType == BattleSceneDefine.cSceneType.EventNpcPresent)
        {
            panel_tutorial_mgr = PanelTutorialMgr.Instance;
            if (panel_tutorial_mgr != null)
            {
                if (!panel_tutorial_mgr.gameObject.activeSelf)
                {
                    panel_tutorial_mgr.gameObject.SetActive(true);
                }
            }
        }	
	}


    public void LevelUpList(dralelor.ResHeroLevelUpGroup res)
    {
        foreach (dralelor.HeroLevelUpSimple hero in res.hero)
        {
            member_exp e = GetHeroExp(hero.hero_sn);            
            e.is_level_up = true;                
        }
    }


    public void DrawGage()
    {
        // The gauge bar at array index 0 pairs with party member 1, index 1 with member 2, and so
        // on; bars whose member is missing or has no experience entry are left as they are.
        int i = 1;
        foreach (GameObject o in GageBarObjs)
        {
            P3Character c = P3GameMgr.Instance.GetMemberCharacter(i);
            if (c != null)
            {
                member_exp e = GetHeroExp(c.iSN);
                if (e != null)
                {
                    o.GetComponent<HPUIMan>().DrawExp();                    
                }
            }
            i++;
        }
    }

    public void ExpUp()
    {
        int i = 1;
        foreach (GameObject o in GageBarObjs)
        {
            P3Character c = P3GameMgr.Instance.GetMemberCharacter(i);
            if (c != null)
            {
                member_exp e = GetHeroExp(c.iSN);
                if (e != null)
                {
                    o.GetComponent<HPUIMan>().ExpAni();
                }
            }            
            i++;
        }
    }

    /// <summary>
    /// Unlike the draw and animate methods, this hides every bar regardless of party members.
    /// </summary>
    public void HideExp()
    {
        foreach (GameObject o in GageBarObjs)
        {
            o.GetComponent<HPUIMan>().ShowGage(false);
        }
    }

    public float GetSuperBossEnterAniTime()
    {
        return super_boss_title_mgr.GetAniTime();
    }

    public void SuperBossEnter(bool is_show)
    {
        // Restores normal game speed before the boss entrance plays; the collider and the title
        // follow the same flag, so hiding the boss also disables its collider.
        Time.timeScale = 1.0f;
        super_boss_collider.enabled = is_show;
        super_boss_title_mgr.PlaySuperBossEnter(is_show);

    }
}
