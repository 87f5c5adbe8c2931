/*
 * Holds references to the GameObject parts of one monster card.
 */
using UnityEngine;
/// <summary>
/// Lets Unity serialize these fields when this class is a field of a component.
/// </summary>
[System.Serializable]
public class MonsterCardAssembly
{
    public GameObject highlight;
    public GameObject icon;
    public GameObject lv_label;
    public GameObject lv_icon;
    public GameObject unlock;
    public GameObject equip_btn;
    public GameObject max;
    public GameObject open_btn;
}
