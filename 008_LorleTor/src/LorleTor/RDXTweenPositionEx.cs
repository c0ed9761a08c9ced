using UnityEngine;

namespace LorleTor
{
    /// <summary>
    /// A TweenPosition that can also arc (ExtraYTo: how far above the straight path it rises at
    /// half way), scale to ExtraScaleTo and turn to ExtraRotTo on the way.
    /// </summary>
    public class RDXTweenPositionEx : TweenPosition
    {
        public float ExtraYTo = 0f;
        public Vector3 ExtraScaleTo = Vector3.one;
        public Vector3 ExtraRotTo = Vector3.zero;

        protected override void OnUpdate(float factor)
        {
            Vector3 pos = Vector3.Lerp(from, to, factor);
            pos.y += ExtraYTo * 4f * factor * (1f - factor);
            value = pos;
            transform.localScale = Vector3.Lerp(Vector3.one, ExtraScaleTo, factor);
            transform.localRotation = Quaternion.Euler(Vector3.Lerp(Vector3.zero, ExtraRotTo, factor));
        }
    }
}
