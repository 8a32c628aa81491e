/*
 * Moves the score, sound, pause and music HUD objects along x once at start, according to the
 * screen's width-to-height ratio, and leaves y and z as placed. Ratios up to 1.6 share one layout,
 * ratios up to 1.67 move each object one unit further out, and wider screens keep the scene
 * positions.
 */
using UnityEngine;

public class Screensize : MonoBehaviour {
	
	public GameObject score;
    public GameObject pause;
    public GameObject muziek;
    public GameObject fx;
	
	// Use this for initialization
	void Start () {
		// 1024x768 (1.33) takes this branch and 1280x800 (1.6) the next; 800x480 (about 1.667)
		// falls in the third, since 480 × 1.67 = 801.6.
		if (Screen.width <= Screen.height * 1.5f) // for tablet devices
        {
			score.transform.position = new Vector3(-14.8f, score.transform.position.y, score.transform.position.z);
            fx.transform.position = new Vector3(7.5f, fx.transform.position.y, fx.transform.position.z);
			pause.transform.position = new Vector3(13.5f, pause.transform.position.y, pause.transform.position.z);
            muziek.transform.position = new Vector3(10.5f, muziek.transform.position.y, muziek.transform.position.z);
		}
		else if (Screen.width <= Screen.height * 1.6f) // most phone devices
        {
			score.transform.position = new Vector3(-14.8f, score.transform.position.y, score.transform.position.z);
            fx.transform.position = new Vector3(7.5f, fx.transform.position.y, fx.transform.position.z);
			pause.transform.position = new Vector3(13.5f, pause.transform.position.y, pause.transform.position.z);
            muziek.transform.position = new Vector3(10.5f, muziek.transform.position.y, muziek.transform.position.z);
		}
		else if (Screen.width <= Screen.height * 1.67f) //for weirdo phone devices
        {
			score.transform.position = new Vector3(-15.8f, score.transform.position.y, score.transform.position.z);
            fx.transform.position = new Vector3(8.5f, fx.transform.position.y, fx.transform.position.z);
            pause.transform.position = new Vector3(14.5f, pause.transform.position.y, pause.transform.position.z);
            muziek.transform.position = new Vector3(11.5f, muziek.transform.position.y, muziek.transform.position.z);
        }
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
