/*
 * Hides each coin-tagged trigger the object touches and plays a sound.
 */
using UnityEngine;

public class collectables : MonoBehaviour {
	
	public AudioSource coinFX;

	void OnTriggerEnter(Collider other){
		if(other.CompareTag("Coin")){
			other.gameObject.SetActive(false);
			coinFX.Play();
		}	
	}
}
