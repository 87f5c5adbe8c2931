using UnityEngine;

public class PNumber : MonoBehaviour {

	public UILabel _labelNumber;
	public UIImageButton _buttonAdd;

	public string Number{
		get{
			return _labelNumber.text;
		}
		set{
			_labelNumber.text = value;
		}
	}
	/// <summary>
	/// Shows or hides this whole object, not only the label.
	/// </summary>
	public bool Visible{
		get{
			return gameObject.activeSelf;
		}
		set{
			gameObject.SetActive(value);
		}
	}


	/// <summary>
	/// Write-only. It shows or hides the add button's object.
	/// </summary>
	public bool EnableButton{
		set{
			_buttonAdd.gameObject.SetActive(value);
		}
	}
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
