/*
 * Sizes an announcement entry to its text: SetText fills title and body, then stretches the
 * background and box collider to the computed height, and the getters report the background's
 * scale as the item's size.
 */
using UnityEngine;

public class PAnnouncementItem : MonoBehaviour {
	public GameObject background;
	public UILabel title;
	public UILabel body;

	public void SetText(string _title, string _body) {
		title.text = _title;
		body.text = _body;
		Vector2 relSize = body.relativeSize;
		int OffSetH = 20;
		int MarginB = 10;
		int MarginT = 20;
		// With title scale y 30, body relative height 3 and body scale y 20, height is
		// 20+30+10+60+20 = 140.
		int height = OffSetH + (int)title.transform.localScale.y + MarginB + (int)(relSize.y * body.transform.localScale.y) + MarginT;
		background.transform.localScale = new Vector3(background.transform.localScale.x, height, background.transform.localScale.z);
		
		// height / 2 is integer division; for height 140 the collider centre moves down by 20.
		gameObject.GetComponent<BoxCollider>().center = new Vector3(0, gameObject.GetComponent<BoxCollider>().center.y - (height / 2 - 50f));
		gameObject.GetComponent<BoxCollider>().size = new Vector3(500.0f, height, 1);
	}
	public float GetItemHeight()
	{
		return background.transform.localScale.y;
	}
	public float GetItemWidth()
	{
		return background.transform.localScale.x;
	}
}
