/*
 * Concrete IAP manager that creates IAPItem instances for product ids and turns the base class's
 * log, purchase and confirm requests into protocol messages sent through MainMono.ClientM. Every
 * purchase and confirm is tagged as an Android purchase.
 */
using System;
using LorleTor;
using protocolCoreMap;

public class ClientIAPManager : ClientIAPManagerBase
{
    public ClientIAPManager() : base() { }
    public override IAPItemBase CreateItem(string id)
    {
        return new IAPItem(id);
    }
    public override void SendLog(string message)
    {
        var arg = new CMD_CLIENT_LOG_ARG();
        arg.message = message;
        // Log messages are sent with the core flag set, while the IAP action messages below are
        // sent without it.
        MainMono.ClientM.Send(5, arg, true);
    }
    public override void SendPurchase(string orderId, string productId, string data, string signature,
        bool andConfirm)
    {
        // andConfirm only chooses between the two purchase actions; the rest of the message is the
        // same.
        SendAction(andConfirm ? IAPAction.PURCHASE_AND_CONFIRM : IAPAction.PURCHASE, IAPType.ANDROID,
            orderId, productId, data, signature);
    }
    public override void SendConfirm(string orderId, string productId, string data, string signature)
    {
        SendAction(IAPAction.CONFIRM, IAPType.ANDROID,
            orderId, productId, data, signature);
    }
    private void SendAction(IAPAction action, IAPType type, string orderId, string productId, string data, string signature)
    {
        var arg = new CMD_IAP_ARG();
        arg.Action = action;
        arg.Type = type;
        arg.OrderId = orderId;
        arg.ProductId = productId;
        arg.Data = data;
        arg.Signature = signature;
        MainMono.ClientM.Send(4, arg, false);
    }
}
