/// <summary>
/// Plain data holder for one item: id, key, count, float price, two int discounts and isActivity.
/// </summary>
public class ItemInfo
{
    public int count;
    public int discount;
    public int activityDiscount;
    public float price;
    public int id;
    public string key;
    public int isActivity;
}
