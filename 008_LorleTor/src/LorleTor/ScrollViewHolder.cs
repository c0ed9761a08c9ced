using UnityEngine;

namespace LorleTor
{
    /// <summary>
    /// Holds a scroll view bound by AutoMappingUtilCustom: Init gets its GameObject and the handler.
    /// </summary>
    public abstract class ScrollViewHolderBase
    {
        public GameObject OwnerObj;
        public UIScrollView ScrollView;

        public virtual void Init(GameObject go, object handler, object data)
        {
            OwnerObj = go;
            ScrollView = go.GetComponent<UIScrollView>();
        }
    }

    public class ScrollViewHolder<T> : ScrollViewHolderBase
    {
    }
}
