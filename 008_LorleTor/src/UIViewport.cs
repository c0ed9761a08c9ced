/*
 * Every frame, and in the editor too, fits this camera's viewport to the screen rectangle between
 * two world transforms as the source camera sees them. It also scales the orthographic size to the
 * rectangle's height.
 */
using UnityEngine;

[ExecuteInEditMode]

// Ensure that the script is always on the camera
[RequireComponent(typeof(Camera))]

[AddComponentMenu("NGUI/UI/Viewport Camera")]
public class UIViewport : MonoBehaviour
{
    public Camera sourceCamera;
    public Transform topLeft;
    public Transform bottomRight;
    /// <summary>
    /// This is the orthographic size used when the rectangle covers the full screen height.
    /// </summary>
    public float fullSize = 1f;

    Camera mCam;

    void Start()
    {
        mCam = GetComponent<Camera>();

        // Falls back to the main camera when no source camera is assigned.
        if (sourceCamera == null)
        {
            sourceCamera = Camera.main ;
        }
    }

    /// <summary>
    /// Update the rect and the region
    /// </summary>

    void LateUpdate()
    {
        if (topLeft != null &&
            bottomRight != null )    
        {
            // Only topLeft's active state is checked. When it is hidden, this camera is disabled.
            if (topLeft.gameObject.activeInHierarchy)
            {
                Vector3 topLeftPos = sourceCamera.WorldToScreenPoint (topLeft.position);
                Vector3 bottomRightPos = sourceCamera.WorldToScreenPoint (bottomRight.position);
            
                // Viewport y counts up from the bottom, so y and height come from bottomRight. For
                // example, on a 1000x500 screen with topLeft at (100,400) and bottomRight at
                // (600,150), the result is (0.1, 0.3, 0.5, 0.5).
                Rect rect = new Rect (topLeftPos.x / Screen.width, bottomRightPos.y / Screen.height, (bottomRightPos.x - topLeftPos.x) / Screen.width, (topLeftPos.y - bottomRightPos.y) / Screen.height);          
            
                float orthographicSize = fullSize * rect.height ;
                            
                // Values are assigned only when they change.
                if (rect != mCam.rect)
                {
                    mCam.rect = rect;
                }                                                    

                if (mCam.orthographicSize != orthographicSize)
                {
                    mCam.orthographicSize = orthographicSize;
                }

                mCam.enabled = true;
            }
            else
                mCam.enabled = false;
        }
    }
}
