/*
 * Spins the object each physics step and raises its local y by speed per second.
 */
using UnityEngine;

public class RotateThis : MonoBehaviour {
	public float rx = 90;
	public float ry = 0;
	public float rz = 0;
	public float speed;

	Vector3 r;
	// Use this for initialization
	void Start () {
		// Captured once, so later rx, ry, rz edits are ignored.
		r = new Vector3 (rx, ry, rz);
	}

	void FixedUpdate () {
		transform.Rotate (Time.deltaTime * r);
		transform.localPosition += new Vector3 (0, speed * Time.deltaTime, 0);
	}
}
