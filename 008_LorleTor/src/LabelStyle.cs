/*
 * Stores a shared list of named label style records and copies appearance between NGUI UILabels
 * and that list. Instance finds a LabelStyle in the scene or creates a "LabelStyleDB" GameObject
 * to hold one. UpdateLabelStyleToDB captures a label's look into a record, and UpdateLabelStyle
 * applies a record back to a label and stamps its LabelStyleControl. Each record has a Guid that
 * is re-randomized on every change. It also has a NameGuidRnd/NameGuidTime pair that is assigned
 * once, so controls can find a record after a rename and can tell when their label is stale.
 */
using System.Collections.Generic;
using Random = UnityEngine.Random;

using System;

using UnityEngine;

[ExecuteInEditMode]
[Serializable]
public class LabelStyle : MonoBehaviour
{
    [Serializable]
    public class CStyleData
    {
        /// <summary>
        /// One saved style; the font, color, gradient and effect fields mirror the UILabel
        /// properties copied in both directions.
        /// </summary>
        public string StyleName;
        public int Guid;        //更新色彩參數會改變GUID
        public int NameGuidRnd;     // 唯一辨識號碼
        public int NameGuidTime;

        public UIFont bitmapFont;
        public UnityEngine.Font trueTypeFont;
        public FontStyle fontStyle;
        public int fontSize;
        public Color color;

        public bool applyGradient;
        public Color gradientTop;
        public Color gradientBottom;

        public UILabel.Effect effectStyle;
        public Color effectColor;
        public Vector2 effectDistance;
    }

    /// <summary>
    /// Cached singleton, filled lazily by Instance.
    /// </summary>
    public static LabelStyle _instance;

    /// <summary>
    /// When set, DoOverrideFont forces this font into every record.
    /// </summary>
    public Font OverrideFont;


    [SerializeField]
    public List<CStyleData> StyleDB = new List<CStyleData>();

    public static LabelStyle Instance
    {
        get
        {
            if (_instance == null)
            {
                // If several LabelStyle components exist, whichever one this returns becomes the
                // shared instance.
                LabelStyle labelStyle = UnityEngine.Object.FindObjectOfType<LabelStyle>();
                if (labelStyle != null)
                {
                    _instance = labelStyle;
                }
                else
                {
                    GameObject labelStyleDb = new GameObject("LabelStyleDB");
                    _instance = labelStyleDb.AddComponent<LabelStyle>();
                }
            }
            return _instance;
        }
    }

    public void DoOverrideFont()
    {
        if (OverrideFont != null)
        {
            for (int i = 0; i < StyleDB.Count; i++)
            {
                // Records already using the font are left alone; the others lose their bitmap font
                // and get a new Guid, so their LabelStyleControls reapply the style on their next
                // Awake.
                if (OverrideFont != null && OverrideFont != StyleDB[i].trueTypeFont)
                {
                    StyleDB[i].trueTypeFont = OverrideFont;
                    StyleDB[i].bitmapFont = null;
                    StyleDB[i].Guid = UnityEngine.Random.Range(int.MinValue, int.MaxValue);
                }
            }
        }
    }

    /// <summary>
    /// Returns the names sorted, with selIndex set to selectName's position in the sorted array or
    /// -1; for records ["b","a","c"] and "a", the first loop gives 1 and the second corrects it to
    /// 0.
    /// </summary>
    public string[] GetStyleNameArray(string selectName, out int selIndex)
    {
        string[] names = new string[StyleDB.Count];
        selIndex = -1;
        for (int i = 0; i < StyleDB.Count; i++)
        {
            names[i] = StyleDB[i].StyleName;
            if (!string.IsNullOrEmpty(selectName) && selectName == names[i])
            {
                selIndex = i;
            }
        }
        System.Array.Sort(names);
        for (int i = 0; i < names.Length; i++)
        {
            // With duplicate names the last match in sorted order wins.
            if (selectName == names[i])
            {
                selIndex = i;
            }
        }
        return names;
    }

    /// <summary>
    /// GuidTime is a long, but the stored field is an int, so only values within int range can
    /// match; the first matching record is returned.
    /// </summary>
    public CStyleData GetStyleDataByNameGuid(int GuidRnd, long GuidTime)
    {
        for (int i = 0; i < StyleDB.Count; i++)
        {
            if (StyleDB[i].NameGuidRnd == GuidRnd && StyleDB[i].NameGuidTime == GuidTime)
            {
                return StyleDB[i];
            }
        }
        return null;
    }

    /// <summary>
    /// Exact, case-sensitive match; the first record with that name wins, and null is returned when
    /// none matches.
    /// </summary>
    public CStyleData GetStyleDataByName(string name)
    {
        for (int i = 0; i < StyleDB.Count; i++)
        {
            if (StyleDB[i].StyleName == name)
            {
                return StyleDB[i];
            }
        }
        return null;
    }

