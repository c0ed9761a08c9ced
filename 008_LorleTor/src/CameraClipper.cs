using UnityEngine;

[ExecuteInEditMode]
public class CameraClipper : MonoBehaviour {
	
	private Camera _cam;
	
	public float ClipWidth = 100f;
	public float ClipHeight = 100f;
	
	// Use this for initialization
	void Start () {
		_cam = GetComponent<Camera>();
	}
	
	// Update is called once per frame
	void Update () {
		// Divides by the screen height to get the strip fraction; 100 on a 1000-pixel
		// screen gives 0.1.
		float heightPercent = ClipHeight / Screen.height;
		_cam.rect = new Rect(0, 1 + (transform.localPosition.y - heightPercent), 1, heightPercent);
		Debug.Log(_cam.rect);
	}
}
