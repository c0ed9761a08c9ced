// Stand-in for the game server (see GameServer.cs): the shop's list, the sales and the purchases,
// from settings.json ("products", "shop", "sales") and the orders kept here.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using LorleTor;

public partial class GameServer
{
    public const int AckUnknownProduct = 1040;     // string.xml
    public const int AckOrderDone = 1029;          // the client takes it as a confirmed order
    private readonly DateTime _salesStart = DateTime.Now;

    public class Order
    {
        public string Account, ProductId;
        public bool Credited;
    }

    public readonly Dictionary<string, Order> Orders = new Dictionary<string, Order>();

    JsonElement Product(string id)
    {
        JsonElement products;
        return Has("products", out products) ? products.EnumerateArray().FirstOrDefault(p => p.GetProperty("Id").GetString() == id) : default(JsonElement);
    }

    protocolMap.PRT_REQ_IAP_ARG.IAPItem ShopItem(string id)
    {
        var p = Product(id);
        return new protocolMap.PRT_REQ_IAP_ARG.IAPItem { Id = id, Amount = p.GetProperty("Amount").GetInt64(), Free = p.GetProperty("Free").GetInt32(),
            Vp = p.GetProperty("Vp").GetInt32(), Sale = p.GetProperty("Sale").GetBoolean(), Price = p.GetProperty("Price").GetDouble() };
    }

    protocolMap.PRT_REQ_IAP_ARG ShopList()
    {
        JsonElement shop;
        var list = new protocolMap.PRT_REQ_IAP_ARG { Type = protocolMap.IAPType.NORMAL };
        if (Has("shop", out shop))
        {
            list.Banner = shop.GetProperty("Banner").GetString();
            foreach (var id in shop.GetProperty("Items").EnumerateArray())
                list.Items.Add(ShopItem(id.GetString()));
        }
        return list;
    }

    // The super sale and the event sale, each running for its "seconds" from the server's start.
    protocolMap.PRT_UPDATE_IAP_SALE_ARG Sales(Player player)
    {
        JsonElement sales, sale;
        var msg = new protocolMap.PRT_UPDATE_IAP_SALE_ARG();
        if (!Has("sales", out sales)) return msg;
        uint Remain(JsonElement s) { return (uint)Math.Max(0, s.GetProperty("Seconds").GetInt32() - (DateTime.Now - _salesStart).TotalSeconds); }
        if (sales.TryGetProperty("SuperSale", out sale))
        {
            msg.SuperSaleRemainTime = Remain(sale);
            msg.SuperSaleBanner = sale.GetProperty("Banner").GetString();
            msg.SuperSaleItems.AddRange(sale.GetProperty("Items").EnumerateArray().Select(i => i.GetString()));
            msg.SuperSaleBoughtItems.AddRange(msg.SuperSaleItems.Where(id => Orders.Values.Any(o => o.Account == player.Account && o.ProductId == id && o.Credited)));
        }
        if (sales.TryGetProperty("EventSale", out sale))
        {
            msg.EventSaleRemainTime = Remain(sale);
            msg.EventSaleBanner = sale.GetProperty("Banner").GetString();
            msg.EventSaleItems.AddRange(sale.GetProperty("Items").EnumerateArray().Select(i => i.GetString()));
            msg.EventSaleNum = msg.EventSaleItems.Count / 3;
        }
        return msg;
    }

    // A purchase's two steps: the store's order reported (PURCHASE), then its consumption (CONFIRM),
    // which credits the coins (with the VIP's top-up bonus) and the VIP points, once an order.
    void Purchase(Player player, protocolCoreMap.CMD_IAP_ARG req, Action<SendData> send)
    {
        int ack = 0;
        if (Product(req.ProductId).ValueKind != JsonValueKind.Object || string.IsNullOrEmpty(req.OrderId))
            ack = AckUnknownProduct;
        else
        {
            Order order;
            if (!Orders.TryGetValue(req.OrderId, out order)) Orders[req.OrderId] = order = new Order { Account = player.Account, ProductId = req.ProductId };
            if (req.Action != protocolCoreMap.IAPAction.PURCHASE)
            {
                if (order.Credited)
                    ack = AckOrderDone;
                else
                {
                    order.Credited = true;
                    var item = ShopItem(req.ProductId);
                    double bonus = double.Parse(_vipLevels[VipLevel(player)].GetAttribute("topUpBonus"), System.Globalization.CultureInfo.InvariantCulture);
                    long coins = (long)Math.Round(item.Amount * (1 + item.Free / 100.0 + bonus));
                    player.Money += (ulong)coins;
                    send(Reply((int)protocolCoreMap.Prt.PRT_IAP_CONFIRM, new protocolCoreMap.PRT_IAP_CONFIRM_ARG { Ack = 0, Action = req.Action, OrderId = req.OrderId }));
                    send(Reply((int)protocolCoreMap.Prt.PRT_IAP, new protocolCoreMap.PRT_IAP_ARG { Ack = 0, Action = req.Action, ProductId = req.ProductId, Points = coins, OrderId = req.OrderId }));
                    AddVipPoints(player, item.Vp, send);
                    send(Reply((int)protocolMap.Prt.PRT_PLAYER_DATA, PlayerData(player)));
                    send(Reply((int)protocolMap.Prt.PRT_UPDATE_IAP_SALE, Sales(player)));
                    return;
                }
            }
        }
        send(Reply((int)protocolCoreMap.Prt.PRT_IAP_CONFIRM, new protocolCoreMap.PRT_IAP_CONFIRM_ARG { Ack = ack, Action = req.Action, OrderId = req.OrderId }));
        if (ack == AckUnknownProduct)
            send(Reply((int)protocolCoreMap.Prt.PRT_IAP, new protocolCoreMap.PRT_IAP_ARG { Ack = ack, Action = req.Action, ProductId = req.ProductId, OrderId = req.OrderId }));
    }
}
