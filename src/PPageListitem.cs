/*
 * A MonoBehaviour with no fields and empty Start and Update hooks.
 */
using UnityEngine;

public class PPageListitem : MonoBehaviour {
	
	void Start () {
	
	}
	
	void Update () {
	
	}
}
