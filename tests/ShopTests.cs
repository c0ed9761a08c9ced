/*
 * Drives the running program through its shop, VIP and sale screens as a user would, then checks
 * both the on-screen texts and the server's records of players and orders. Each public fact runs
 * one static scenario in isolation, looked up by its nameof name, so a renamed scenario stays in
 * step. OpenShop is the shared entry: it logs in, enters a room, opens the shop, waits for the
 * item list and ticks Item1. The restart fact runs two scenarios in order on one data folder, so
 * the second sees the iap.dat the first left behind.
 */
using System;
using System.IO;
using System.Linq;
using LorleTor;
using Prime31;
using UnityEngine;
using Xunit;

// The shop, the sale, purchases and the VIP window (jobs 16, 17, 19, 22) as a user runs them,
// against the server stand-in and the billing stand-in (unpaid unless the test pays).
public class ShopTests
{
    /// <summary>
    /// Both paths hang off the camera root; the shop panel and the message box are clones made at
    /// run time.
    /// </summary>
    const string Shop = ProgramRun.Camera + "IAPPanel(Clone)/";
    const string MsgBox = ProgramRun.Camera + "MsgBoxPanel(Clone)/win/";

    /// <summary>
    /// Leaves Item1 ticked, so a later btnBuy buys Item1 unless the scenario ticks another item
    /// first.
    /// </summary>
    static void OpenShop(GameServer server)
    {
        ProgramRun.LoginToTheHall(server);
        ProgramRun.EnterRoom();
        ProgramRun.Click(ProgramRun.Camera + "MachineSelPanel(Clone)/Top/btnIAP");
        ProgramRun.RunUntil(() => GameObject.Find(Shop + "IAPListPanel/IAPList/Grid/Item1/btnCheck") != null, "the shop's items");
        ProgramRun.Click(Shop + "IAPListPanel/IAPList/Grid/Item1/btnCheck");
    }

    [Fact]
    public void TheShopListsTheServersItemsAndAnUnpaidPurchaseCreditsNothing() { ProgramRun.Isolated(typeof(ShopTests), nameof(UnpaidScenario)); }

    static void UnpaidScenario()
    {
        using (var server = ProgramRun.StartWithServer())
        {
            OpenShop(server);
            Assert.Equal("150,000", ProgramRun.Text(Shop + "IAPListPanel/IAPList/Grid/Item1/lbInfo0"));
            Assert.Equal("157,500", ProgramRun.Text(Shop + "IAPListPanel/IAPList/Grid/Item1/lbInfo3"));
            Assert.NotNull(GameObject.Find(Shop + "IAPListPanel/IAPList/Grid/Item5/btnCheck")); // all six
            // Read only after the shop has opened, so login credits are already part of the
            // baseline.
            ulong before = server.Players.Values.Single().Money;
            ProgramRun.Click(Shop + "btnBuy");
            ProgramRun.RunUntil(() => GameObject.Find(MsgBox + "lbInfo") != null, "the failure box");
            Assert.Equal("購買失敗: 1", ProgramRun.Text(MsgBox + "lbInfo"));
            // Gives any late credit half a second to show up before checking that no order exists
            // and the money did not move.
            ProgramRun.RunFor(0.5);
            Assert.Empty(server.Orders);
            Assert.Equal(before, server.Players.Values.Single().Money);
            ProgramRun.Quit();
        }
    }

    [Fact]
    public void APaidPurchaseIsConfirmedAndItsCoinsArriveOnce() { ProgramRun.Isolated(typeof(ShopTests), nameof(PaidScenario)); }

    static void PaidScenario()
    {
        using (var server = ProgramRun.StartWithServer())
        {
            OpenShop(server);
            var player = server.Players.Values.Single();
            ulong before = player.Money;
            ProgramRun.Click(Shop + "IAPListPanel/IAPList/Grid/Item3/btnCheck");
            // Set before btnBuy so the billing call that the click starts is the paid one.
            GoogleIAB.PayNextPurchase("coins.4");
            ProgramRun.Click(Shop + "btnBuy");
            // Waits for the text as well as the box, because the box can be found before it holds
            // the result.
            ProgramRun.RunUntil(() => GameObject.Find(MsgBox + "lbInfo") != null && ProgramRun.Text(MsgBox + "lbInfo") == "獲得 862500 點", "the coins");
            // The VIP points of the purchase cross VIP levels 1 and 2: each pays its bonus, and the
            // level-up shows the level reached.
            ProgramRun.RunUntil(() => player.Money == before + 862500 + 10000 + 20000, "the VIP bonuses");
            ProgramRun.RunUntil(() => ProgramRun.Shown(WndManager.WND_VIPLEVELUP), "the VIP level-up");
            // Lets the level-up panel fill in its texts before they are read.
            ProgramRun.RunFor(0.3);
            Assert.Equal("成為 銀卡", ProgramRun.Text(ProgramRun.Camera + "VipLevelUpPanel(Clone)/back/lbInfo2"));
            Assert.Equal(750, player.VipPoint);
            // After three more seconds the money must still be before plus 892500 (862500 coins,
            // 10000 and 20000 bonuses); a repeated credit would push it higher.
            ProgramRun.RunFor(3);
            Assert.Equal(before + 862500 + 10000 + 20000, player.Money);
            Assert.True(server.Orders.Values.Single().Credited);
            ProgramRun.Quit();
        }
    }

