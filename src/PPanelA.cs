using UnityEngine;

/// <summary>
/// Test panel that tints its texture red and returns to PanelMain.
/// </summary>
public class PPanelA : PPanelBase
{

	// Use this for initialization
	void Start ()
	{
	
		Debug.Log ("PanelA start()");
		UITexture texture = GetComponent<UITexture> ();
		
		// Needs a UITexture on the same object, or GetComponent returns null and this throws.
		texture.color = new Color (1, 0, 0, 1);
		
	}
	
		
	// Update is called once per frame
	void Update ()
	{
	
	}

	public void OnEnable ()
	{
		Debug.Log ("PaneA OnEnable");
	}

	void Back (GameObject gameObject)
	{
		PPanelContainerTest.Instance.RunPanel (EPanelRunMode.EPRM_Replace, "PanelMain");

	}

}
