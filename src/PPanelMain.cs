/*
 * Main menu panel whose handlers replace it with panel A through the shared container, fill
 * _texture from a remote image, or load the scene named Test.
 */
using UnityEngine;

public class PPanelMain : PPanelBase {

		public UITexture _texture;

		// Use this for initialization
		void Start ()
		{
				Debug.Log ("PanelMain start()");
		}
		
		// Update is called once per frame
		void Update ()
		{
		
		}

		public void OnEnable ()
		{
				Debug.Log ("PaneMain OnEnable");
		}

		
		public void GotoA (GameObject gameObject)
		{
				Debug.Log ("touch goto A");
				PPanelContainerTest.Instance.RunPanel (EPanelRunMode.EPRM_Replace, "PanelA");
		}

		public void GotoB(GameObject gameObject)
		{			
				// The texture is set later, when the resource manager runs the callback; this
				// handler switches no panel.
				PResourceManager.Instance.TextureByUrl("http://images.example/avatar/180/0.jpg", delegate(Texture resource){	
			        _texture.mainTexture = resource;});
		}
		
		public void LoadScene (GameObject gameObject)
		{
				Debug.Log ("touch LoadScene");
				Application.LoadLevel ("Test");
		}

}
