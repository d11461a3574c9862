/*
 * Shakes this object's rotation with random offsets that shrink every frame. The main camera's
 * RtsCamera is paused while the shake runs and turned back on once it has ended.
 */
using UnityEngine;

public class cameraShake : MonoBehaviour {

	Vector3 originPosition;
	Quaternion originRotation;
	public float shake_decay;
	public float shake_intensity;
	
	private RtsCamera rtsCamera;
	
	// Use this for initialization
	void Start () {
		rtsCamera = Camera.main.gameObject.GetComponent<RtsCamera>();
		if(rtsCamera && !rtsCamera.enabled)
			rtsCamera.enabled = true;
	
	}
	
	// Update is called once per frame
	void Update () {
		if (shake_intensity > 0){
			transform.rotation = new Quaternion(
				originRotation.x + Random.Range (-shake_intensity, shake_intensity) * .2f,
				originRotation.y + Random.Range (-shake_intensity, shake_intensity) * .2f,
				originRotation.z + Random.Range (-shake_intensity, shake_intensity) * .2f,
				originRotation.w + Random.Range (-shake_intensity, shake_intensity) * .2f);
			
			// Decay is counted per frame, not per second. Shake's 0.13 falling by 0.02 gives seven
			// shaken frames and ShakeSmall's 0.07 gives four, after which the saved rotation is
			// restored.
			shake_intensity -= shake_decay;
			// The shake's last frame puts the saved rotation back.
			if (shake_intensity <= 0)
				transform.rotation = originRotation;
		}
		else
		{
			if(rtsCamera && !rtsCamera.enabled)
				rtsCamera.enabled = true;
		}
	}
	
	public void Shake(){
		// Turns RtsCamera off until Update sees the intensity at or below zero. The current
		// rotation is saved as the one to restore.
		if(rtsCamera && rtsCamera.enabled)
			rtsCamera.enabled = false;
		originPosition = transform.position;
		originRotation = transform.rotation;
		shake_intensity = 0.13f;
		shake_decay = 0.02f;
	}	
	
	public void ShakeSmall(){
		if(rtsCamera && rtsCamera.enabled)
			rtsCamera.enabled = false;
		originPosition = transform.position;
		originRotation = transform.rotation;
		shake_intensity = 0.07f;
		shake_decay = 0.02f;
	}	
}
