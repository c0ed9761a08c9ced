using System;
using UnityEngine;

namespace LorleTor
{
    /// <summary>
    /// A wheel of ItemNum sectors: StartRun turns it for RunTime seconds, slowing down, until
    /// sector TargetIndex is at the top, then calls OnReachTarget.
    /// </summary>
    public class UIWellaviaLuckyWheel : MonoBehaviour
    {
        public int ItemNum = 8;
        public int Turns = 4;
        public float RunTime = 3f;
        public int TargetIndex = 0;
        public event Action OnReachTarget;
        private float _elapsed = -1f;

        public void StartRun()
        {
            _elapsed = 0f;
        }

        void Update()
        {
            if (_elapsed < 0f)
                return;
            _elapsed += Time.deltaTime;
            float f = Mathf.Clamp01(_elapsed / RunTime);
            float angle = (360f * Turns + 360f * TargetIndex / ItemNum) * f * (2f - f);
            transform.localRotation = Quaternion.Euler(0f, 0f, -angle);
            if (f >= 1f)
            {
                _elapsed = -1f;
                if (OnReachTarget != null)
                    OnReachTarget();
            }
        }
    }
}
