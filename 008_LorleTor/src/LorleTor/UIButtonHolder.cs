using UnityEngine;

namespace LorleTor
{
    /// <summary>
    /// One NGUI button with its label ("Label" child) and background sprite, as WndHandler and
    /// AutoMappingUtilCustom bind it. OwnerObj is the button's GameObject. A holder subclass is
    /// mapped as a nested object onto the button itself, with the field's callback.
    /// </summary>
    public class UIButtonHolder
    {
        [AutoMapping("/")]
        public UIButton Btn;
        [AutoMapping("/")]
        public GameObject OwnerObj;
        [AutoMapping("Label")]
        public UILabel Label;
        [AutoMapping("/")]
        public UISprite BackGround;

        public string text
        {
            get { return Label != null ? Label.text : string.Empty; }
            set { if (Label != null) Label.text = value; }
        }

        public bool isEnabled
        {
            get { return Btn != null && Btn.isEnabled; }
            set { if (Btn != null) Btn.isEnabled = value; }
        }
    }
}
