/*
 * Slows all game time to a thousandth on touching a Finish-tagged object.
 */
using UnityEngine;

public class LandTrick : MonoBehaviour {
	void OnCollisionEnter2D(Collision2D coll) {
		
		if(coll.gameObject.tag=="Finish"){
			Time.timeScale=0.001f;
		}
	}
}
