/*
 * Receives store messages on a persistent object that survives scene loads. Its private methods
 * are reached by name and forward purchase receipts and product detail strings to the
 * PStoreManager singleton.
 */
using UnityEngine;

public sealed class PStoreManagerHelper : MonoBehaviour
{
    void Awake()
    {
        GameObject.DontDestroyOnLoad(this.gameObject);
    }

    void ProductReceiptData(string receiptData)
    {
        Log.Info("PStoreManagerHelper: ProductReciptData ...");
        PStoreManager.Instance.ProductReceiptData(receiptData);
    }

    void ProductReceiptDetailData(string detailstring)
    {
        Log.Info("PStoreManagerHelper: ProductReceiptDetailData ...{0}", detailstring);
        PStoreManager.Instance.ProductReceiptDetailData(detailstring);
    }
}
