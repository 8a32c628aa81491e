using UnityEngine;

public class Sound1 : MonoBehaviour {
	
	/// <summary>
	/// Set by Player and cleared here, so several requests in one frame play once.
	/// </summary>
	public static bool hit; //called in playerscript to start sound when hit
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		if(hit == true) {
			audio.Play(); //start sound
			hit = false;
		}
	}
}
