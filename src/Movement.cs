/*
 * Reads the first touch: in the air it spins the object, and on the ground it slides it.
 */
using UnityEngine;

public class Movement : MonoBehaviour {
public bool grounded=true;


void Start(){
	Application.targetFrameRate = 60;
}

	// Update is called once per frame
void Update () {
	if(!grounded&&Input.touchCount>0){
		// The left half of the screen turns it 8 degrees per frame one way, the right half the
		// other way.
		float Z = ((Input.touches[0].position.x< (Screen.width/2))? 8f : -8f);
		transform.Rotate(0,0, Z);
		
	}
	if(this.grounded&&Input.touchCount>0){
		// At the 60 fps target, 0.05 per frame is 3 units per second.
		float X = ((Input.touches[0].position.x< (Screen.width/2))? -0.05f : 0.05f);
		transform.Translate(X,0, 0);
	}
}	

void OnCollisionEnter2D(Collision2D col){		
		// Collisions with other tags leave grounded unchanged.
		if(col.gameObject.tag=="Finish"){grounded=true;}
		if(col.gameObject.tag=="RightTramp"){grounded=false;}
		if(col.gameObject.tag=="LeftTramp"){grounded=false;}
	}
}
