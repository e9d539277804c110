/*
 * On Awake, caches the child sprites, the default position and the horizontal limits of a scene.
 * The object named Scene01 is marked as the current scene.
 */
using UnityEngine;

public class Scene : MonoBehaviour {
	private Transform _transform;

	public bool IsCurrentScene;

	private SpriteRenderer[] _spriteChildList;
	
	public Vector3 LeftLimit = Vector3.zero;
	public Vector3 RightLimit = Vector3.zero;
	public Vector3 DefaultPos = Vector3.zero;

	private float max = -100f;
	private float min = 100f;

	private float LeftSide;
	private float RightSide;
	float CameraCoverage = 12f;
	
	private void Awake() {
		_spriteChildList = gameObject.transform.GetComponentsInChildren<SpriteRenderer>();
		_transform = gameObject.transform;
		LeftLimit = new Vector3 (LeftLimit.x, _transform.localPosition.y, _transform.localPosition.z);
		RightLimit = new Vector3 (RightLimit.x, _transform.localPosition.y, _transform.localPosition.z);

		DefaultPos = _transform.localPosition;	
		
		if (gameObject.name == "Scene01") {
			IsCurrentScene = true;
		} 	
		calculateLimitsAuto();	
	}
	
	private void Start() {
	}	
	

	/// <summary>
	/// Sets LeftSide and RightSide to half the sprites' horizontal extent beyond the 12-unit camera
	/// coverage. For example, sprites spanning -10 to 14 give 24 - 12 = 12, so half is 6. With no
	/// sprites, max -100 and min 100 give a half of -106.
	/// </summary>
	private void calculateLimitsAuto() {
		
		for (int i = 0; i < _spriteChildList.Length; i++) {
			if (max < _spriteChildList[i].bounds.max.x) {
				max = _spriteChildList[i].bounds.max.x;
				}
			
			if (min > _spriteChildList[i].bounds.min.x) {
				min = _spriteChildList[i].bounds.min.x;
				}
		}

		float X = _transform.localPosition.x;
		float limitCalc = max - min;
		limitCalc =  limitCalc - CameraCoverage;
		
		float half = limitCalc * 0.5f;
		
		
		// Both branches cancel out X. For X = -3, LeftSide = -3 - 6 + 3 = -6, and for X = 5,
		// LeftSide = 5 - 6 - 5 = -6. The limits therefore always come out as minus half and plus
		// half.
		if (X <= 0) {
			Debug.Log(X);
			LeftSide = _transform.localPosition.x - half + Mathf.Abs(X);
			RightSide = _transform.localPosition.x + half + Mathf.Abs(X);
		} else if (X > 0 ) {
			LeftSide = _transform.localPosition.x - half - Mathf.Abs(X);
			RightSide = _transform.localPosition.x + half - Mathf.Abs(X);
		}
	}
}
