using UnityEngine;

public class Gyro : MonoBehaviour {

	public float speed = 5;
	private Rigidbody rb;
	private Vector3 movement;

	// Use this for initialization
	void Start () 
	{
		rb = GetComponent<Rigidbody>();
		Input.gyro.enabled = true;
	}

	// FixedUpdate is called once per physics step
	void FixedUpdate () 
	{
		//gravity
		float moveHorizontal = Input.gyro.gravity.x;
		float moveVertical = Input.gyro.gravity.y;
		movement = new Vector3 (moveHorizontal, 0f, moveVertical);
		// Normalizing drops the tilt amount: any tilt pushes at full speed, and only its direction
		// counts.
		movement.Normalize ();
		rb.AddForce (movement * speed);
	}
} 
