/*
 * Moves the MainCamera-tagged object right when this object is clicked.
 */
using UnityEngine;

public class PickPlayer2 : MonoBehaviour {
	// Use this for initialization
	void Start () {
	
	}
	
	void OnMouseDown(){
	Debug.LogError("h");
		// The distance depends on frame time: at 60 fps, deltaTime of about 0.0167 gives roughly
		// 25 units.
		GameObject.FindGameObjectWithTag("MainCamera").transform.Translate(Vector3.right * Time.deltaTime*1500);
	}
}
