using UnityEngine;

public class back2mainmenu : MonoBehaviour {
	// Use this for initialization
	void Start () {
	
	}
	/// <summary>
	/// Clicking this object's collider loads the Mainmenu scene.
	/// </summary>
	void OnMouseDown(){
		Application.LoadLevel("Mainmenu");
		}
}
