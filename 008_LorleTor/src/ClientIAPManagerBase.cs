/*
 * Drives the Google billing flow and keeps a persisted queue of purchases whose server report or
 * consumption has not finished. Init subscribes to the billing events. RequestProductData and
 * PurchaseConsumableProduct start one asynchronous operation at a time, gated by the _inAsync
 * timestamp that the event handlers clear. A successful purchase is reported to the server,
 * consumed, and recorded in _purchasedItems; the consume result then sends a confirm and updates
 * the record. Each Update call retries the head of that queue while connected, and
 * SavePurchasedItem and LoadPurchasedItem keep the queue in iap.dat under the persistent data
 * path.
 */
using System;
using System.Collections.Generic;
using System.Text;
using LorleTor;
using Prime31;
using System.Runtime.Serialization;

public abstract class ClientIAPManagerBase
{
    /// <summary>
    /// After this many seconds _inAsync reads false again even if no event handler cleared it.
    /// </summary>
    public const int ASYNCWAIT_TIMEOUT = 20; // Seconds
    public const int IAP_CONFIIRM_WAIT_TIMEOUT = 30 * 1000;
    /// <summary>
    /// A timed-out record is dropped once its incremented CountError exceeds this. Starting from 0,
    /// the sixth timeout gives 6 &gt; 5 and removes it.
    /// </summary>
    private const int ERROR_TRY_NUM = 5;
    /// <summary>
    /// Seconds a record waits after AddValid before IsTimeout holds.
    /// </summary>
    private const int WAIT_TIMEOUT = 15; // Seconds
    private Action<List<IAPItemBase>> _productListReceivedAction;
    private Action<bool, string> _purchaseCompletionAction;
    private bool _billingSupported;
    /// <summary>
    /// Level time at which the current asynchronous operation started; 0 means none is pending.
    /// </summary>
    private float _inAsyncTime;
    /// <summary>
    /// Order id of the consume in flight. The consume-failure handler only receives error text, so
    /// it uses this to find the record.
    /// </summary>
    private string _lastConsume;
    /// <summary>
    /// Product items by id. Entries are added only through GetItem with createIfNotExist.
    /// </summary>
    private Dictionary<string, IAPItemBase> _items = new Dictionary<string, IAPItemBase>();
    /// <summary>
    /// Unfinished purchases in queue order; Update only ever works on index 0.
    /// </summary>
    private List<PurchasedItem> _purchasedItems = new List<PurchasedItem>();

