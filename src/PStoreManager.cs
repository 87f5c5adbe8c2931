/*
 * Pairs purchase requests with receipts that arrive from the platform store. BuyProduct queues the
 * caller's callback and asks the store to buy. Each receipt delivered through the helper object
 * dequeues the oldest callback, so receipts are matched strictly in request order. Receipts with
 * no waiting callback are kept for later reading, and product price details are collected by
 * product id.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Collections.Generic;

public class PStoreManager : PManagerBase
{
    public enum EStoreStatus { ESS_OK, ESS_ERROR }
    public delegate void DelegateStore(EStoreStatus status, string receiptData);

    PStoreManagerHelper _storeHelper;
    PStore _store;

    // store all the delegate use to modify the buy status
    Queue<DelegateStore> _queueStore = new Queue<DelegateStore>();

    // store the local receipt data, which we need to send to server or not
    Queue<string> _queueLocalReceiptData = new Queue<string>();

    /// <summary>
    /// Maps a product id to its price string; the first value received for an id is kept.
    /// </summary>
    Dictionary<string, string> _dictItemPrice = new Dictionary<string, string>();

    #region singleton constructor
    PStoreManager() { }
    static PStoreManager _instance = null;
    static public PStoreManager Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new PStoreManager();
                _instance.Init();
            }
            return _instance;
        }
    }
    #endregion

    #region properties
    public PStore StoreImpl
    {
        get
        {
            if (_store == null)
            {
                // The store is always the Android implementation, created on first use.
                _store = PAndroidStore.Instance;
            }
            return _store;
        }
    }

    public Queue<string> QueueLocalReceiptData
    {
        get { return _queueLocalReceiptData; }
    }

    public Dictionary<string, string> DictItemPrice
    {
        get
        {
            return _dictItemPrice;
        }
    }

    #endregion

    #region delegate queue's operation
    void AddDelegate(DelegateStore delegateStore)
    {
        _queueStore.Enqueue(delegateStore);
    }

    DelegateStore RemoveDelegate()
    {
        if (_queueStore.Count > 0)
        {
            return _queueStore.Dequeue();
        }
        return null;
    }
    #endregion

    public void BuyProduct(string productId, DelegateStore delegateStore)
    {
        AddDelegate(delegateStore);
        StoreImpl.BuyProduct(productId);
    }

    public void ProductReceiptData(string receiptData)
    {
        Log.Info("*********** ProductReceiptDataLength:{0}", receiptData.Length);
        DelegateStore delegateStore = RemoveDelegate();
        if (null != delegateStore)
        {
            EStoreStatus status = EStoreStatus.ESS_ERROR;
            // An empty receipt counts as failure: the callback gets ESS_ERROR together with the
            // empty string.
            if (receiptData.Length > 0)
            {
                status = EStoreStatus.ESS_OK;
            }
            delegateStore(status, receiptData);
        }
        else
        {
            // has no delegate to retrieve the , so we add it to the local data and wait the main 
            // logic's ask
            if (receiptData.Length > 0)
            {
                Log.Info("local receipt data length: {0}", receiptData.Length);
                // Non-empty receipts with no waiting callback are queued for readers of
                // QueueLocalReceiptData; empty ones are dropped.
                _queueLocalReceiptData.Enqueue(receiptData);
            }
        }
    }

    public void ProductReceiptDetailData(string detailstr)
    {
        try
        {
            // Expects "productid;price". Input without ';' throws IndexOutOfRangeException and a
            // null string throws as well; both are caught and logged.
            string[] split = detailstr.Split(';');
            string productid = split[0];
            string price = split[1];
            if (!_dictItemPrice.ContainsKey(productid))
            {
                _dictItemPrice.Add(productid, price);

                Log.Info("*********** ProductReceiptDetailData:productid ={0} price = {1}", productid, price);
            }
        }
        catch (System.Exception e)
        {
            Log.Error("ProductReceiptDetailData  Error : {0}, trace : {1}", e.Message, e.StackTrace);
        }
    }

    public void ClearProductReceipt(string receiptData)
    {
        StoreImpl.ClearReceiptData(receiptData);
    }

    void Init()
    {
        // Creates the object that receives store messages; this runs once, on the singleton's
        // first access.
        _storeHelper = new GameObject("PStoreHelper").AddComponent<PStoreManagerHelper>();
    }

    public void QueryInventory()
    {
        PStore store = this.StoreImpl;
        store.QueryInventory();
    }
    public void QueryItemDetails(string json_productids)
    {
        StoreImpl.QueryItemDetails(json_productids);
    }
    public override void Update()
    {

    }
}
