using UnityEngine;

public class OpenScene2 : MonoBehaviour {
	// Use this for initialization
	void Start () {
	
	}
	/// <summary>
	/// Clicking this object's collider loads Scene2 in place of the current scene.
	/// </summary>
	void OnMouseDown(){
		Application.LoadLevel("Scene2");
		}
}
