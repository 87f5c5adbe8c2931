/*
 * Counts down to nexttime on this object's UILabel every frame and calls timeupEvent on each frame
 * after the target has passed.
 */
using System;
using UnityEngine;

public class PTimeSpan : MonoBehaviour {
	[System.NonSerialized]
	public double nexttime;
	
	private UILabel label;
	
	public EventHandler timeupEvent;
	
	void Update()
	{
		// The first frame only caches the label; counting starts on the next frame.
		if (label == null) {
			label = gameObject.GetComponent<UILabel>();
			return;
		}
		
		// Current time as seconds built from day of month, hour, minute and second; for example,
		// day 3 at 01:00:05 gives 262805. nexttime must use this same scale.
		TimeSpan t = new TimeSpan(DateTime.Now.Day,
		                          DateTime.Now.Hour,
		                          DateTime.Now.Minute,
		                          DateTime.Now.Second);
		double span = nexttime - t.TotalSeconds;
		
		if (span < 0) {
			// Called on every frame while the target is past, not just once.
			if (timeupEvent != null) {
				timeupEvent(this, null);
			}
		} else if ((int)span / 3600 > 0) {
			string time_string = null;
			time_string = string.Format("{0:D2}:{1:D2}:{2:D2}",
			                            (int)span / 3600,
			                            (int)(span / 60) % 60,
			                            (int)span % 60);
			label.text = time_string;
		} else {
			string time_string = null;
			time_string = string.Format("{0:D2}:{1:D2}",
			                            (int)span / 60,
			                            (int)span % 60);
			label.text = time_string;
		}
	}

	public void SetTimeupEvent (EventHandler e)
	{
		timeupEvent = e;
	}
}