    public CStyleData RenameLabelStyleToDB(string oldName, string newName)
    {
        var existStyle = GetStyleDataByName(oldName);
        if (existStyle != null)
        {
            // The identifier pair is kept, so controls linked by it still find the record; the new
            // Guid makes them reapply it and pick up the new name. If newName already exists, name
            // lookups return whichever record comes first.
            existStyle.Guid = UnityEngine.Random.Range(int.MinValue, int.MaxValue);
            existStyle.StyleName = newName;
        }
        return existStyle;
    }

    public void RemoveLabelStyle(string name)
    {
        CStyleData existStyle = GetStyleDataByName(name);
        if (existStyle != null)
        {
            // Only the first record with that name is removed.
            StyleDB.Remove(existStyle);
        }
    }

    /// <summary>
    /// Creates the record when the name is unknown, otherwise overwrites it; returns the record
    /// either way.
    /// </summary>
    public CStyleData UpdateLabelStyleToDB(string styleName, UILabel srcLabel)
    {
        CStyleData existStyle = GetStyleDataByName(styleName);
        if (existStyle == null)
        {
            existStyle = new CStyleData();
            existStyle.StyleName = styleName;
            existStyle.NameGuidRnd = UnityEngine.Random.Range(int.MinValue, int.MaxValue);
            // ToBinary yields a long, and the cast keeps only its low 32 bits; together with the
            // random number this forms the record's lasting identity.
            existStyle.NameGuidTime = (int)System.DateTime.Now.ToBinary();
            // New records go into the shared Instance's list, not necessarily this component's.
            Instance.StyleDB.Add(existStyle);
        }
        else
        {
            // Zero means unset, so older records get identifiers filled in while existing ones
            // stay unchanged and links remain valid.
            if (existStyle.NameGuidRnd == 0)
            {
                existStyle.NameGuidRnd = UnityEngine.Random.Range(int.MinValue, int.MaxValue);
            }

            if (existStyle.NameGuidTime == 0)
            {
                existStyle.NameGuidTime = (int)System.DateTime.Now.ToBinary();
            }
        }
        // The Guid changes on every save, even when srcLabel is null and no property is copied.
        existStyle.Guid = UnityEngine.Random.Range(int.MinValue, int.MaxValue);
        if (srcLabel != null)
        {
            existStyle.fontStyle = srcLabel.fontStyle;
            existStyle.trueTypeFont = srcLabel.trueTypeFont;
            existStyle.bitmapFont = srcLabel.bitmapFont;
            existStyle.fontSize = srcLabel.fontSize;
            existStyle.color = srcLabel.color;
            existStyle.applyGradient = srcLabel.applyGradient;
            existStyle.gradientTop = srcLabel.gradientTop;
            existStyle.gradientBottom = srcLabel.gradientBottom;
            existStyle.effectStyle = srcLabel.effectStyle;
            existStyle.effectColor = srcLabel.effectColor;
            existStyle.effectDistance = srcLabel.effectDistance;
        }
        return existStyle;
    }

    public void UpdateLabelStyle(UILabel targetLabel, string styleName, bool includeFontSize = true)
    {
        // An unknown style name yields null, and nothing is changed.
        InnerUpdateLabelStyle(targetLabel, GetStyleDataByName(styleName), includeFontSize);
    }

    private void InnerUpdateLabelStyle(UILabel targetLabel, CStyleData srcStyle, bool includeFontSize)
    {
        if (targetLabel != null && srcStyle != null)
        {
            // A TrueType font takes priority; a bitmap font forces FontStyle.Normal; with neither,
            // the label keeps its current font.
            if (srcStyle.trueTypeFont != null)
            {
                targetLabel.trueTypeFont = srcStyle.trueTypeFont;

                targetLabel.fontStyle = srcStyle.fontStyle;
            }
            else if (srcStyle.bitmapFont != null)
            {
                targetLabel.bitmapFont = srcStyle.bitmapFont;
                targetLabel.fontStyle = FontStyle.Normal;
            }
            if (includeFontSize)
            {
                targetLabel.fontSize = srcStyle.fontSize;
            }
            targetLabel.color = srcStyle.color;
            targetLabel.applyGradient = srcStyle.applyGradient;
            targetLabel.gradientTop = srcStyle.gradientTop;
            targetLabel.gradientBottom = srcStyle.gradientBottom;

            targetLabel.effectStyle = srcStyle.effectStyle;
            targetLabel.effectColor = srcStyle.effectColor;
            targetLabel.effectDistance = srcStyle.effectDistance;
            // Tells NGUI to rebuild the label with the new settings.
            targetLabel.MarkAsChanged();

            var styleControl = targetLabel.GetComponent<LabelStyleControl>();
            if (styleControl != null)
            {
                // Stamping the record's identifiers lets the control's next Awake see a matching
                // Guid and skip reapplying.
                styleControl.Guid = srcStyle.Guid;
                styleControl.NameGuidRnd = srcStyle.NameGuidRnd;
                styleControl.NameGuidTime = srcStyle.NameGuidTime;
            }
        }
    }
}
