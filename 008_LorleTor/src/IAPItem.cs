/*
 * Product item that copies the amount, free percentage, Vp and sale flag from a server IAP item
 * message and computes a bonus-adjusted total.
 */
using LorleTor;

public class IAPItem : IAPItemBase
{
    public IAPItem(string id) : base(id) { }
    public long Amount { get; private set; }
    public int Free { get; private set; }
    public int Vp { get; private set; }
    public bool Sale { get; private set; }
    public override void UpdateData(object obj)
    {
        // Objects of any other type leave the current values unchanged.
        var item = obj as protocolMap.PRT_REQ_IAP_ARG.IAPItem;
        if (item != null)
        {
            Amount = item.Amount;
            Free = item.Free;
            Vp = item.Vp;
            Sale = item.Sale;
        }
    }
    /// <summary>
    /// Free is a percentage and bonus a fraction: Amount 1000, Free 10 and bonus 0.05 give 1000 ×
    /// 1.15 = 1150.
    /// </summary>
    public long GetTotal(float bonus)
    {
        double total = Amount * (1 + Free / 100.0 + bonus);
        return total.RoundToInt64();
    }
}
