using UnityEngine;

public class Movement : MonoBehaviour {
	
	public float speed;
	private Rigidbody rb;
	private Vector3 movement;
	
	// Use this for initialization
	void Start () 
	{
		speed = 5f;
		rb = GetComponent<Rigidbody>();
	}
	
	// Update is called once per frame
	void Update () 
	{
		float moveHorizontal = Input.GetAxis ("Horizontal");
		float moveVertical = Input.GetAxis ("Vertical");
		movement = new Vector3 (moveHorizontal, 0f, moveVertical);
		rb.AddForce (movement * speed);
	}
} 
