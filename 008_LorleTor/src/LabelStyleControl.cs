/*
 * Links a UILabel to a record in the shared LabelStyle list when it wakes. It looks the record up
 * first by its identifier pair and then by StyleName. When the record's Guid differs from the
 * stored one, the style is reapplied to the label. When no record exists, the label's current look
 * is saved as a new record under StyleName.
 */
using System;

using UnityEngine;

[ExecuteInEditMode]
[Serializable]
public class LabelStyleControl : MonoBehaviour
{
    public int Guid;        //更新色彩參數會改變GUID
    public int NameGuidRnd;     // 唯一辨識號碼
    public int NameGuidTime;

    public string StyleName = string.Empty;
    public bool IncludeFontSize = true;

    private void Awake()
    {
        LabelStyle.CStyleData srcStyle = null;        // 從資料庫提取的Style
        // Zero in either identifier means the label has never been linked, so only the name lookup
        // is tried.
        if (NameGuidRnd != 0 && NameGuidTime != 0)
        {
            srcStyle = LabelStyle.Instance.GetStyleDataByNameGuid(NameGuidRnd, NameGuidTime);
        }
        if (srcStyle == null)
        {
            srcStyle = LabelStyle.Instance.GetStyleDataByName(StyleName);
        }
        if (srcStyle != null)
        {
            // Adopting the record's pair lets later lookups survive a rename.
            NameGuidRnd = srcStyle.NameGuidRnd;
            NameGuidTime = srcStyle.NameGuidTime;
            // An equal Guid means the label already shows the latest version of the style.
            if (srcStyle.Guid != Guid)
            {
                UILabel uiLabel = GetComponent<UILabel>();
                if (uiLabel != null)
                {
                    // The record's name is taken because it may have been renamed since the label
                    // was linked.
                    this.StyleName = srcStyle.StyleName;
                    LabelStyle.Instance.UpdateLabelStyle(uiLabel, this.StyleName, IncludeFontSize);
                }
            }
        }
        else
        {
            UILabel uiLabel = GetComponent<UILabel>();
            // An unlinked label with an empty StyleName is left untouched.
            if (uiLabel != null && !string.IsNullOrEmpty(StyleName))
            {
                LabelStyle.CStyleData updateStyle = LabelStyle.Instance.UpdateLabelStyleToDB(StyleName, uiLabel);
                if (updateStyle != null)
                {
                    Debug.Log("Update To DB " + StyleName);
                    this.NameGuidRnd = updateStyle.NameGuidRnd;
                    this.NameGuidTime = updateStyle.NameGuidTime;
                    // Storing the new Guid keeps the next Awake from reapplying the style that was
                    // just saved.
                    Guid = updateStyle.Guid;
                }
            }
        }
    }
}
