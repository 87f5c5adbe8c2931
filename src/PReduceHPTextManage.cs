/*
 * Floats a damage text upward for one second, then deactivates it and returns it to PGameLevel's
 * hptext_queue pool.
 */
using System;
using UnityEngine;

public class PReduceHPTextManage : MonoBehaviour {
	private float showtime = 0;
	
	private float speed = 10;

	private float spread_angle = 180;

	private Vector3 direction = new Vector3(0, 1, 0);

	private Vector3 position = new Vector3(0, 0, 0);
	
	private float alpha = 1;
	
	public void Start()
	{
		showtime = 1.0f;
		float spread = 10.0f;
		float angle = 20;
		Vector3 dir = new Vector3(0.5f, 1, 0);
		Vector3 offset_pos = new Vector3(0, 0, -30);
		float speed = 1;
		dir = Spread(dir, angle);
		// The object is shifted 30 units toward negative z when it starts.
		gameObject.transform.position += offset_pos;
	}

	private void Update()
	{
		showtime -= Time.fixedDeltaTime;
		
		if (showtime <= 0)
		{
			PGameLevel.Instance.hptext_queue.Enqueue(gameObject);
			gameObject.SetActive(false);
		}
		
		// Moves along direction at speed units per second, scaled by the fixed step.
		gameObject.transform.position += direction*Time.fixedDeltaTime*speed;
	}
	
	//产生扩散
	private Vector3 Spread(Vector3 vDir, float fAngle)
	{
		// Rotates vDir about z by a random angle within ±fAngle/2, for example ±10° when fAngle is
		// 20, and returns the result normalised.
		float angle = UnityEngine.Random.Range(-0.5f, 0.5f)*fAngle;
		
		Quaternion quaternion = Quaternion.AngleAxis(angle, new Vector3(0,0,1));
		Matrix4x4 matrix;
		matrix = new Matrix4x4();
		matrix.SetTRS(new Vector3(0, 0, 0), quaternion, new Vector3(1, 1, 1));
		vDir.Normalize();
		Vector3 v2 = matrix.MultiplyVector(vDir);
		v2.Normalize();

		return v2;
	}
	//alpha消失
	private void _flush_alpha2gpu()
	{
		MeshRenderer robar = gameObject.GetComponent<MeshRenderer>();
		if(robar)
		{
			// Renderer.material gives this renderer its own material instance, so the alpha
			// affects this text only; a missing renderer or material logs an error.
			Material mat = robar.material;
			if(mat)
			{
				Color color = mat.GetColor("_Alpha");		
				color.a = alpha;
				mat.SetColor("_Alpha",color);
				return;
			}
		}Debug.LogError("Fail to flush alpha to shader!!!");
	}
	
}
