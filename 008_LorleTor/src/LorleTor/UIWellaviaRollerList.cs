using System;

namespace LorleTor
{
    /// <summary>
    /// A slot reel: a dynamic list of three shown items that, while ShouldRoll, scrolls down to the
    /// first item at RollSpeed seconds an item, stops there and calls OnReachTarget.
    /// </summary>
    public class UIWellaviaRollerList : UIWellaviaDynamicList
    {
        public bool ShouldRoll = false;
        public float RollSpeed = 0.1f;
        public event Action<UIWellaviaRollerList> OnReachTarget;

        public UIWellaviaRollerList()
        {
            DisplayItemNum = 3;
        }

        public float CurrentPos
        {
            get { return _currentPos; }
        }

        public void SetCurrentPosToLast(bool refresh)
        {
            SetCurrentPos(0f, refresh);
        }

        void Update()
        {
            if (!ShouldRoll)
                return;
            float pos = _currentPos - ListItemSize * UnityEngine.Time.deltaTime / RollSpeed;
            if (pos > 0f)
            {
                SetCurrentPos(pos);
                return;
            }
            ShouldRoll = false;
            SetCurrentPos(0f);
            if (OnReachTarget != null)
                OnReachTarget(this);
        }
    }
}
