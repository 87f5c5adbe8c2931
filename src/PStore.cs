/// <summary>
/// The in-app store; results come back as native messages to PStoreHelper.
/// </summary>
public interface PStore
{
    void QueryInventory();
    void QueryItemDetails(string json_productids);
    void BuyProduct(string productId);
    void ClearReceiptData(string orderId);
}
