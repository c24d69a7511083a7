/*
 * Launches this body with upward and sideways impulses when it hits a trampoline, and the
 * trampoline's tag picks the side.
 */
using UnityEngine;

public class JumpOnTramp : MonoBehaviour {
public float jumpSpeed = 5f;
public float rightSpeed = 5f;
public void Jump(){
	// Impulse changes velocity at once by force divided by mass, so with the defaults of 5 and a
	// mass of 1 the body gains 5 up and 5 sideways.
	GetComponent<Rigidbody2D>().AddForce(Vector3.up* jumpSpeed, ForceMode2D.Impulse);
	GetComponent<Rigidbody2D>().AddForce(Vector3.right* rightSpeed, ForceMode2D.Impulse);
}
public void Jump2(){
	GetComponent<Rigidbody2D>().AddForce(Vector3.up* jumpSpeed, ForceMode2D.Impulse);
	GetComponent<Rigidbody2D>().AddForce(Vector3.left* rightSpeed, ForceMode2D.Impulse);
}

void OnCollisionEnter2D(Collision2D col){		
		// LeftTramp pushes the body right and RightTramp pushes it left.
		if(col.gameObject.tag=="LeftTramp"){Jump();}
		if(col.gameObject.tag=="RightTramp"){Jump2();}
	}
}
