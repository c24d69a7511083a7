/*
 * On touching a Finish-tagged object, stops this body's linear and angular motion and sets its
 * rotation upright.
 */
using UnityEngine;

public class Gravity : MonoBehaviour {
	void OnCollisionEnter2D(Collision2D coll) {
		
		if(coll.gameObject.tag=="Finish"){
			gameObject.GetComponent<Rigidbody2D>().velocity=Vector2.zero;
			gameObject.GetComponent<Rigidbody2D>().angularVelocity=0;
			transform.rotation = Quaternion.identity;
		}
	}
}