    /// <summary>
    /// One unfinished purchase. _state holds flags for completed steps, _valid holds flags for
    /// steps requested but not yet acknowledged, and _time stamps the latest request.
    /// </summary>
    [Serializable]
    public class PurchasedItem : ISerializable
    {
        /// <summary>
        /// Distinct bit values, so several steps can be combined with | in one int.
        /// </summary>
        public const int PurchasedSend = 1;
        public const int Consumed = 2;
        public const int ConsumedSend = 4;
        private int _valid = 0;
        private int _state = 0;
        /// <summary>
        /// DateTime.MinValue means the record is not waiting for any result.
        /// </summary>
        private DateTime _time = DateTime.MinValue;
        public GooglePurchase Item;
        public int CountError = 0;
        public PurchasedItem(GooglePurchase item)
        {
            Item = item;
        }
        /// <summary>
        /// Rebuilds the GooglePurchase from the stored JSON plus signature. Pending flags and
        /// CountError are not stored, so a restored record starts with nothing pending.
        /// </summary>
        public PurchasedItem(SerializationInfo info, StreamingContext ctxt)
        {
            _state = (int)info.GetValue("State", typeof(int));
            long iTime = (long)info.GetValue("Time", typeof(long));
            _time = DateTime.FromBinary(iTime);
            var signature = (string)info.GetValue("Signature", typeof(string));
            var originalJson = (string)info.GetValue("OriginalJson", typeof(string));
            var jsonDatabase = JsonExtensions.dictionaryFromJson(originalJson);
            jsonDatabase.Add("signature", signature);
            jsonDatabase.Add("originalJson", originalJson);
            Item = new GooglePurchase(jsonDatabase);
        }
        public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            info.AddValue("State", _state);
            info.AddValue("Time", _time.ToBinary());
            info.AddValue("Signature", Item.signature);
            info.AddValue("OriginalJson", Item.originalJson);
        }
        /// <summary>
        /// The field order must match Read: int state, binary time, signature, JSON. Nulls are
        /// written as empty strings so ReadString always has a string to read.
        /// </summary>
        public void Write(System.IO.BinaryWriter writer)
        {
            writer.Write(_state);
            writer.Write(_time.ToBinary());
            writer.Write(Item.signature ?? string.Empty);
            writer.Write(Item.originalJson ?? string.Empty);
        }
        /// <summary>
        /// _valid and CountError are not part of this format, so they start at 0 after loading.
        /// </summary>
        public static PurchasedItem Read(System.IO.BinaryReader reader)
        {
            int state = reader.ReadInt32();
            long iTime = reader.ReadInt64();
            var signature = reader.ReadString();
            var originalJson = reader.ReadString();
            var jsonDatabase = JsonExtensions.dictionaryFromJson(originalJson);
            jsonDatabase.Add("signature", signature);
            jsonDatabase.Add("originalJson", originalJson);
            var item = new PurchasedItem(new GooglePurchase(jsonDatabase));
            item._state = state;
            item._time = DateTime.FromBinary(iTime);
            return item;
        }
        /// <summary>
        /// Keys are suffixed with the index, so index 3 reads "State3" and "Time3". An empty time
        /// string leaves _time unchanged.
        /// </summary>
        public void LoadFromPlayerPref(int index)
        {
            string sIndex = index.ToString();
            _state = UnityEngine.PlayerPrefs.GetInt("State" + sIndex);
            var timeString = UnityEngine.PlayerPrefs.GetString("Time" + sIndex);
            if (!string.IsNullOrEmpty(timeString))
                _time = DateTime.FromBinary(timeString.ToInt64());
        }
        public void SaveToPlayerPref(int index)
        {
            string sIndex = index.ToString();
            UnityEngine.PlayerPrefs.SetInt("State" + sIndex, _state);
            UnityEngine.PlayerPrefs.SetString("Time" + sIndex, _time.ToBinary().ToString());
        }
        public static void DeletePlayerPref(int index)
        {
        }
        public bool IsPurchasedSend { get { return (_state & PurchasedSend) != 0; } }
        public bool IsConsumed { get { return (_state & Consumed) != 0; } }
        public bool IsConsumedSend { get { return (_state & ConsumedSend) != 0; } }
        public bool IsFinish { get { return (_state & ConsumedSend) != 0; } }
        /// <summary>
        /// True from AddValid until an AddState leaves no pending flags, or until Clear.
        /// </summary>
        public bool IsWaitResult { get { return _time != DateTime.MinValue; } }
        /// <summary>
        /// With _time stamped at 10:00:00, this is false at 10:00:14 and true from 10:00:15. A
        /// record that is not waiting has _time at MinValue, so it always reads as timed out.
        /// </summary>
        public bool IsTimeout { get { return (DateTime.Now - _time).TotalSeconds < WAIT_TIMEOUT ? false : true; } }
        /// <summary>
        /// Marks a step done and drops it from the pending set; the wait ends only when nothing
        /// else is pending. Example: with PurchasedSend|Consumed pending, AddState(Consumed) leaves
        /// PurchasedSend pending, and a later AddState(PurchasedSend) resets _time.
        /// </summary>
        public void AddState(int state)
        {
            WellaviaDebug.Log("State1 = " + _state);
            _valid &= ~state;
            _state |= state;
            WellaviaDebug.Log("State2 = " + _state);
            if (_valid == 0)
                _time = DateTime.MinValue;
        }
        /// <summary>
        /// Each new request restarts the timeout clock, even if other flags are still pending.
        /// </summary>
        public void AddValid(int valid)
        {
            _valid |= valid;
            _time = DateTime.Now;
        }
        /// <summary>
        /// Forgets pending requests but keeps _state, so Update resends only the steps not yet
        /// done.
        /// </summary>
        public void Clear()
        {
            _valid = 0;
            _time = DateTime.MinValue;
        }
    }
    /// <summary>
    /// True only within 20 seconds of being set. Example: set at level time 100, it reads true at
    /// 115 and false at 121. Setting false stores 0.
    /// </summary>
    private bool _inAsync
    {
        get
        {
            float dur = UnityEngine.Time.timeSinceLevelLoad - _inAsyncTime;
            return _inAsyncTime == 0 || dur > ASYNCWAIT_TIMEOUT ? false : true;
        }
        set
        {
            if (value)
                _inAsyncTime = UnityEngine.Time.timeSinceLevelLoad;
            else
                _inAsyncTime = 0;
        }
    }
    public abstract IAPItemBase CreateItem(string id);
    public abstract void SendLog(string log);
    public abstract void SendPurchase(
        string orderId, string productId, string data, string signature, bool andConfirm);
    public abstract void SendConfirm(
        string orderId, string productId, string data, string signature);

    public ClientIAPManagerBase()
    {
    }

    /// <summary>
    /// Without createIfNotExist an unknown id returns null. The event handlers call it that way, so
    /// only products already created here are updated or logged.
    /// </summary>
    public IAPItemBase GetItem(String id, bool createIfNotExist = false)
    {
        IAPItemBase item = null;
        if (!_items.TryGetValue(id, out item) && createIfNotExist)
        {
            item = CreateItem(id);
            _items.Add(id, item);
        }
        return item;
    }
    /// <summary>
    /// Returns false when billing is unsupported or another operation is pending. Otherwise it
    /// starts the query, and the handler later gets the item list on success or null on failure.
    /// </summary>
    public bool RequestProductData(string[] productId, Action<List<IAPItemBase>> completionHandler)
    {
        if (_billingSupported)
        {
            if (_inAsync)
                return false;
            _productListReceivedAction = completionHandler;
            _inAsync = true;
            GoogleIAB.queryInventory(productId);
        }
        return _billingSupported;
    }
    /// <summary>
    /// The main account's user account is passed with the purchase as its developer payload. The
    /// handler is answered by the purchase or consume handlers in Init.
    /// </summary>
    public bool PurchaseConsumableProduct(string productId, Action<bool, string> completionHandler)
    {
        if (_billingSupported)
        {
            if (_inAsync)
                return false;
            _inAsync = true;
            _purchaseCompletionAction = completionHandler;
            GoogleIAB.purchaseProduct(productId, GlobalPlayData.Instance.MainAccountData.UserAccount);
        }
        return _billingSupported;
    }

    /// <summary>
    /// Queries no products and sets no handler, so its only effect is that owned purchases get
    /// queued by the inventory success handler. It does nothing while another operation is pending.
    /// </summary>
    public void ReqPurchasedItems()
    {
        RequestProductData(new string[] { }, null);
    }

    /// <summary>
    /// _billingSupported stays false until billingSupportedEvent fires. The handlers are attached
    /// before GoogleIAB.init so events raised after init reach them.
    /// </summary>
    public void Init(string key)
    {
        _billingSupported = false;
        GoogleIABManager.billingSupportedEvent += () =>
        {
            _billingSupported = true;
        };
        // Owned purchases are queued (AddPurchasedItem skips known order ids). Products are
        // reported only if GetItem already knows them.
        GoogleIABManager.queryInventorySucceededEvent += (purchases, skus) =>
        {
            WellaviaDebug.Log("queryInventorySucceededEvent skus: " + skus.Count);
            foreach (var purchase in purchases)
            {
                AddPurchasedItem(purchase);
            }
            List<IAPItemBase> items = new List<IAPItemBase>();
            foreach (var skuInfo in skus)
            {
                var item = GetItem(skuInfo.productId);
                if (item != null)
                {
                    item.FromGoogleSkuInfo(skuInfo);
                    items.Add(item);
                }
            }
            if (_productListReceivedAction != null)
                _productListReceivedAction(items);
            _inAsync = false;
        };
        GoogleIABManager.queryInventoryFailedEvent += error =>
        {
            string errorLog = "queryInventoryFailedEvent: " + error;
            WellaviaDebug.Log(errorLog);
            SendLog(errorLog);
            if (_productListReceivedAction != null)
                _productListReceivedAction(null);
            _inAsync = false;
        };
        // Reports the purchase, remembers its order for the consume handlers, starts the consume,
        // and queues the record with PurchasedSend|Consumed pending. Setting _inAsync again keeps
        // the gate closed until the consume result arrives.
        GoogleIABManager.purchaseSucceededEvent += purchase =>
        {
            WellaviaDebug.Log("purchaseSucceededEvent");
            SendLog("purchaseSucceededEvent " + purchase.developerPayload + ": " + purchase.orderId + ", " + purchase.productId);
            var item = GetItem(purchase.productId);
            if (item != null)
                AnalyticsManager.LogItem(purchase.orderId, item.Title, item.Id, "GooglePlay", item.GetPriceValue(), 1, item.CurrencyCode, "none");
            SendPurchase(purchase.orderId, purchase.productId, purchase.originalJson, purchase.signature, false);
            _lastConsume = purchase.orderId;
            GoogleIAB.consumeProduct(purchase.productId);
            AddPurchasedItem(purchase, PurchasedItem.PurchasedSend | PurchasedItem.Consumed);
            _inAsync = true;
        };
        // Response -1005 is not logged and the callback gets an empty string. -1002 is logged and
        // the callback also gets an empty string. Any other response is logged and replaces the
        // error text with its number, e.g. 7 becomes "7".
        GoogleIABManager.purchaseFailedEvent += (error, response) =>
        {
            if (response != -1005)
            {
                string errorLog = "purchaseFailedEvent: " + error;
                WellaviaDebug.Log(errorLog);
                SendLog(errorLog);
                if (response != -1002)
                    error = response.ToString();
                else
                    error = string.Empty;
            }
            else
                error = string.Empty;
            if (_purchaseCompletionAction != null)
                _purchaseCompletionAction(false, error);
            _inAsync = false;
            // Refreshing owned purchases lets an earlier unfinished purchase enter the queue.
            ReqPurchasedItems();
        };
        // Sends the confirm, then marks the record Consumed with ConsumedSend pending. The record
        // stays queued until ConsumedSend is added as a state through UpdatePurchasedItem.
        GoogleIABManager.consumePurchaseSucceededEvent += purchase =>
        {
            WellaviaDebug.Log("consumePurchaseSucceededEvent");
            SendLog("consumePurchaseSucceededEvent: " + purchase.orderId + ", " + purchase.productId);
            SendConfirm(purchase.orderId, purchase.productId, purchase.originalJson, purchase.signature);
            UpdatePurchasedItem(purchase.orderId, PurchasedItem.Consumed, PurchasedItem.ConsumedSend);
            _inAsync = false;
            _lastConsume = null;
            if (_purchaseCompletionAction != null)
                _purchaseCompletionAction(true, null);
        };
        GoogleIABManager.consumePurchaseFailedEvent += error =>
        {
            string errorLog = "consumePurchaseFailedEvent: " + error;
            WellaviaDebug.Log(errorLog);
            SendLog(errorLog);
            // Only when a consume is known to be in flight and the error text contains "response:
            // 8" is that record marked Consumed, with no new pending request.
            if (!string.IsNullOrEmpty(_lastConsume) && error.IndexOf("response: 8") != -1)
            {
                UpdatePurchasedItem(_lastConsume, PurchasedItem.Consumed);
            }
            _inAsync = false;
            _lastConsume = null;
            if (_purchaseCompletionAction != null)
                _purchaseCompletionAction(false, null);
            ReqPurchasedItems();
        };
        GoogleIAB.init(key);
    }
    /// <summary>
    /// Acts on the first record whose order id matches and ignores unknown ids. Returning right
    /// after Remove keeps the foreach from continuing over the modified list. The queue is saved
    /// only when a record finishes.
    /// </summary>
    public void UpdatePurchasedItem(string orderId, int state, int valid = 0)
    {
        WellaviaDebug.Log("UpdatePurchasedItem: " + orderId);
        foreach (var item in _purchasedItems)
        {
            if (item.Item.orderId == orderId)
            {
                item.AddState(state);
                if (valid != 0)
                    item.AddValid(valid);
                if (item.IsFinish)
                {
                    WellaviaDebug.Log("Remove");
                    _purchasedItems.Remove(item);
                    SavePurchasedItem();
                }
                return;
            }
        }
    }

    public void SavePurchasedItem()
    {
        UnityEngine.Debug.Log("SavePurchasedItem: " + _purchasedItems.Count);
        try
        {
            // FileMode.Create truncates any earlier file. The count is written first so Load knows
            // how many records follow.
            using (System.IO.FileStream fileStream = new System.IO.FileStream(PurchasedFileName, System.IO.FileMode.Create))
            {
                var writer = new System.IO.BinaryWriter(fileStream);
                writer.Write(_purchasedItems.Count);
                foreach (var item in _purchasedItems)
                    item.Write(writer);
                writer.Flush();
                fileStream.Flush();
                fileStream.Close();
            }
        }
        catch (Exception)
        {
            // On any failure the file is deleted so a partial file is not loaded later.
            try { System.IO.File.Delete(PurchasedFileName); }
            catch (Exception) { }
        }
    }
    private string PurchasedFileName { get { return string.Format("{0}/{1}", UnityEngine.Application.persistentDataPath, "iap.dat"); } }
    public void LoadPurchasedItem()
    {
        // Clearing first means that any read failure, including a missing file, leaves the queue
        // empty and deletes the file.
        _purchasedItems.Clear();
        try
        {
            using (System.IO.FileStream fileStream = new System.IO.FileStream(PurchasedFileName, System.IO.FileMode.Open))
            {
                var reader = new System.IO.BinaryReader(fileStream);
                int count = reader.ReadInt32();
                var items = new List<PurchasedItem>();
                for (int i = 0; i < count; ++i)
                    items.Add(PurchasedItem.Read(reader));
                // The list is replaced only after every record has been read.
                _purchasedItems = items;
            }
        }
        catch (Exception)
        {
            try { System.IO.File.Delete(PurchasedFileName); }
            catch (Exception) { }
        }
    }

    /// <summary>
    /// Returns when the queue is empty or the client is offline. A waiting head record is left
    /// alone until its timeout.
    /// </summary>
    public void Update()
    {
        if (_purchasedItems.Count > 0)
        {
            if (!MainMono.Instance.IsConnectToServer)
                return;
            var purchasedItem = _purchasedItems[0];
            if (purchasedItem.IsWaitResult)
            {
                if (!purchasedItem.IsTimeout)
                    return;
                // Each timeout counts as an error, and the record is discarded and the queue saved
                // once the limit is passed.
                if (++purchasedItem.CountError > ERROR_TRY_NUM)
                {
                    _purchasedItems.Remove(purchasedItem);
                    SavePurchasedItem();
                    return;
                }
                purchasedItem.Clear();
                if (_purchasedItems.Count > 1) // 진행중인 주문이 있으면 반복에 제한을 둔다.
                {
                    _purchasedItems.Remove(purchasedItem);
                    // Example: with records A and B, a timed-out A moves behind B and this call
                    // does nothing more. A lone record falls through and is retried at once.
                    _purchasedItems.Add(purchasedItem);
                    return;
                }
            }
            var purchase = purchasedItem.Item;
            if (!purchasedItem.IsPurchasedSend)
            {
                SendRemainPurchase(purchase);
                // Sending marks PurchasedSend pending, so later calls wait for that result or its
                // timeout.
                purchasedItem.AddValid(PurchasedItem.PurchasedSend);
            }
            if (!purchasedItem.IsConsumed)
            {
                // The consume is requested only if the async gate is free; otherwise a later call
                // tries again.
                if (ConsumeRemain(purchase))
                    purchasedItem.AddValid(PurchasedItem.Consumed);
            }
            else if (purchasedItem.IsPurchasedSend && !purchasedItem.IsConsumedSend)
            {
                // The confirm is sent only after both the purchase report and the consume are
                // recorded as states.
                SendRemainConsume(purchase);
                purchasedItem.AddValid(PurchasedItem.ConsumedSend);
            }
        }
    }

    /// <summary>
    /// Ignores purchases not in the Purchased state and order ids already queued. A nonzero valid
    /// starts the record's wait timer. The queue is not saved here.
    /// </summary>
    private void AddPurchasedItem(GooglePurchase purchase, int valid = 0)
    {
        if (purchase.purchaseState != GooglePurchase.GooglePurchaseState.Purchased)
            return;
        foreach (var purchasedItem in _purchasedItems)
        {
            if (purchasedItem.Item.orderId == purchase.orderId)
                return;
        }
        PurchasedItem item = new PurchasedItem(purchase);
        _purchasedItems.Add(item);
        if (valid != 0)
            item.AddValid(valid);
    }
    private void SendRemainPurchase(GooglePurchase purchase)
    {
        SendLog("SendRemainPurchase " + purchase.developerPayload + ": " + purchase.orderId + ", " + purchase.productId);
        var item = GetItem(purchase.productId);
        if (item != null)
            AnalyticsManager.LogItem(purchase.orderId, item.Title, item.Id, "GooglePlay", item.GetPriceValue(), 1, item.CurrencyCode, "none");
        SendPurchase(purchase.orderId, purchase.productId, purchase.originalJson, purchase.signature, false);
    }
    private void SendRemainConsume(GooglePurchase purchase)
    {
        SendLog("SendRemainConsume : " + purchase.orderId + ", " + purchase.productId);
        SendConfirm(purchase.orderId, purchase.productId, purchase.originalJson, purchase.signature);
    }
    /// <summary>
    /// Shares the _inAsync gate and _lastConsume with the live purchase flow, so the result goes
    /// through the same consume handlers in Init.
    /// </summary>
    private bool ConsumeRemain(GooglePurchase purchase)
    {
        if (!_inAsync)
        {
            _lastConsume = purchase.orderId;
            GoogleIAB.consumeProduct(purchase.productId);
            _inAsync = true;
            return true;
        }
        return false;
    }
}
