using UnityEngine;

public class Rotation : MonoBehaviour {

	public float rotateSpeed = 1.0f;
	
	// Update is called once per frame
	void Update () 
	{
			
		// Degrees per frame, not per second, so spin speed follows frame rate.
		transform.Rotate (0, rotateSpeed, 0);
		
	}
}
