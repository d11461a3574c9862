using UnityEngine;

/// <summary>
/// Effect placement tied to a named bone plus an offset.
/// </summary>
public class EffectRenderBoneInfo
{
		/// <summary>
		/// Name of the bone the effect is attached to.
		/// </summary>
		public string _boneName;
		
		public Vector3 _pos = new Vector3();
		
		public bool		IsKeepAlive = false;              //유지 여부 (지속형 이펙트)
		public bool		IsEffectIcon   = false;           //아이콘 이펙트 여부 (true일 경우 UITexture 소스를 사용)
		public bool		IsHaveDirection = false;          //위치에 따른 방향 처리 여부

		
		public EffectRenderBoneInfo(string boneName, Vector3 pos, bool _IsKeepAlive, bool _IsEffectIcon, bool _IsHaveDirection)
		{
			_boneName = boneName;
			_pos = pos;
			IsKeepAlive = _IsKeepAlive;
			IsEffectIcon = _IsEffectIcon;
			IsHaveDirection = _IsHaveDirection;
		}
}
