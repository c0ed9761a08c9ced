/*
 * Computes screen rectangles from a tree of anchors. Each anchor takes a block of cells from an
 * even grid laid over its parent's rectangle, or over the whole screen if it is a root. An anchor
 * caches its rectangle and recomputes it through Update when RECT is read after its own parent or
 * divide settings changed. Update reads the parent's RECT at that point, so ancestors are resolved
 * first.
 */
using System.Collections.Generic;
using UnityEngine;

namespace LorleTor
{
    public static class CScreenLayoutUtil
    {
        public static int ScreenW
        {
            get { return Screen.width; }
        }
        public static int ScreenH
        {
            get { return Screen.height; }
        }

        public class CScreenLayoutAnchor
        {
            public enum EAnchorType
            {
                Center,
                Left,
                Right,
                Top,
                Bottom,
                LeftTop,
                LeftBottom,
                RightTop,
                RightBottom,
            }

            private class CDivideMethod
            {
                /// <summary>
                /// An inclusive cell range along one axis, out of DivideNum equal cells. The
                /// defaults select the single cell of an undivided axis.
                /// </summary>
                public int DivideUsedIndexStart = 0;
                public int DivideUsedIndexEnd = 0;

                public int DivideNum = 1;
            }

            private CScreenLayoutAnchor _parent = null;
            private List<CScreenLayoutAnchor> _childs = new List<CScreenLayoutAnchor>();

            private bool _dirty = true;
            private Rect _resultRect = new Rect();
            private CDivideMethod _divideWidth = new CDivideMethod();
            private CDivideMethod _divideHeight = new CDivideMethod();

            public CScreenLayoutAnchor()
            {
            }

            /// <summary>
            /// Ignores a child already in the list, so adding it again never creates a duplicate.
            /// </summary>
            public void AddChild(CScreenLayoutAnchor child)
            {
                for (int i = 0; i < _childs.Count; ++i)
                {
                    if (_childs[i] == child)
                        return;
                }

                _childs.Add(child);
            }

            public void RemoveChild(CScreenLayoutAnchor child)
            {
                _childs.Remove(child);
            }

            public CScreenLayoutAnchor Parent
            {
                // Detaches from the old parent's child list before attaching to the new one. A
                // null value makes this anchor a root, measured against the screen.
                set
                {
                    _dirty = true;

                    if (_parent != null)
                    {
                        _parent.RemoveChild(this);
                    }

                    _parent = value;

                    if (_parent != null)
                    {
                        _parent.AddChild(this);
                    }
                }
            }

            public Rect RECT
            {
                get
                {
                    // Only this anchor's own flag is checked. A change on the parent or a screen
                    // resize is not picked up until this anchor is marked dirty again.
                    if (_dirty)
                    {
                        _dirty = false;
                        Update();
                    }

                    return _resultRect;
                }
            }

            /// <summary>
            /// Keeps the current cell count and only moves the used range. For example, after
            /// DivideWidth(4), RECTw(3) returns the rightmost quarter.
            /// </summary>
            public Rect RECTw(int startIndex, int endIndex = 0)
            {
                DivideWidth(_divideWidth.DivideNum, startIndex, endIndex);

                return RECT;
            }

            public Rect RECTh(int startIndex, int endIndex = 0)
            {
                DivideHeight(_divideHeight.DivideNum, startIndex, endIndex);

                return RECT;
            }

            public void DivideWidth(int divideNum, int usedIndexStart = 0, int usedIndexEnd = 0)
            {
                _dirty = true;

                _divideWidth.DivideNum = divideNum;
                _divideWidth.DivideUsedIndexStart = usedIndexStart;

                // An end below the start collapses the range to the start cell, so DivideWidth(3,
                // 2) uses only cell 2.
                if (usedIndexEnd < usedIndexStart)
                    _divideWidth.DivideUsedIndexEnd = usedIndexStart;
                else
                    _divideWidth.DivideUsedIndexEnd = usedIndexEnd;
            }

            public void DivideHeight(int divideNum, int usedIndexStart = 0, int usedIndexEnd = 0)
            {
                _dirty = true;

                _divideHeight.DivideNum = divideNum;
                _divideHeight.DivideUsedIndexStart = usedIndexStart;
                
                if (usedIndexEnd < usedIndexStart)
                    _divideHeight.DivideUsedIndexEnd = usedIndexStart;
                else
                    _divideHeight.DivideUsedIndexEnd = usedIndexEnd;
            }

            public void Update()
            {
                Rect parentRect;

                if (_parent == null)
                {
                    parentRect = new Rect(0, 0, ScreenW, ScreenH);
                }
                else
                    parentRect = _parent.RECT;
                
                // Worked example: for an 800 by 600 parent with the width divided into 4 and cells
                // 1 to 2 used, dw is 200, x is the parent x plus 200, and the width is 400. The
                // height is sliced the same way.
                var dw = parentRect.width / _divideWidth.DivideNum;
                var dh = parentRect.height / _divideHeight.DivideNum;

                _resultRect.x = parentRect.x + dw * _divideWidth.DivideUsedIndexStart;
                _resultRect.width = dw * (_divideWidth.DivideUsedIndexEnd - _divideWidth.DivideUsedIndexStart + 1);

                _resultRect.y = parentRect.y + dh * _divideHeight.DivideUsedIndexStart;
                _resultRect.height = dh * (_divideHeight.DivideUsedIndexEnd - _divideHeight.DivideUsedIndexStart + 1);
            }
        }
    }

}
