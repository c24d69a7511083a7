using UnityEngine;

public class onmousedown : MonoBehaviour {
	// Use this for initialization
	void Start () {
	
	}
	void OnMouseDown(){
		// Each click tips the Player 90 degrees about its local x axis.
		GameObject.FindGameObjectWithTag("Player").transform.Rotate(90,0, 0);
	}
}
