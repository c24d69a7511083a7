using UnityEngine;

public class OpenScene1 : MonoBehaviour {
	// Use this for initialization
	void Start () {
	
	}
	/// <summary>
	/// Clicking this object's collider loads Scene1 in place of the current scene.
	/// </summary>
	void OnMouseDown(){
		Application.LoadLevel("Scene1");
		}
}
