/*
 * Renders an integer as a centred row of digit sprites. Setting number stores its digit count and
 * calls UpdateNumbersAndPosition. That method shows the rightmost sprites needed, spaces them
 * widthInterval apart around zero, and names each sprite from its digit and num_type.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Reflection;

public class PNumberLobby : MonoBehaviour {
	private int _num = 0;
	public NUM_TYPE num_type;
	
	public int number
	{
		get { return _num;}
		set 
		{
			_num = value;
			number_count = _num.ToString().Length;
			UpdateNumbersAndPosition();
		}
	}
	
	private int count;
	private int number_count;
	
	public float widthInterval = 2.4f;
	
	public  List<UISprite> numbers = new List<UISprite>();
	
	public void UpdateNumbersAndPosition()
	{
		count = numbers.Count;
		for(int i=0; i<count; i++)
		{
			// Digits fill from the right: with 5 sprites and a 3-digit number, indices 2 to 4 are
			// shown and 0 and 1 are hidden.
			if(i + number_count >= count)
			{
				numbers[i].gameObject.SetActive(true);
			}
			else
			{
				numbers[i].gameObject.SetActive(false);
			}
		}
		
		// i + number_count - count is the digit's position from the left. Even counts straddle
		// zero, so two digits at 2.4 land at -1.2 and 1.2. Odd counts centre the middle digit, so
		// three land at -2.4, 0 and 2.4.
		if(number_count % 2 == 0)
		{
			for(int i=0; i<count; i++)
			{
				if(i + number_count >= count)
				{
					int curfixedNum = number_count / 2;
					if(i + number_count - count  < curfixedNum)
					{
						numbers[i].transform.localPosition = new Vector3(-1*widthInterval/2 -(curfixedNum - (i + number_count - count) - 1) * widthInterval,0,0);
					}
					else if(i + number_count - count >=  curfixedNum)
					{
						numbers[i].transform.localPosition = new Vector3(widthInterval/2 + (i + number_count - count - curfixedNum) * widthInterval,0,0);
					}
				}
			}
		}
		else
		{
			for(int i=0; i<count; i++)
			{
				if(i + number_count >= count)
				{
					int curfixedNum = number_count / 2;
					
					if(i + number_count - count < curfixedNum)
					{
						numbers[i].transform.localPosition = new Vector3(-1*(curfixedNum - (i + number_count - count)) * widthInterval,0,0);
					}
					else if(i + number_count - count == curfixedNum)
					{
						numbers[i].transform.localPosition = new Vector3(0,0,0);
					}
					else
					{
						numbers[i].transform.localPosition = new Vector3((i + number_count - count - curfixedNum) * widthInterval,0,0);
					}
				}
			}
		}
		
		for(int i=0; i<count; i++)
		{
			if(i + number_count >= count)
			{
				// Dividing by 10 to the power of the places to the right isolates each digit: 345
				// in five sprites puts 3 at index 2 and 5 at index 4.
				int temp = _num / (int)System.Math.Pow(10,count - i - 1);
				int numsub = temp % 10;
				if(num_type == NUM_TYPE.GOLDSHOP)
				{
					numbers[i].spriteName = "goldshop_" + numsub.ToString();
				}
				else if(num_type == NUM_TYPE.LOBBY)
				{
					numbers[i].spriteName = numsub.ToString();
				}
			}
		}
	}
	
	protected void SetSpriteName<T>(T t,string val){
		this.SetObjectPropertyValue(t,"spriteName",val);
	}
	
	public bool SetObjectPropertyValue<T>(T t, string property_name, object val)
	{
		// The property is looked up on the compile-time type T, not on the runtime type of t.
		System.Type thisType = typeof(T);
		PropertyInfo theProp = thisType.GetProperty(property_name);
		if (theProp == null)
			return false;
		theProp.SetValue(t, val, null);
		return true;
	}
}
