/*
 * Shows an integer with a fixed row of digit sprites. Assigning number stores it, counts its
 * characters and calls UpdateNumbersAndPosition. That method shows only the last number_count
 * sprites, centres them around x 0 at widthInterval spacing, and sets each one to the sprite named
 * by its decimal digit. count is taken from the numbers list in Awake.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class PNumberObject : MonoBehaviour {
	public List<tk2dSprite> numbers=new List<tk2dSprite>();
	int count;
    public float widthInterval=2.4f;
	private int _num;

    public int number
    {
      get
      {
          return _num;
      }
      set
      {
          _num = value;
          number_count = value.ToString().Length;
          UpdateNumbersAndPosition();
      }
    }

    private int number_count;
	// Use this for initialization
	void Awake () {
		count = numbers.Count; 		
    }
    
    public void UpdateNumbersAndPosition()
    {
    	//按位数开关数字
        for(int i=0;i<count;++i)
        {
        	// Digits are right-aligned in the pool: with 5 sprites and 3 digits, sprites 2, 3 and
        	// 4 are shown.
        	if(i+number_count>=count)
        	{
        		numbers[i].gameObject.SetActive(true);
			}else
			{
				numbers[i].gameObject.SetActive(false);
			}
        }

        //在确定显示个数以后需要确定数字显示的位置(偶数位置和奇数位置不同)
        if(number_count%2==0)
        {
            //偶数位
            for(int i=0;i<count;++i){
            	//需要显示的值
            	if(i+number_count>=count){
                    // With j = i + number_count - count as the digit's position from the left, an
                    // even count straddles 0: for 58 with widthInterval 2.4 the digits sit at -1.2
                    // and 1.2.
                    int leftmost = number_count/2;
                    if(i + number_count - count < leftmost){
                    	numbers[i].transform.localPosition = new Vector3(-widthInterval/2-((leftmost - (i+number_count-count))-1)*widthInterval,0,0);  
                    }else if(i + number_count - count >= leftmost){
                    	numbers[i].transform.localPosition = new Vector3(widthInterval/2+((i+number_count-count - leftmost))*widthInterval,0,0);  
                    }
                }
            }
            
        }else
        {
            //奇数位
            for(int i=0;i<count;++i){
            	//需要显示的值
            	if(i+number_count>=count){
                    // An odd count puts the middle digit at 0: for 472 the digits sit at -2.4, 0
                    // and 2.4.
                    int leftmost = number_count/2;
                    if(i + number_count - count < leftmost){
                    	numbers[i].transform.localPosition = new Vector3(-(leftmost - (i+number_count-count))*widthInterval,0,0);  
                    }else if(i + number_count - count == leftmost){
                    	numbers[i].transform.localPosition = new Vector3(0,0,0);
                    }else{
                    	numbers[i].transform.localPosition = new Vector3((i+number_count-count - leftmost)*widthInterval,0,0);
                    }
                }
            }
        }
        //设置显示的值哪一个数显示

        for(int i=0;i<count;++i)
        {
        	if(i+number_count>=count)
        	{
			    //10的count-i-1次方
			    int m = (int)Math.Pow(10, count-i-1);
			    // m selects the decimal place for sprite i. For 472 with 5 sprites, sprite 2 gets
			    // 472/100 % 10 = 4, sprite 3 gets 7 and sprite 4 gets 2, so sprite names must be
			    // the digit strings 0 to 9.
			    int n = (_num/m)%10;
			    numbers[i].SetSprite(n.ToString());
			}
		}
    }
}