    [Fact]
    public void AtTheTopVipLevelTheVipWindowShowsMax() { ProgramRun.Isolated(typeof(ShopTests), nameof(TopVipScenario)); }

    static void TopVipScenario()
    {
        using (var server = ProgramRun.StartWithServer())
        {
            // Stored before login with 30000 VIP points, so the player is already at the top
            // level, 5, when the hall loads.
            server.Players["vip01"] = new GameServer.Player { Account = "vip01", Id = "F7654321", LoginType = 2, FacebookToken = FacebookLocalUser.AccessToken, VipPoint = 30000 };
            ProgramRun.LoginToTheHall(server);
            ProgramRun.EnterRoom();
            ProgramRun.Click(ProgramRun.Camera + "MachineSelPanel(Clone)/Top/btnVip");
            ProgramRun.RunUntil(() => ProgramRun.Shown(WndManager.WND_VIP_INFO), "the VIP window");
            ProgramRun.RunFor(0.3);
            Assert.Equal(5, GlobalPlayData.Instance.MainPlayerData.VipLevel);
            Assert.Equal("Max", ProgramRun.Text(ProgramRun.Camera + "VipInfoPanel(Clone)/lbVipValue"));
            ProgramRun.Quit();
        }
    }

    // A paid order whose confirmation never came is kept in iap.dat and credited after a restart.
    [Fact]
    public void AnOrderSavedInIapDatIsCreditedAfterARestart()
    {
        string phone = ProgramRun.NewDataFolder();
        ProgramRun.Isolated(typeof(ShopTests), nameof(PaidWithoutServerScenario), phone);
        ProgramRun.Isolated(typeof(ShopTests), nameof(RestartScenario), phone);
    }

    static void PaidWithoutServerScenario()
    {
        // Not in a using block, because the server is disposed halfway through the purchase.
        var server = ProgramRun.StartWithServer();
        OpenShop(server);
        GoogleIAB.PayNextPurchase("coins.2");
        ProgramRun.Click(Shop + "btnBuy");
        server.Dispose();   // the link drops before the store answers
        ProgramRun.RunFor(2);
        // iap.dat is only checked after the pause; a length above 4 bytes means an order is held
        // in it.
        EngineLoop.ApplicationPause(true);
        Assert.True(new FileInfo(Path.Combine(Application.persistentDataPath, "iap.dat")).Length > 4);
        ProgramRun.Quit();
    }

    static void RestartScenario()
    {
        using (var server = ProgramRun.StartWithServer())
        {
            // No login call here: the program reaches the hall from the data the first scenario
            // left.
            ProgramRun.RunUntil(() => ProgramRun.Shown(WndManager.WND_ROOM_SEL), "the hall by itself", 20);
            ProgramRun.EnterRoom();
            var player = server.Players.Values.Single();
            // The sum takes a starting balance of 100000, then 157500 for the saved order and a
            // 10000 VIP bonus, 267500 in total.
            ProgramRun.RunUntil(() => player.Money == 100000UL + 157500 + 10000, "the saved order with its VIP bonus", 30);
            Assert.True(server.Orders.Values.Single().Credited);
            // A length of exactly 4 bytes is the file with no order left in it.
            ProgramRun.RunUntil(() => new FileInfo(Path.Combine(Application.persistentDataPath, "iap.dat")).Length == 4, "the order's removal");
            // Two more seconds with the same balance show that the saved order is credited only
            // once.
            ProgramRun.RunFor(2);
            Assert.Equal(100000UL + 157500 + 10000, player.Money);
            ProgramRun.Quit();
        }
    }

    [Fact]
    public void TheSaleShowsItsOffersAndItsTimerInTheLobby() { ProgramRun.Isolated(typeof(ShopTests), nameof(SaleScenario)); }

    static void SaleScenario()
    {
        using (var server = ProgramRun.StartWithServer("sales"))
        {
            ProgramRun.LoginToTheHall(server);
            ProgramRun.EnterRoom();
            const string button = ProgramRun.Camera + "MachineSelPanel(Clone)/Top/Sale/btnSuperSale";
            // The label can exist before the timer writes into it, so the wait also requires
            // non-empty text.
            ProgramRun.RunUntil(() => GameObject.Find(button + "/Label") != null && ProgramRun.Text(button + "/Label") != "", "the sale's button");
            // The timer reads 1:59 plus any two-digit seconds, just under two hours left.
            Assert.Matches("^1:59:[0-9]{2}$", ProgramRun.Text(button + "/Label"));
            ProgramRun.Click(button);
            const string sale = ProgramRun.Camera + "SalePanel(Clone)/win/";
            ProgramRun.RunUntil(() => GameObject.Find(sale + "btnItem2") != null, "the sale");
            Assert.Matches("^1:59:[0-9]{2}$", ProgramRun.Text(sale + "lbTime"));
            Assert.Equal(new[] { "super.1", "super.2", "super.3" }, GlobalPlayData.Instance.MainPlayerData.SuperSaleItems);
            Assert.Equal("購買", ProgramRun.Text(sale + "btnItem0/Label"));
            ProgramRun.Quit();
        }
    }
}
