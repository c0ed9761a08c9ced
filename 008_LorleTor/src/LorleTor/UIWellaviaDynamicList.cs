using System;
using System.Collections.Generic;
using UnityEngine;

namespace LorleTor
{
    /// <summary>
    /// A virtual NGUI list: rows of WidthDividNum items are made from the "Grid/Item" template,
    /// DisplayItemNum at first and more as the data items need them, and show every data item from
    /// StartIndex on. Init maps an object of the item type onto each of them (clicks carry the slot
    /// as EventIndex); RefreshItem calls the update callback with each shown data index. The
    /// position runs in pixels, ListItemSize a row.
    /// </summary>
    public class UIWellaviaDynamicList : MonoBehaviour
    {
        public class CListItemCompInfo
        {
            public GameObject ItemGO;
            public object DataObj;
        }

        public int DisplayItemNum = 5;
        public int WidthDividNum = 1;
        public float ListItemSize = 100f;
        private int _dynamicItemNum = 0;
        // The number of data items; setting it shows that many rows, as the callers expect.
        public int DynamicItemNum
        {
            get { return _dynamicItemNum; }
            set { _dynamicItemNum = value; RefreshItem(); }
        }

        protected float _currentPos = 0f;
        private List<CListItemCompInfo> _items = new List<CListItemCompInfo>();
        private Action<int, GameObject, object> _onUpdateItem;
        private Transform _template;
        private Type _itemCompType;
        private object _handler;

        public int StartIndex
        {
            get { return Math.Max(0, (int)(_currentPos / ListItemSize)) * WidthDividNum; }
        }

        public void Init(Type itemCompType, object handler, Action<int, GameObject, object> onUpdateItem)
        {
            _onUpdateItem = onUpdateItem;
            _itemCompType = itemCompType;
            _handler = handler;
            _template = transform.Find("Grid/Item");
            _template.gameObject.SetActive(false);
            MakeItems(DisplayItemNum * WidthDividNum);
        }

        private void MakeItems(int count)
        {
            for (int i = _items.Count; i < count; i++)
            {
                GameObject go = (GameObject)UnityEngine.Object.Instantiate(_template.gameObject, _template.parent);
                go.name = "Item" + i;
                go.transform.localPosition = new Vector3((i % WidthDividNum) * ListItemSize, -(i / WidthDividNum) * ListItemSize, 0f);
                go.SetActive(true);
                object data = Activator.CreateInstance(_itemCompType);
                AutoMappingUtil.PushEventIndex(i);
                AutoMappingUtil.ProcessAutoMapping(data, _handler, go.transform);
                AutoMappingUtil.PopEventIndex();
                _items.Add(new CListItemCompInfo { ItemGO = go, DataObj = data });
            }
        }

        public float GetCurrentPos()
        {
            return _currentPos;
        }

        public void SetCurrentPos(float pos, bool refresh = true)
        {
            _currentPos = pos;
            if (refresh)
                RefreshItem();
        }

        public void SetCurrentPosByItemIndex(int index, bool refresh = true)
        {
            SetCurrentPos(index / WidthDividNum * ListItemSize, refresh);
        }

        /// <summary>
        /// Shows the data items from StartIndex; with resetPos the list first goes back to the top.
        /// </summary>
        public void RefreshItem(bool resetPos = false)
        {
            if (resetPos)
                _currentPos = 0f;
            if (_template != null)
                MakeItems(_dynamicItemNum - StartIndex);
            for (int i = 0; i < _items.Count; i++)
            {
                int index = StartIndex + i;
                bool shown = index < _dynamicItemNum;
                _items[i].ItemGO.SetActive(shown);
                if (shown && _onUpdateItem != null)
                    _onUpdateItem(index, _items[i].ItemGO, _items[i].DataObj);
            }
        }

        public CListItemCompInfo GetListItemCompInfo(int slot)
        {
            return _items[slot];
        }

        public object GetListItemCompInfoDataObj(int slot)
        {
            return _items[slot].DataObj;
        }
    }
}
