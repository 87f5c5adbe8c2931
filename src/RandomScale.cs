using UnityEngine;

public class RandomScale : MonoBehaviour {
	public float s_min = 1;
	public float s_max = 2;
	// Use this for initialization
	void Start () {
		// One factor for all three axes keeps the original proportions.
		float s = Random.Range (s_min, s_max);
		transform.localScale = new Vector3 (s, s, s);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
