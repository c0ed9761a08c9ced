/*
 * Saves the button's scale and position when a press begins, applies the pressed look, and puts
 * the saved values back on release.
 */
using UnityEngine;

namespace LorleTor
{
    /// <summary>
    /// Press feedback on a button: while pressed it is scaled by pressed and moved by
    /// offsetPressed.
    /// </summary>
    public class UIButtonControl : MonoBehaviour
    {
        public Vector3 pressed = new Vector3(0.95f, 0.95f, 1f);
        public Vector3 offsetPressed = new Vector3(0f, -2f, 0f);
        private bool _isPressed;
        private Vector3 _scale;
        private Vector3 _position;

        void OnPress(bool isPressed)
        {
            // Repeated press or release events are ignored, so a second press can't save the
            // already shrunken scale as the one to restore.
            if (isPressed == _isPressed)
                return;
            _isPressed = isPressed;
            if (isPressed)
            {
                _scale = transform.localScale;
                _position = transform.localPosition;
                // Scale multiplies per axis: (2, 2, 1) pressed by (0.95, 0.95, 1) becomes (1.9,
                // 1.9, 1).
                transform.localScale = Vector3.Scale(_scale, pressed);
                transform.localPosition = _position + offsetPressed;
            }
            else
            {
                transform.localScale = _scale;
                transform.localPosition = _position;
            }
        }
    }
}
