/*
 * Groups four GameObject references for count, discount, price and activity discount;
 * [Serializable] lets Unity store it inside another serialized object.
 */
using System;
using UnityEngine;

[Serializable]
public class DemondShopItemAssembly
{
    public GameObject count;
    public GameObject discount;
    public GameObject Price;
    public GameObject ActivityDiscount;
}
