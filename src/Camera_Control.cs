/*
 * Makes the camera follow a target at a fixed offset, easing toward it each frame.
 */
using UnityEngine;
public class Camera_Control : MonoBehaviour
{
	private Vector3 _offset;
	private Vector3 _currentVelocity = Vector3.zero;
	[SerializeField] private Transform target;
	public int smoothTime;
	
	void Awake() {
		// The offset is taken once, so the target must be assigned before Awake runs.
		_offset = transform.position - target.position;
	}
	
	void LateUpdate () {
		var newPosition = target.position + _offset;
		transform.position = Vector3.SmoothDamp(transform.position, newPosition, ref _currentVelocity, smoothTime);
	}
}
