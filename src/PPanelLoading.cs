/*
 * Loading screen. Start picks one of eleven tip texts at random, keys 810000 to 810010, and Update
 * cycles three dots.
 */
using System;
using UnityEngine;
public class PPanelLoading : PPanelBase
{
	public GameObject dian1;
	public GameObject dian2;
	public GameObject dian3;
	
	public GameObject grid;
	
	public GameObject labeltishi;
	
	float curTime;
	
	// Use this for initialization
	void Start () {
		curTime=0;
		dian1.SetActive(false);
		dian2.SetActive(false);
		dian3.SetActive(false);
		grid.animation.wrapMode=WrapMode.Loop;
		int randInt=810000+UnityEngine.Random.Range(0,11);
		
		labeltishi.GetComponent<UILabel>().text=PLanguageManager.TextByKeyAndValue(randInt);
	}
	
	// Update is called once per frame
	void Update () {
		// Dots appear at 0.5, 1 and 1.5 seconds; past 2 all hide and the timer restarts, giving a
		// two-second cycle.
		curTime+=Time.deltaTime;
		if(curTime>2){
			dian1.SetActive(false);
			dian2.SetActive(false);
			dian3.SetActive(false);
			
			curTime=0;
		}else if(curTime>1.5f){
			dian3.SetActive(true);
		}else if(curTime>1){
			dian2.SetActive(true);
		}else if(curTime>=0.5f){
			dian1.SetActive(true);
		}
		
		
	}
}
