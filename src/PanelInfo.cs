/*
 * Holds a panel's path, name and position, with position starting at zero.
 */
using UnityEngine;

public class PanelInfo
{
	public string     panelpath;
	public string	  panelname;
	public Vector3      panelpos;
	
	public PanelInfo()
	{
		this.panelpos = Vector3.zero;
	}
}
