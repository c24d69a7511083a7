using UnityEngine;

public class Dead2 : MonoBehaviour {
	// Use this for initialization
	void Start () {
	
	}

	/// <summary>
	/// Any collision with this object reloads Scene2 and restarts that level.
	/// </summary>
	void OnCollisionEnter2D(Collision2D col){		
		Application.LoadLevel("Scene2");
	}
}
