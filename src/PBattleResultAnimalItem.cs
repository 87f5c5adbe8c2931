/*
 * Greys out one monster entry on the battle result strip: once the item's world x drops below
 * checkXPos while isNeedShow is set, SetKillShow tints its sprite dark grey, once only.
 */
using UnityEngine;

public class PBattleResultAnimalItem : MonoBehaviour {

    UISprite sprite;
    [System.NonSerialized]
    public bool isNeedShow;
    [System.NonSerialized]
    public float checkXPos = 100.0f;

    void Start () {
        sprite = gameObject.GetComponentInChildren<UISprite>();
    }
	
	void Update () {
	   if(gameObject.transform.position.x < checkXPos && isNeedShow)
       {
           SetKillShow();
       }
	}

    public void SetKillShow()
    {
        if (isNeedShow)
        {
            isNeedShow = false;
            sprite.color = new Color(90.0f / 255.0f, 90.0f / 255.0f, 90.0f / 255.0f);
        } 
    }
}
