using UnityEngine;

public class Movement : MonoBehaviour {
	
	public float speed;
	private Rigidbody rb;
	private Vector3 movement;
	
	// Use this for initialization
	void Start () 
	{
		// Replaces any speed set in the Inspector.
		speed = 5f;
		rb = GetComponent<Rigidbody>();
	}
	
	// FixedUpdate is called once per physics step
	void FixedUpdate () 
	{
		float moveHorizontal = Input.GetAxis ("Horizontal");
		float moveVertical = Input.GetAxis ("Vertical");
		movement = new Vector3 (moveHorizontal, 0f, moveVertical);
		// Not normalized, so diagonal input pushes about 1.41 times harder than one axis.
		rb.AddForce (movement * speed);
	}
} 
