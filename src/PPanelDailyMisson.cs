/*
 * The reward button first steps back one panel. It then requests LottoOffset with 0 and opens
 * PanelLucky, passing the response under "LuckyData".
 */
using System.Collections.Generic;
using UnityEngine;

using com.bravarex.pmg.proto.client;

public class PPanelDailyMisson : PPanelBase {

	private void ButtonReward(){
		PPanelContainerLoddy.Instance.RunPanel(EPanelRunMode.EPRM_Back);
		PRequestManager.LottoOffset(0,delegate(LottoOffsetResponse response){
			Dictionary<string, object> dic = new Dictionary<string, object>();
			dic.Add("LuckyData",response);
			PPanelContainerBase.Instance.RunPanel(EPanelRunMode.EPRM_OverLayer, "PanelLucky",dic);
		});
	}
}
