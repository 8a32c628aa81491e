/*
 * Runs a main menu driven by mouse clicks: a press raycasts from the cursor and highlights
 * whichever named button it hits, and a release over the same button acts on it. Start loads
 * Level1, Quit exits, HighScore swaps the buttons out for five saved score lines, and Back swaps
 * them in again. Each press sets a flag that only the next release reads, and every release clears
 * all flags and materials.
 */
using UnityEngine;

[System.Serializable]
public class Menu : MonoBehaviour
{
	private Ray ray;
	private RaycastHit hit;
	public Material quit;
	public Material quit2;
	public bool quitPressed = false;
	public GameObject quitButton;
	public Material start;
	public Material start2;
	public bool startPressed = false;
	public GameObject startButton;
	public Material highScore;
	public Material highScore2;
	public bool hsPressed = false;
	public GameObject hsButton;
	public Material back;
	public Material back2;
	public bool backPressed = false;
	public GameObject backButton;
	public TextMesh name1;
	public TextMesh name2;
	public TextMesh name3;
	public TextMesh name4;
	public TextMesh name5;
	
	public virtual void Start()
	{
		// Time.timeScale persists across scene loads, so it is set back to normal speed here.
		Time.timeScale = 1;
		// GetInt returns 0 for a missing key, so with no positive Score1I all five entries are
		// reset to the default text.
		if(PlayerPrefs.GetInt("Score1I") <= 0) 
		{
			PlayerPrefs.SetString("Score5", "AAA   0");
			PlayerPrefs.SetString("Score4", "AAA   0");
			PlayerPrefs.SetString("Score3", "AAA   0");
			PlayerPrefs.SetString("Score2", "AAA   0");
			PlayerPrefs.SetString("Score1", "AAA   0");
		}
		name1.text = "1. " + PlayerPrefs.GetString("Score1");
		name2.text = "2. " + PlayerPrefs.GetString("Score2");
		name3.text = "3. " + PlayerPrefs.GetString("Score3");
		name4.text = "4. " + PlayerPrefs.GetString("Score4");
		name5.text = "5. " + PlayerPrefs.GetString("Score5");
	}
	
	public virtual void Update()
	{
		if(Input.GetMouseButtonDown(0)) 
		{
			// Buttons are told apart only by the hit object's name, so scene objects must be named
			// exactly Start, Quit, HighScore and Back.
			ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			if(Physics.Raycast(ray,out hit)) 
			{ 
				if(hit.transform.name == "Start") 
				{
					startPressed = true;
					startButton.renderer.material = start2;
					// The click sound plays when geluidaan is 0, which includes when the key was
					// never set.
					if(PlayerPrefs.GetInt("geluidaan") == 0) audio.Play();
				}
				if(hit.transform.name == "Quit") 
				{
					quitPressed = true;
					quitButton.renderer.material = quit2;
					if(PlayerPrefs.GetInt("geluidaan") == 0) audio.Play();
				}
				if(hit.transform.name == "HighScore") 
				{
					hsPressed = true;
					hsButton.renderer.material = highScore2;
					if(PlayerPrefs.GetInt("geluidaan") == 0) audio.Play();
				}
				if(hit.transform.name == "Back")
				{ 
					backPressed = true;
					backButton.renderer.material = back2;
					if(PlayerPrefs.GetInt("geluidaan") == 0) audio.Play();
				}
			}
		}
		// An action fires only if the release ray hits the same name whose flag the press set;
		// pressing Start and releasing over Quit does nothing.
		if(Input.GetMouseButtonUp(0)) 
		{
			ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			if(Physics.Raycast(ray,out hit)) 
			{ 
				if(hit.transform.name == "Start" && startPressed == true) Application.LoadLevel("Level1");
				if(hit.transform.name == "Quit" && quitPressed == true) Application.Quit();
				if(hit.transform.name == "HighScore" && hsPressed == true) 
				{
					// Hidden buttons are also moved to y 30, 35 and 40, since a disabled renderer
					// still leaves the collider for raycasts to hit; Back comes into view at y -4.
					startButton.renderer.enabled = false;
					Vector3 startPos = startButton.transform.position;
					startPos.y = 30;
					startButton.transform.position = startPos;
					hsButton.renderer.enabled = false;
					Vector3 hsPos = hsButton.transform.position;
					hsPos.y = 35;
					hsButton.transform.position = hsPos;
					quitButton.renderer.enabled = false;
					Vector3 quitPos = quitButton.transform.position;
					quitPos.y = 40;
					quitButton.transform.position = quitPos;
					backButton.renderer.enabled = true;
					Vector3 backPos = backButton.transform.position;
					backPos.y = -4;
					backButton.transform.position = backPos;
					name1.renderer.enabled = true;
					name2.renderer.enabled = true;
					name3.renderer.enabled = true;
					name4.renderer.enabled = true;
					name5.renderer.enabled = true;
				}
				if(hit.transform.name == "Back" && backPressed == true) 
				{
					// Restores the menu layout at y 2, -1 and -4 and parks Back at y 30, out of
					// reach.
					startButton.renderer.enabled = true;
					Vector3 startPos = startButton.transform.position;
					startPos.y = 2;
					startButton.transform.position = startPos;
					hsButton.renderer.enabled = true;
					Vector3 hsPos = hsButton.transform.position;
					hsPos.y = -1;
					hsButton.transform.position = hsPos;
					quitButton.renderer.enabled = true;
					Vector3 quitPos = quitButton.transform.position;
					quitPos.y = -4;
					quitButton.transform.position = quitPos;
					backButton.renderer.enabled = false;
					Vector3 backPos = backButton.transform.position;
					backPos.y = 30;
					backButton.transform.position = backPos;
					name1.renderer.enabled = false;
					name2.renderer.enabled = false;
					name3.renderer.enabled = false;
					name4.renderer.enabled = false;
					name5.renderer.enabled = false;
				}
			}
			// Runs on every release, hit or not, so a press never carries over to a later click.
			startButton.renderer.material = start;
			startPressed = false;
			hsButton.renderer.material = highScore;
			hsPressed = false;
			backButton.renderer.material = back;
			backPressed = false;
			quitButton.renderer.material = quit;
			quitPressed = false;
		}
		if(Input.GetKey(KeyCode.Escape)) Application.Quit();
	}
} //class
