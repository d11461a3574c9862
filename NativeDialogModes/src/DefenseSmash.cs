/*
 * Queues, for each entry in _Targets, an ADD_SKILL_DATA action that carries the user and the skill
 * data.
 */
using UnityEngine;

using nordevex;

public class DefenseSmash : SkillUnit 
{

	public DefenseSmash()
	{}

	public override void execute()
	{
		NewBattleBase currentTarget = null;

		// If _Targets is empty, nothing is queued.
		for (int i=0; i<_Targets.Count; i++)
		{
			currentTarget = _Targets[i];
		
			ActionSkillInfo AttackInfo = new ActionSkillInfo(currentTarget, _goUser, _SkillData);
			currentTarget.AddSkillAction (eBattleActionType.ADD_SKILL_DATA, AttackInfo, _goUser.IsSkillChanceItem);
		}
	}
}
