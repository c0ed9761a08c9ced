/*
 * Counts a UILabel's number toward a target. SetTargetNumber starts the run from the value shown
 * now and resets the clock. Update moves the value linearly over RunTime seconds. Show writes
 * prefix, number and suffix to the UILabel on the same GameObject.
 */
using System;
using UnityEngine;

namespace LorleTor
{
    /// <summary>
    /// A label that runs up (or down) to its target number over RunTime seconds, shown as
    /// prefix + number + suffix. CustomNumberFormat, when set, is the format string of the number.
    /// </summary>
    public class UILabelNumberRunner : MonoBehaviour
    {
        public float RunTime = 1f;
        public string CustomNumberFormat = null;
        private UILabel _label;
        private string _prefix = string.Empty;
        private string _suffix = string.Empty;
        private decimal _from;
        private decimal _target;
        private decimal _current;
        private float _elapsed;

        public void SetTargetNumber(string prefix, decimal number, string suffix = "", bool immediate = false)
        {
            _prefix = prefix ?? string.Empty;
            _suffix = suffix ?? string.Empty;
            _from = _current;
            _target = number;
            _elapsed = 0f;
            // With immediate, the run is skipped and the target is shown at once.
            if (immediate)
                _from = _current = _target;
            Show();
        }

        void Update()
        {
            if (_current == _target)
                return;
            _elapsed += Time.deltaTime;
            float f = RunTime > 0f ? Mathf.Clamp01(_elapsed / RunTime) : 1f;
            // Values during the run are floored, so 0 to 100 at f 0.255 shows 25; the last frame
            // sets the target exactly, fractions included.
            _current = f >= 1f ? _target : Math.Floor(_from + (_target - _from) * (decimal)f);
            Show();
        }

        void Show()
        {
            if (_label == null)
                _label = GetComponent<UILabel>();
            if (_label != null)
                _label.text = _prefix + (CustomNumberFormat != null ? string.Format(CustomNumberFormat, _current) : _current.ToString()) + _suffix;
        }
    }
}
