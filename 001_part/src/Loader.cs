/*
 * Switches to another scene when Play is called.
 */
using UnityEngine;

public class Loader : MonoBehaviour {
	
	public void Play(){
		// Loads by build-settings index, not by scene name.
		Application.LoadLevel (1);

	}
}
