using UnityEngine;

/// <summary>
/// Opens a store web page when this object is clicked or tapped.
/// </summary>
public class OpenGP : MonoBehaviour {
	// Use this for initialization
	void Start () {
	
	}
	void OnMouseDown(){
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.galmezo.backflipmania");
		}
}
