/*
 * Restricts a camera to a normalized viewport sub-rectangle while keeping the full-screen
 * projection, so the image is cropped rather than squeezed. Because of ExecuteInEditMode, Update
 * applies scissorRect in the editor as well as in play.
 */
using UnityEngine;

[ExecuteInEditMode]
public class Scissor : MonoBehaviour {

	public Rect scissorRect = new Rect (0, 0, 1, 1);
   
    public static void SetScissorRect( Camera cam,Rect r ) {
        // A negative origin is moved to 0 and the size shrunk to match, e.g. x -0.2 with width 0.5
        // becomes x 0 with width 0.3; width and height are then capped at 1 minus the origin.
        if (r.x < 0) {
            r.width += r.x;
            r.x = 0;
        }
     
        if (r.y < 0) {
            r.height += r.y;
            r.y = 0;
        }
     
        r.width = Mathf.Min (1 - r.x, r.width);
        r.height = Mathf.Min( 1 - r.y, r.height );
     
        // The full-screen projection is captured first; m2 scales by 1/width and 1/height and m3
        // shifts by the origin, so the sub-rect shows that part of the full view. A width or
        // height of zero after clamping makes 1/r.width infinite.
        cam.rect = new Rect(0,0,1,1);
        cam.ResetProjectionMatrix();
        Matrix4x4 m1 = cam.projectionMatrix;
     
        cam.rect = r;
        Matrix4x4 m2 = Matrix4x4.TRS(new Vector3(1/r.width-1, 1/r.height-1, 0),
                                      Quaternion.identity,
                                      new Vector3(1/r.width, 1/r.height, 1));
        Matrix4x4 m3 = Matrix4x4.TRS(new Vector3(-r.x*2/r.width, -r.y*2/r.height, 0),                              
                                      Quaternion.identity, 
                                      Vector3.one);        
        cam.projectionMatrix = m3 * m2 * m1;
    }
   
	void Update () {
		SetScissorRect(GetComponent<Camera>(), scissorRect);
	}   

    void OnPreRender() {
    }
}
