/*
 * Keeps the soft-clip region of the parent UIPanel matched to the bounds of this object's
 * UIWidget, in the editor as well as at runtime. Each Update compares the widget's width and
 * height with cached values and raises AdjustParentScrollViewClip when they differ.
 * CheckAdjustParentScrollViewClip then consumes the flag once. It converts the widget's world
 * corners into the panel's local space and writes their center and size into baseClipRegion.
 * Setting the public flag from outside forces one recompute on the next frame.
 */
using UnityEngine;

/// <summary>
/// 自動調整Panel範圍大小
/// </summary>
[ExecuteInEditMode]
public class AutoAdjustParentPanelClipRegion: MonoBehaviour
{
    private UIWidget _ownerWidget;
    private int _dimenWidth;
    private int _dimenHeight;

    public bool AdjustParentScrollViewClip;

    public UIWidget OwnerWidget
    {
        get
        {
            if(_ownerWidget == null)
            {
                _ownerWidget = GetComponent<UIWidget>();
            }
            return _ownerWidget;
        }
    }

    void Start()
    {
    }

    private void CheckAdjustParentScrollViewClip()
    {
        if (AdjustParentScrollViewClip && OwnerWidget != null)
        {
            // The flag is cleared before the parent checks, so a missing parent or a panel without
            // soft clipping still uses up the request.
            AdjustParentScrollViewClip = false;
            if (transform.parent != null)
            {
                UIPanel parentPanelClip = transform.parent.GetComponent<UIPanel>();
                if (parentPanelClip != null && parentPanelClip.clipping == UIDrawCall.Clipping.SoftClip)
                {
                    var worldCorners = OwnerWidget.worldCorners;
                    var n1 = parentPanelClip.transform.InverseTransformPoint(worldCorners[1]);
                    var n2 = parentPanelClip.transform.InverseTransformPoint(worldCorners[2]);
                    var n3 = parentPanelClip.transform.InverseTransformPoint(worldCorners[0]);
                    var clipRegion = parentPanelClip.baseClipRegion;

                    // NGUI orders worldCorners bottom-left, top-left, top-right, bottom-right, so
                    // n1 is top-left, n2 top-right and n3 bottom-left; with n1 (-50,30), n2
                    // (50,30), n3 (-50,-30) this gives center x 0, y 0, width 100, height 60.
                    clipRegion.x = ((n2.x - n1.x) / 2f + n1.x);
                    clipRegion.y = n1.y - (n1.y - n3.y) / 2f;
                    clipRegion.z = ((n2.x - n1.x));                     //X
                    clipRegion.w = ((n1.y - n3.y));                     //Y

                    parentPanelClip.baseClipRegion = clipRegion;
                    // Zeroing the offset keeps the region exactly over the widget instead of
                    // shifted by earlier scrolling.
                    parentPanelClip.clipOffset = new Vector2(0f, 0f);
                }
            }
        }
    }

    void Update()
    {
        if (OwnerWidget != null)
        {
            // The caches start at 0, so the first Update with a sized widget always triggers one
            // adjustment.
            if (_dimenWidth != OwnerWidget.width || _dimenHeight != OwnerWidget.height)
            {
                _dimenWidth = OwnerWidget.width;
                _dimenHeight = OwnerWidget.height;
                AdjustParentScrollViewClip = true;
            }
        }
        CheckAdjustParentScrollViewClip();
    }
}
