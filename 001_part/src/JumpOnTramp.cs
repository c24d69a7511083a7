using UnityEngine;

public class JumpOnTramp : MonoBehaviour {
public float jumpSpeed = 5f;
public float rightSpeed = 5f;
public void Jump(){
	GetComponent<Rigidbody2D>().AddForce(Vector3.up* jumpSpeed*Time.deltaTime);
	GetComponent<Rigidbody2D>().AddForce(Vector3.right* rightSpeed*Time.deltaTime);
}
public void Jump2(){
	GetComponent<Rigidbody2D>().AddForce(Vector3.up* jumpSpeed*Time.deltaTime);
	GetComponent<Rigidbody2D>().AddForce(Vector3.left* rightSpeed*Time.deltaTime);
}

/// <summary>
/// LeftTramp pushes up and right, and RightTramp pushes up and left. Both use the same jumpSpeed
/// and rightSpeed.
/// </summary>
void OnCollisionEnter2D(Collision2D col){		
		if(col.gameObject.tag=="LeftTramp"){Jump();}
		if(col.gameObject.tag=="RightTramp"){Jump2();}
	}
}
