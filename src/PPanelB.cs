using UnityEngine;

/// <summary>
/// Test panel that returns to the previous panel.
/// </summary>
public class PPanelB : PPanelBase {

		// Use this for initialization
		void Start () {

				Debug.Log ("PanelB start()");
		
		}
	
		// Update is called once per frame
		void Update () {
	
		}

		public void OnEnable ()
		{
				Debug.Log ("PaneB OnEnable");
		}
		void Back ()
		{
				// Back mode takes no panel name. It returns to whatever was shown before.
				PPanelContainerTest.Instance.RunPanel (EPanelRunMode.EPRM_Back);
		}


}
