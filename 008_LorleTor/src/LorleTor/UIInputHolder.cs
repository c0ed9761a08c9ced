namespace LorleTor
{
    /// <summary>
    /// One NGUI input field (the mapped object itself) with its "Label" child.
    /// </summary>
    public class UIInputHolder
    {
        [AutoMapping("/")]
        public UIInput Input;
        [AutoMapping("Label")]
        public UILabel Label;
    }
}
