using UnityEngine;

namespace UI
{
	/// <summary>
	/// The battle's bottom panel: it shows the name and comment of the skill being used.
	/// </summary>
	public class PanelUIBattleBottomMgr : MonoBehaviour
	{
		public UILabel labelSkillName;
		public UILabel labelSkillComment;

		void Awake()
		{
			if (labelSkillName == null)
				labelSkillName = NewLabel("SkillName");
			if (labelSkillComment == null)
				labelSkillComment = NewLabel("SkillComment");
		}

		UILabel NewLabel(string strName)
		{
			GameObject go = new GameObject(strName);
			go.transform.parent = transform;
			return go.AddComponent<UILabel>();
		}

		public void UpdateSkillInfo(string strName, string strComment)
		{
			labelSkillName.text = strName;
			labelSkillComment.text = strComment;
		}
	}
}
