using UnityEngine;

public class Dead : MonoBehaviour {
	// Use this for initialization
	void Start () {
	
	}

	/// <summary>
	/// Any collision with this object reloads Scene1 and restarts the level.
	/// </summary>
	void OnCollisionEnter2D(Collision2D col){		
		Application.LoadLevel("Scene1");
	}
}
