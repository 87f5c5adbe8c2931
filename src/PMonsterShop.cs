using UnityEngine;

public class PMonsterShop : PPanelBase {

	public void ButtonClosePanelMonsterShop(){
		// Goes back by panel name, so the name must match the registered shop panel.
		PPanelContainerLoddy.Instance.RunPanel(EPanelRunMode.EPRM_Back, "PanelMonsterShop");
	}
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
