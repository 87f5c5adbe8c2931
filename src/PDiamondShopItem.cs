/*
 * Holds one diamond shop entry. Each setter stores its value and shows the matching label, and the
 * getters return the stored values to whatever handles the purchase. Start ties the entry to the
 * UIDraggablePanel on its parent so that dragging it scrolls the list.
 */
using UnityEngine;

public class PDiamondShopItem : MonoBehaviour
{
	public GameObject numberObj;
	public GameObject discountObj;
	public GameObject activityDiscountObj;
	public GameObject priceObj;
	public GameObject activityObj;
	public GameObject buyBtn;

	private int number;
	private int discount;
	private int activityDiscount;
	private int index;
	private string key;
	private int id;
	
	void Start () {
		// Requires a UIDragPanelContents on this object and a UIDraggablePanel on its parent.
		gameObject.GetComponent<UIDragPanelContents>().draggablePanel = gameObject.transform.parent.gameObject.GetComponent<UIDraggablePanel>();
	}

	public void SetNumber(int _number)
	{
		number = _number;
		numberObj.SetActive(true);
		numberObj.GetComponent<UILabel>().text = number.ToString();
	}

	public int GetNumber()
	{
		return number;
	}

	public void SetDiscount(int _discount)
	{
		discount = _discount;
		discountObj.SetActive(true);
		// Shown as a bonus percentage, so 15 displays as "+15%".
		discountObj.GetComponent<UILabel>().text = "+" + discount.ToString() + "%";
	}

	public int GetDiscount()
	{
		return discount;
	}

	public void SetActivityDiscount(int _activityDiscount)
	{
		activityDiscount = _activityDiscount;
		activityDiscountObj.SetActive(true);
		activityDiscountObj.GetComponent<UILabel>().text = "+" + activityDiscount.ToString() + "%";
	}

	public int GetActivityDiscount()
	{
		return activityDiscount;
	}

	/// <summary>
	/// Neither price overload stores the price; only the label text changes, and there is no getter
	/// for it.
	/// </summary>
	public void SetPrice(float _price)
	{
		priceObj.SetActive(true);
		priceObj.GetComponent<UILabel>().text = _price.ToString();
	}

	public void SetPrice(string _price)
	{
		priceObj.SetActive(true);
		priceObj.GetComponent<UILabel>().text = _price;
	}

	public void SetIndex(int _index)
	{
		index = _index;
	}

	public int GetIndex()
	{
		return index;
	}

	public void SetID(int _id)
	{
		id = _id;
	}

	public int GetID()
	{
		return id;
	}
	public void SetKey(string _key)
	{
		key = _key;
	}
	public string GetKey()
	{
		return key;
	}
	/// <summary>
	/// Unlike the other setters, which only ever show their label, this one can hide activityObj as
	/// well as show it.
	/// </summary>
	public void SetActivity(bool s)
	{
		activityObj.SetActive(s);
	}
}
