/*
 * Stores a position and move time passed to its constructor.
 */
using UnityEngine;

public class EffectProjectileInfo
{
		public Vector3 _pos = new Vector3();
		public float _Movetime = 0;
			
		public EffectProjectileInfo(Vector3 pos, float time)
		{
			_pos = pos;
			_Movetime = time;
		}
}
