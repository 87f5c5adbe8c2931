/*
 * Holds references to the display objects of one gold shop item.
 */
using UnityEngine;

/// <summary>
/// Lets Unity serialize these references when used as a field.
/// </summary>
[System.Serializable]
public class GoldShopItemAssembly
{
	public GameObject count;//钻石个数
    public GameObject discount;//折扣
	public GameObject Price;//价格
    public GameObject ActivityDiscount;//活动折扣图片
    public GameObject activity;
}
