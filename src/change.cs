/*
 * Sets the sprite and the Animator from ground state and touch: Walk on the ground, Flip while
 * touched in the air, and Normal otherwise.
 */
using UnityEngine;

public class change : MonoBehaviour {
public bool grounded;
public Sprite Normal;
public Sprite Flip;
public Sprite Walk;

void Start () {
// The Animator starts off, so animation waits for a grounded touch.
GetComponent<Animator>().enabled = false;
}

void OnCollisionEnter2D(Collision2D col){		
		// Landing on Finish sets grounded, and either trampoline clears it.
		if(col.gameObject.tag=="Finish"){grounded=true;}
		if(col.gameObject.tag=="LeftTramp"){grounded=false;}
		if(col.gameObject.tag=="RightTramp"){grounded=false;}
	}

void Update () {
	
// Normal is set first and then replaced by Flip during a touch, so the sprite falls back each
// frame the touch ends.
if (!grounded){
	gameObject.GetComponent<SpriteRenderer>().sprite = Normal;
	if(Input.touchCount>0){
		gameObject.GetComponent<SpriteRenderer>().sprite = Flip;
	}
	}
	
	if(grounded){
		gameObject.GetComponent<SpriteRenderer>().sprite = Walk;
	}

	// On the ground the Animator runs only while a touch is held.
	if(grounded&&Input.touchCount>0){
		GetComponent<Animator>().enabled = true;
	}
	if(grounded&&Input.touchCount<1){
		GetComponent<Animator>().enabled = false;
	}
	if(!grounded){
		GetComponent<Animator>().enabled = false;
	}
}	
	

}
