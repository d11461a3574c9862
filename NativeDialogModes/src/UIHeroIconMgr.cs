using UnityEngine;

/// <summary>
/// A hero's icon: the hero's portrait, and its name when asked for.
/// </summary>
public class UIHeroIconMgr : MonoBehaviour
{
	public UISprite spriteHero;
	public UILabel labelName;

	public void Init(P3Character character, bool bShowLevel, GameObject targetObject, string targetFunc, bool bShowParty, bool bShowNew, bool bShowName)
	{
		spriteHero.spriteName = "Hero_" + character.tiCharacter.index;
		labelName.text = bShowName ? character.tiCharacter.name : string.Empty;
	}
}
