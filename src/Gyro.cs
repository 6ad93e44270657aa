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

	// Update is called once per frame
	void Update () 
	{
		//gravity
		float moveHorizontal = Input.gyro.gravity.x;
		float moveVertical = Input.gyro.gravity.y;
		movement = new Vector3 (moveHorizontal, 0f, moveVertical);
		movement.Normalize ();
		rb.AddForce (movement * speed);
	}
} 
