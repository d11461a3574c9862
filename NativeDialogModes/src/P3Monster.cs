/*
 * Holds one monster's identity, rewards, element and table-driven skill data, and totals its
 * combat stats for battle. Several fields use ObscuredInt, so their values are kept masked in
 * memory. The table references are left out of JSON serialization. SetMonsterGradeDatas needs
 * tiMonster and grade set first, and UpdateStat must run after the base stat arrays are filled.
 */
using CodeStage.AntiCheat.ObscuredTypes;
using UnityEngine;

public class P3Monster : P3Base
{
    public int  iSN = 0;
    public int money = 0;
    public int gem = 0;
    public eElement element = 0;
    public int element_level = 0;
    public int element_count = 0;

    public int  exp = 0;
    /// <summary>
    /// ObscuredInt is used like an int in code but keeps its in-memory value encrypted, which makes
    /// the value harder to edit from outside the game.
    /// </summary>
    public ObscuredInt skill_code = 0;
    public ObscuredInt index = 0;
    public ObscuredInt iLv = 0;
    public string name;
    public bool is_super;
    public int rage_count;
    public ObscuredInt last_hp = 0;
    public float field_scale;
    public float battle_scale;

    public ObscuredInt stat_index = 0;      // 몬스터 stat 인덱스
    public ObscuredInt skill_index1 = 0;    // 몬스터 스킬 인덱스1
    public ObscuredInt skill_index2 = 0;    // 몬스터 스킬 인덱스2
    public ObscuredInt grade = 0;           // 몬스터 등급
    public ObscuredInt monster_type = 0;    // 몬스터 타입
    public ObscuredInt Propensity = 0;      // 몬스터 성향

    public ObscuredInt hero_index = 0;
    public ObscuredInt propensity_type;
    /// <summary>
    /// Excluded from Newtonsoft JSON, so after deserializing, these table rows are null until they
    /// are assigned again.
    /// </summary>
    [Newtonsoft.Json.JsonIgnore]
    public P3TIMonster tiMonster;
    [Newtonsoft.Json.JsonIgnore]
    public P3TICharacterStat tiCharacterStat;
    [Newtonsoft.Json.JsonIgnore]
    public P3TICharacterPropensity tiCharacterPropensity;

    public P3Monster()
	{
	}

    /// <summary>
    /// Copies the two skill indexes for the current grade from the monster table row. Grades 1 to 6
    /// are handled; any other grade leaves both indexes unchanged. tiMonster must be set whenever
    /// grade is 1 to 6.
    /// </summary>
    public void SetMonsterGradeDatas()
    {
        if (grade == 6)
        {
            skill_index1 = tiMonster.skill1_index_grade6;
            skill_index2 = tiMonster.skill2_index_grade6;
        }
        else if (grade == 5)
        {
            skill_index1 = tiMonster.skill1_index_grade5;
            skill_index2 = tiMonster.skill2_index_grade5;
        }
        else if (grade == 4)
        {
            skill_index1 = tiMonster.skill1_index_grade4;
            skill_index2 = tiMonster.skill2_index_grade4;
        }
        else if (grade == 3)
        {
            skill_index1 = tiMonster.skill1_index_grade3;
            skill_index2 = tiMonster.skill2_index_grade3;
        }
        else if (grade == 2)
        {
            skill_index1 = tiMonster.skill1_index_grade2;
            skill_index2 = tiMonster.skill2_index_grade2;
        }
        else if (grade == 1)
        {
            skill_index1 = tiMonster.skill1_index_grade1;
            skill_index2 = tiMonster.skill2_index_grade1;
        }
    }

    // 전투 몬스터 전용
    public override void UpdateStat()
    {
        // Sums base, buff and debuff values for slots 1 to 7; slot 0 is skipped and keeps its old
        // total. For example, base 100, buff 20 and debuff -15 give 105, so a debuff lowers the
        // total only if it is stored as a negative number.
        for (int i = 1; i < 8; i++)
        {
            arrTempTotalCombatStats[i] = (float)arrCombatStats[i] + (float)arrBuffStats[i] + (float)arrDeBuffStats[i];
            // Slots 2 and 3 are logged under the labels Attack and Defence.
            if (i == 2)
            {
                Debug.Log("Monster SN[" + iSN + " index[" + index + "]");
                Debug.Log("Attack arrTempTotalCombatStats[" + arrTempTotalCombatStats[i] + " arrCombatStats[" + arrCombatStats[i] + " arrBuffStats[" + arrBuffStats[i] + " arrDeBuffStats[" + arrDeBuffStats[i] + "]");
            }
            else if (i == 3)
            {
                Debug.Log("Monster SN[" + iSN + " index[" + index + "]");
                Debug.Log("Defence arrTempTotalCombatStats[" + arrTempTotalCombatStats[i] + " arrCombatStats[" + arrCombatStats[i] + " arrBuffStats[" + arrBuffStats[i] + " arrDeBuffStats[" + arrDeBuffStats[i] + "]");
            }
        }

        // Runs the base class's follow-up step after the totals are written, so it sees this
        // pass's sums.
        UpdateStatLate();
    }
}
