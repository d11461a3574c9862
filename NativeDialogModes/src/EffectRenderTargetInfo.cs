using UnityEngine;

/// <summary>
/// Effect placement at a target position, with the same flags as the position variant.
/// </summary>
public class EffectRenderTargetInfo
{
		public Vector3 _pos = new Vector3();
		
		public bool		IsKeepAlive = false;              //유지 여부 (지속형 이펙트)
		public bool		IsEffectIcon   = false;           //아이콘 이펙트 여부 (true일 경우 UITexture 소스를 사용)
		public bool		IsHaveDirection = false;          //위치에 따른 방향 처리 여부

		
		public EffectRenderTargetInfo(Vector3 pos, bool _IsKeepAlive, bool _IsEffectIcon, bool _IsHaveDirection)
		{
			IsKeepAlive = _IsKeepAlive;
			IsEffectIcon = _IsEffectIcon;
			IsHaveDirection = _IsHaveDirection;
			_pos = pos;
		}
}
