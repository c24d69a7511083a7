/*
 * Keeps this object's x a fixed distance from the Player-tagged object, leaving its y and z
 * unchanged.
 */
using UnityEngine;

public class FollowPlayer : MonoBehaviour
{
    
    private Transform player;
    private float offsetX;
    
    void Start()
    {
    	var playerObject = GameObject.FindGameObjectWithTag("Player");
		if (playerObject == null) {
			Debug.LogError("hm");
			return;
		}
		player = playerObject.transform;
        // The gap is measured once here, so the starting spacing is kept for the whole scene.
        offsetX = transform.position.x - player.position.x;
    }
    
    void Update()
    {
    	// Player stays null if none was found at Start, so following is skipped.
    	if (player != null) {
	        var pos = transform.position;
	        pos.x = player.position.x + offsetX;
	        transform.position = pos;
		}
    }
}
