/*
 * Builds an orthographic child camera once at start, copying PatternCamera's culling mask so it
 * draws the same layers into a small screen strip near the top-left.
 */
using UnityEngine;

public class CameraRoller : MonoBehaviour {
	
	public Camera PatternCamera;
	
	// Use this for initialization
	void Start () {
		GameObject camGO = new GameObject("CameraGO");
		camGO.transform.parent = gameObject.transform;
		Camera cam = camGO.AddComponent<Camera>();
		cam.farClipPlane = 10f;
		cam.nearClipPlane = -10f;
		cam.orthographic = true;
		cam.orthographicSize = 1;
		// Clearing only depth keeps what earlier cameras drew, so this view overlays them.
		cam.clearFlags = CameraClearFlags.Depth;
		cam.cullingMask = PatternCamera.cullingMask;
		cam.pixelRect = new Rect(10, Screen.height - 50, Screen.width / 2, Screen.height / 5);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
