/*
 * Registers every PPanelBase under _panelParent, inactive ones included, at its current local
 * position, then opens the panel named PanelMain as an overlay.
 */
using UnityEngine;

public class PPanelContainerTest : PPanelContainerBase {

		public static PPanelContainerTest Instance {
				get {
						return _instance as PPanelContainerTest;
				}
		}

		// Use this for initialization
		void Start ()
		{
				base.Start ();
				foreach (PPanelBase panel in _panelParent.GetComponentsInChildren<PPanelBase> (true)) {
						RegisterPanelBase (panel, panel.transform.localPosition, this);
				}
				RunPanel (EPanelRunMode.EPRM_OverLayer, "PanelMain", null);
		}

}
