// Stand-in for Prime31's Google Play In-App Billing plugin (GoogleIAB, GoogleIABManager,
// GooglePurchase, GoogleSkuInfo). It answers unpaid: a purchase fails unless a test's own call
// (PayNextPurchase) has paid for it. Owned purchases are kept until consumed. Like the store, it
// answers on a later frame, never inside the caller's call.
using System;
using System.Collections.Generic;

namespace Prime31
{
    public class GooglePurchase
    {
        public enum GooglePurchaseState { Purchased, Canceled, Refunded }
        public string packageName, orderId, productId, developerPayload, type, purchaseToken, signature, originalJson;
        public long purchaseTime;
        public GooglePurchaseState purchaseState;

        public GooglePurchase(Dictionary<string, object> dict)
        {
            packageName = Str(dict, "packageName"); orderId = Str(dict, "orderId"); productId = Str(dict, "productId");
            developerPayload = Str(dict, "developerPayload"); type = Str(dict, "type"); purchaseToken = Str(dict, "purchaseToken");
            signature = Str(dict, "signature"); originalJson = Str(dict, "originalJson");
            object v;
            if (dict.TryGetValue("purchaseTime", out v) && v != null) purchaseTime = Convert.ToInt64(v);
            if (dict.TryGetValue("purchaseState", out v) && v != null) purchaseState = (GooglePurchaseState)Convert.ToInt32(v);
        }
        static string Str(Dictionary<string, object> d, string key) { object v; return d.TryGetValue(key, out v) && v != null ? v.ToString() : null; }
    }

    public class GoogleSkuInfo
    {
        public string title, price, type, description, productId, priceCurrencyCode;
        public long priceAmountMicros;
    }

    public static class GoogleIABManager
    {
        public static event Action billingSupportedEvent;
        public static event Action<List<GooglePurchase>, List<GoogleSkuInfo>> queryInventorySucceededEvent;
        public static event Action<string> queryInventoryFailedEvent;
        public static event Action<GooglePurchase> purchaseSucceededEvent;
        public static event Action<string, int> purchaseFailedEvent;
        public static event Action<GooglePurchase> consumePurchaseSucceededEvent;
        public static event Action<string> consumePurchaseFailedEvent;

        internal static void BillingSupported() { Later(() => { if (billingSupportedEvent != null) billingSupportedEvent(); }); }
        internal static void Inventory(List<GooglePurchase> p, List<GoogleSkuInfo> s) { Later(() => { if (queryInventorySucceededEvent != null) queryInventorySucceededEvent(p, s); }); }
        internal static void PurchaseSucceeded(GooglePurchase p) { Later(() => { if (purchaseSucceededEvent != null) purchaseSucceededEvent(p); }); }
        internal static void PurchaseFailed(string error, int response) { Later(() => { if (purchaseFailedEvent != null) purchaseFailedEvent(error, response); }); }
        internal static void ConsumeSucceeded(GooglePurchase p) { Later(() => { if (consumePurchaseSucceededEvent != null) consumePurchaseSucceededEvent(p); }); }
        internal static void ConsumeFailed(string error) { Later(() => { if (consumePurchaseFailedEvent != null) consumePurchaseFailedEvent(error); }); }

        // The plugin's manager object, which receives the store's answers on the frames after a call.
        class Receiver : UnityEngine.MonoBehaviour
        {
            internal readonly Queue<Action> answers = new Queue<Action>();
            void Update() { for (int n = answers.Count; n > 0; n--) answers.Dequeue()(); }
        }
        private static Receiver receiver;
        static void Later(Action answer)
        {
            if (receiver == null) receiver = new UnityEngine.GameObject("GoogleIABManager").AddComponent<Receiver>();
            receiver.answers.Enqueue(answer);
        }
    }

    public static class GoogleIAB
    {
        private static readonly List<GooglePurchase> owned = new List<GooglePurchase>();
        private static readonly HashSet<string> paid = new HashSet<string>();

        // Only a test calls this: the next purchase of productId is paid.
        public static void PayNextPurchase(string productId) { paid.Add(productId); }

        /// <summary>
        /// The public key is ignored, so no purchase signature is ever checked, and billing is
        /// always reported as supported.
        /// </summary>
        public static void init(string publicKey) { GoogleIABManager.BillingSupported(); }

        public static void queryInventory(string[] skus)
        {
            var infos = new List<GoogleSkuInfo>();
            foreach (var sku in skus)
                infos.Add(new GoogleSkuInfo { productId = sku, title = sku, description = sku, type = "inapp", price = "", priceCurrencyCode = "TWD", priceAmountMicros = 0 });
            GoogleIABManager.Inventory(new List<GooglePurchase>(owned), infos);
        }

        public static void purchaseProduct(string sku, string developerPayload)
        {
            if (!paid.Remove(sku))
            {
                GoogleIABManager.PurchaseFailed("Purchase not paid (response: 1:User Canceled)", 1);
                return;
            }
            string orderId = "GPA." + Guid.NewGuid().ToString("D"); // unique, as the store's are
            string json = "{\"orderId\":\"" + orderId + "\",\"productId\":\"" + sku + "\",\"purchaseState\":0,\"developerPayload\":\"" + developerPayload + "\"}";
            // The signature is an empty string, whereas Google Play signs each purchase's JSON so
            // the app can verify it with its key.
            var purchase = new GooglePurchase(new Dictionary<string, object> {
                { "orderId", orderId }, { "productId", sku }, { "developerPayload", developerPayload }, { "purchaseState", 0 },
                { "purchaseTime", DateTimeOffset.UtcNow.ToUnixTimeMilliseconds() }, { "originalJson", json }, { "signature", "" } });
            owned.Add(purchase);
            GoogleIABManager.PurchaseSucceeded(purchase);
        }

        public static void consumeProduct(string sku)
        {
            var purchase = owned.Find(p => p.productId == sku);
            if (purchase == null) { GoogleIABManager.ConsumeFailed("Item not owned (response: 8:Item not owned)"); return; }
            owned.Remove(purchase);
            GoogleIABManager.ConsumeSucceeded(purchase);
        }
    }
}
