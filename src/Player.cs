/*
 * Drives the ball in a one-touch game. Each playing frame it pulls the ball down, counts up the
 * score and steps the ball or spring textures. Taps are raycast to bounce the ball off the cloud
 * or to work the pause, sound and game-over buttons. The static paused value gates all of this: 0
 * runs the frame logic, 2 and 1 step the pause toggle, and 3 is set by GameOver, which is reached
 * by falling below y -10 or by a collision. GameOver ranks the score against five stored
 * PlayerPrefs entries; if it qualifies, OnGUI asks for a name through the on-screen keyboard and
 * SaveScores inserts it into the table.
 */
using UnityEngine;

public class Player : MonoBehaviour {
	/// <summary>
	/// Both the press raycast and the release raycast reuse these fields, so each overwrites what
	/// the other found.
	/// </summary>
	private Ray ray; //Raycasting
	private RaycastHit hit;
	/// <summary>
	/// Text on the name button and, once the keyboard opens, the name that SaveScores stores with
	/// the score.
	/// </summary>
	public string hs1Text = "Enter name";

	private TouchScreenKeyboard keyboard;
	/// <summary>
	/// Shows the name entry in OnGUI; GameOver sets it for a qualifying score, and SaveScores or
	/// the Skip button clears it.
	/// </summary>
	public bool GUIEnabled;

	public TextMesh highScoreText;
	public TextMesh place;
	public TextMesh currentScoreText;
	public bool once;
	public Material ren1; //Ball textures
	public Material ren2;
	public Material ren3;
	public Material ren4;
	public Material ren5;
	public Material ren6;
	public Material ren7;
	public Material spring1; //Spring textures
	public Material spring2;
	public Material spring3;
	public Material spring4;
	public Material spring5;
	public Material spring6;
	public Material spring7;
	public Material spring8;
	public Material spring9;
	public Material restart1; //Buttontextures
	public Material restart2;
	public Material resume1;
	public Material resume2;
	public Material quit1;
	public Material quit2;
    public Material muziek1;
    public Material muziek2;
    public Material fx1;
    public Material fx2;
    public Material skip1;
    public Material skip2;
	public TextMesh scoreText; //HUD
	public GameObject restart; //Menu
	public GameObject quit;
	public GameObject resume;
    public GameObject muziek;
    public GameObject fx;
    public GameObject bord;
	public GameObject skip;
	public bool restartPressed;
	public bool quitPressed;
	public bool resumePressed;
	public bool skipPressed;
    /// <summary>
    /// 2 means music on (stored "muziekaan" is 0) and 1 means off, with 0 used only as a step
    /// inside a tap; fxon follows the same scheme with "geluidaan". Both stay 0 if the stored value
    /// is neither 0 nor 1.
    /// </summary>
    public int musicon;
    public int fxon;


	/// <summary>
	/// Jumps taken since last touching the cloud; taps bounce only while this is below 3, and the
	/// value 5 blocks jumps once the ball sinks below y -4.8.
	/// </summary>
	public int spring = 0; //Number of ball bounces
	/// <summary>
	/// 0 runs the ball texture cycle and 1 the spring cycle; any other value, such as 10 after
	/// sinking, runs neither.
	/// </summary>
	public int animatie = 0;
	/// <summary>
	/// Current frame, 0 to 7, of whichever cycle animatie selects.
	/// </summary>
	public int renstate = 0; //Number of ball textures
	public float animatietimer;
	public float scoreTimer; //Timer for increacing score
	public bool first = true; //Bool for setting ball state
	public int score; //Player score
	static public int paused; // 0 = playing ; 1 = pause menu ; 2 = ready to change to pause menu ; 3 = GameOver
	

	// Use this for initialization
	void Start () {
		scoreText.text = "Score " + score;
	
		// timeScale is global and survives scene loads, so a level loaded while the pause menu had
		// frozen time would otherwise stay frozen.
		Time.timeScale = 1;
		paused = 0;

        // PlayerPrefs.GetInt returns 0 for a missing key, so on first run music and sound effects
        // both start on, with the first materials.
        if (PlayerPrefs.GetInt("muziekaan") == 0) 
        {
            muziek.renderer.material = muziek1;
            musicon = 2;
        }
        if (PlayerPrefs.GetInt("muziekaan") == 1) 
        {
            muziek.renderer.material = muziek2;
            musicon = 1;
        }
        if (PlayerPrefs.GetInt("geluidaan") == 0)
        {
            fx.renderer.material = fx1;
            fxon = 2;
        }
        if (PlayerPrefs.GetInt("geluidaan") == 1)
        {
            fx.renderer.material = fx2;
            fxon = 1;
        }
		

	}
	
	// Update is called once per frame
	void Update () 
    {
        // Paused (1 or 2) and game over (3) skip movement, scoring and animation, but the tap
        // handling below still runs.
        if (paused == 0)
        {
            // Timers
            animatietimer -= Time.deltaTime;
            scoreTimer -= Time.deltaTime;


            // Makes the ball automaticaly fall down
            rigidbody.velocity = new Vector3(rigidbody.velocity.x, rigidbody.velocity.y - 0.7f, rigidbody.velocity.z);
            // Zeroing z each frame keeps the ball in the play plane; the 0.7 taken off y velocity
            // on the line before acts as extra gravity per frame, not per second.
            rigidbody.velocity = new Vector3(rigidbody.velocity.x, rigidbody.velocity.y, 0f);

            // Keeps on increacing the score
            if (scoreTimer < 0)
            {
                score += 1;
                scoreText.text = "Score " + score;
                // Resetting to 0.1 gives about ten points per second of unpaused game time.
                scoreTimer = .1f;
            }

            // Starts the textures for the jump animation
            if (transform.position.y < -4.8f)
            {
                // animatie 10 stops both texture cycles, and spring 5 is above the jump limit of
                // 3, so a ball below y -4.8 can no longer be bounced.
                animatie = 10;
                renderer.material = spring1;
                spring = 5;
            }
            // Starts the game over method
            if (transform.position.y < -10)
            {
                // GameOver sets paused to 3, so this branch is not entered again on later frames.
                GameOver();
            }
            // Stops the ball from going out the top of the screen while touching the cloud
            if (transform.position.y > 9.5f)
            {
                // The y velocity is zeroed as well, so the ball starts falling from rest at the
                // cap.
                transform.position = new Vector3(transform.position.x, 9.5f, transform.position.z); rigidbody.velocity = new Vector3(rigidbody.velocity.x, 0, rigidbody.velocity.z);
            }

            // Sets the spring from state 1 to state 0
            if (transform.position.y < -3)
            {
                // After the first jump, passing below y -3 restarts the spring cycle at state 4,
                // so the next tick shows spring6.
                if (spring == 1)
                {
                    renderer.material = spring1;
                    renstate = 4;
                }
            }

            // Changes the ball texture if the player falls
            if (animatie == 0)
            {
                if (animatietimer < 0)
                {

                    // The checks run from 7 down to 0 so that each tick advances one state; in
                    // ascending order, the state set by one check would match the next check and
                    // the whole cycle would run in a single frame. For example, renstate 3 shows
                    // ren4 and becomes 4, and the check for 4 has already been passed.
                    if (renstate == 7)
                    {
                        renderer.material = ren1;
                        renstate = 0;
                    }
                    if (renstate == 6)
                    {
                        renderer.material = ren7;
                        renstate = 7;
                    }
                    if (renstate == 5)
                    {
                        renderer.material = ren6;
                        renstate = 6;
                    }
                    if (renstate == 4)
                    {
                        renderer.material = ren5;
                        renstate = 5;
                    }
                    if (renstate == 3)
                    {
                        renderer.material = ren4;
                        renstate = 4;
                    }
                    if (renstate == 2)
                    {
                        renderer.material = ren3;
                        renstate = 3;
                    }
                    if (renstate == 1)
                    {
                        renderer.material = ren2;
                        renstate = 2;
                    }
                    if (renstate == 0)
                    {
                        renderer.material = ren1;
                        renstate = 1;
                        // Sound2 plays its clip on its next Update and clears the flag; only the
                        // step from 0 to 1 raises it, so it fires once per loop of eight ticks.
                        if (PlayerPrefs.GetInt("geluidaan") == 0)
                            Sound2.hit = true;
                    }
                    // 0.05 s per frame makes a full eight-frame loop last 0.4 s.
                    animatietimer = .05f;
                }
            }

            // Second animation loop for the spring textures
            if (animatie == 1)
            {
                if (animatietimer < 0)
                {

                    // Same descending order as the ball cycle; the loop runs spring2 to spring8,
                    // and spring1 is used only as a start frame.
                    if (renstate == 7)
                    {
                        renderer.material = spring2;
                        renstate = 0;
                    }
                    if (renstate == 6)
                    {
                        renderer.material = spring8;
                        renstate = 7;
                    }
                    if (renstate == 5)
                    {
                        renderer.material = spring7;
                        renstate = 6;
                    }
                    if (renstate == 4)
                    {
                        renderer.material = spring6;
                        renstate = 5;
                    }
                    if (renstate == 3)
                    {
                        renderer.material = spring5;
                        renstate = 4;
                    }
                    if (renstate == 2)
                    {
                        renderer.material = spring4;
                        renstate = 3;
                    }
                    if (renstate == 1)
                    {
                        renderer.material = spring3;
                        renstate = 2;
                    }
                    if (renstate == 0)
                    {
                        renderer.material = spring2;
                        renstate = 1;
                    }
                    animatietimer = .06f;
                }
            }
        }
        // First animation loop for the spring textures and Spring bounce and Raycast for menu buttons

		if(Input.GetMouseButtonDown(0)) {

			// The hit test goes through the main camera, so the cloud and every button must carry
			// a collider with these exact object names.
			ray=Camera.main.ScreenPointToRay(Input.mousePosition); //Raycast for menu buttons
			if(Physics.Raycast(ray, out hit)) {

                // Spring bounce

				if(hit.transform.name == "Plane" && paused == 0 && spring < 3) //Player will bounce while touching the cloud.
				{
					// This sets the upward speed rather than adding to it, so a jump has the same
					// height however fast the ball was falling; spring allows up to three jumps
					// per landing.
					rigidbody.velocity = new Vector3(rigidbody.velocity.x, 20, rigidbody.velocity.z); 
					spring ++;
					animatie = 1;
                    if (PlayerPrefs.GetInt("geluidaan") == 0)
					    audio.Play();
					// Only the first jump after landing resets the spring cycle to its start
					// frame; later jumps keep the cycle running.
					if (first == true) {
						animatietimer = .1f;
						 renderer.material = spring1;
						 renstate = 0;
						 first = false;
					}
				}

				// Menu buttons change color when touched

				if(hit.transform.name == "Restart")
				{	
					// Pressing only marks the button and swaps in its pressed material; the action
					// waits for a release over the same button.
					restartPressed = true;
					restart.renderer.material = restart2;
                    if (PlayerPrefs.GetInt("geluidaan") == 0)
					    Sound1.hit = true;
				}
				if(hit.transform.name == "Resume")
				{	
					resumePressed = true;
					resume.renderer.material = resume2;
                    if (PlayerPrefs.GetInt("geluidaan") == 0)
					    Sound1.hit = true; 
				}
				if(hit.transform.name == "Quit") 
				{	
					quitPressed = true;
					quit.renderer.material = quit2;
                    if (PlayerPrefs.GetInt("geluidaan") == 0)
					    Sound1.hit = true;
				}
				if(hit.transform.name == "Skip")
				{
					skipPressed = true;
					skip.renderer.material = skip2;
                    if (PlayerPrefs.GetInt("geluidaan") == 0)
					    Sound1.hit = true;
				}
                if (hit.transform.name == "FX")
                {
                    // One tap goes 2 → 0 → 1 (on to off, storing 1) or 1 → 2 (off to on, storing
                    // 0). The step through 0 is needed because if 2 went straight to 1, the next
                    // check would see 1 and turn sound straight back on.
                    if (fxon == 2)
                    {
                        fxon = 0;
                    }
                    if (fxon == 1)
                    {
                        fx.renderer.material = fx1;
                        PlayerPrefs.SetInt("geluidaan", 0);
                        fxon = 2;
                    }
                    if (fxon == 0)
                    {
                        fx.renderer.material = fx2;
                        PlayerPrefs.SetInt("geluidaan", 1);
                        fxon = 1;
                    }
                    Sound1.hit = true;
                }
                // Same on/off chain for music, and Muziek.once is raised on each change.
                if (hit.transform.name == "Muziek")
                {
                    if (musicon == 2)
                    {
                        musicon = 0;
                    }
                    if (musicon == 1)
                    {
                        muziek.renderer.material = muziek1;
                        PlayerPrefs.SetInt("muziekaan", 0);
                        musicon = 2;
                        Muziek.once = true;
                        if (PlayerPrefs.GetInt("geluidaan") == 0)
                            Sound1.hit = true;
                    }
                    if (musicon == 0)
                    {
                        muziek.renderer.material = muziek2;
                        PlayerPrefs.SetInt("muziekaan", 1);
                        musicon = 1;
                        Muziek.once = true;
                        if (PlayerPrefs.GetInt("geluidaan") == 0)

                            Sound1.hit = true;
                    }
                }

				//Move camera up to show pause menu
				
				if(hit.transform.name == "Pause")
				{
					// paused 2 marks a pause made during this tap, so the resume check below
					// cannot undo it in the same tap; the next Pause tap turns 2 into 1 and
					// resumes.
					if(paused == 2)
						paused = 1;
					if (paused == 0)
					{
						// With timeScale at 0, Time.deltaTime is 0 and physics stops, which
						// freezes the timers and the ball until timeScale returns to 1.
						Time.timeScale = 0;
						quit.transform.position = new Vector3(quit.transform.position.x, quit.transform.position.y, -8);
						resume.transform.position = new Vector3(resume.transform.position.x, resume.transform.position.y, -8);
                        muziek.transform.position = new Vector3(muziek.transform.position.x, muziek.transform.position.y, -8);
                        fx.transform.position = new Vector3(fx.transform.position.x, fx.transform.position.y, -8);
						paused = 2;
					}
					if(paused == 1)
					{
						Time.timeScale = 1;
						quit.transform.position = new Vector3(quit.transform.position.x, quit.transform.position.y, 30);
						resume.transform.position = new Vector3(resume.transform.position.x, resume.transform.position.y, 30);
                        muziek.transform.position = new Vector3(muziek.transform.position.x, muziek.transform.position.y, 30);
                        fx.transform.position = new Vector3(fx.transform.position.x, fx.transform.position.y, 30);
						paused = 0;
					}

				}

			}

		}

		 // Calls the MenuFunctions if a Button was touched that is on the screen
		if(Input.GetMouseButtonUp(0)) {
			// The release does its own raycast, so sliding off a button before lifting the finger
			// cancels its action.
			ray=Camera.main.ScreenPointToRay(Input.mousePosition); //Raycast for menubuttons

			if(Physics.Raycast(ray, out hit)) {
				
				// Restart and Quit need their pressed flag from the same gesture; Resume acts on
				// the release alone.
				if(hit.transform.name == "Restart" && restartPressed == true) //Restart Button
				{
					Application.LoadLevel("Level1");	

				}
				if(hit.transform.name == "Quit" && quitPressed == true) //Quit Button
				{
					Application.LoadLevel("Menu");
				}
				if(hit.transform.name == "Resume") //Resume Button
				{
					Time.timeScale = 1;
					quit.transform.position = new Vector3(quit.transform.position.x, quit.transform.position.y, 30);
					resume.transform.position = new Vector3(resume.transform.position.x, resume.transform.position.y, 30);
					muziek.transform.position = new Vector3(muziek.transform.position.x, muziek.transform.position.y, 30);
					fx.transform.position = new Vector3(fx.transform.position.x, fx.transform.position.y, 30);
					paused = 0;
				}
				if(hit.transform.name == "Skip")
				{
					// Skipping drops the name entry without saving and brings up Restart and Quit,
					// as for a low score.
					GUIEnabled = false;
					restart.transform.position = new Vector3(restart.transform.position.x, restart.transform.position.y, -8);
					quit.transform.position = new Vector3(quit.transform.position.x, quit.transform.position.y, -8);
					skip.transform.position = new Vector3(skip.transform.position.x, skip.transform.position.y, 35);
				}
				
			}
			// Pressed flags and materials reset on every release, hit or not, so a press never
			// carries over to a later tap.
			quitPressed = false;
			quit.renderer.material = quit1;
			restartPressed = false;
			restart.renderer.material = restart1;
			resumePressed = false;
			resume.renderer.material = resume1;
			skipPressed = false;
			skip.renderer.material = skip1;

		}

	}
	
	/// <summary>
	/// Spikes and walls end the game. Landing on the cloud from above y -4.19 resets the jump
	/// count, the first-jump flag and the cycle choice, then snaps the ball to y -4.19.
	/// </summary>
	void OnCollisionEnter(Collision collision)	
	{

        // Detects what the player bumped into

		if(collision.collider.gameObject.layer==LayerMask.NameToLayer("object")) //Spikes
		{
			GameOver();
            if (PlayerPrefs.GetInt("geluidaan") == 0)
			    Sound3.hit = true;			
		}
		if(collision.collider.gameObject.layer==LayerMask.NameToLayer("wall")) //Walls
		{
			GameOver();		
		}
		if(transform.position.y > -4.19f && collision.collider.gameObject.layer==LayerMask.NameToLayer("dak")) //Cloud
		{
			spring = 0;
			first = true;
            once = false;
			animatie = 0;
			transform.position = new Vector3(transform.position.x, -4.19f, transform.position.z);
		}

    }
    public void GameOver()
    {

        // GameOver method
        
        paused = 3;
        // Making the body kinematic stops physics from moving it, and paused 3 already stops
        // Update from adding fall speed.
        rigidbody.velocity = new Vector3(rigidbody.velocity.x, 0, rigidbody.velocity.z);
        rigidbody.isKinematic = true;
        // A score that does not beat the stored fifth place, or a score of 0, brings up Restart
        // and Quit at once; a higher score gets Skip and name entry below instead.
        if (score <= PlayerPrefs.GetInt("Score5I") || score == 0)
        {
            restart.transform.position = new Vector3(restart.transform.position.x, restart.transform.position.y, -8);
            quit.transform.position = new Vector3(quit.transform.position.x, quit.transform.position.y, -8);
        }
        currentScoreText.text = "Score " + score;
        currentScoreText.renderer.enabled = true;
        highScoreText.text = "Best " + PlayerPrefs.GetInt("Score1I");
        highScoreText.renderer.enabled = true;
        bord.renderer.enabled = true;
        // The bands read the stored table in descending order. With 50, 40, 30, 20 and 10 stored,
        // a score of 25 passes only the third check and shows "3rd", while 50 shows "2nd" because
        // a tie ranks below the stored entry.
        if (score > PlayerPrefs.GetInt("Score5I") && score <= PlayerPrefs.GetInt("Score4I"))
        {
            place.text = "5th";
            place.renderer.enabled = true;
        }
        if (score > PlayerPrefs.GetInt("Score4I") && score <= PlayerPrefs.GetInt("Score3I"))
        {
            place.text = "4th";
            place.renderer.enabled = true;
        }
        if (score > PlayerPrefs.GetInt("Score3I") && score <= PlayerPrefs.GetInt("Score2I"))
        {
            place.text = "3rd";
            place.renderer.enabled = true;
        }
        if (score > PlayerPrefs.GetInt("Score2I") && score <= PlayerPrefs.GetInt("Score1I"))
        {
            place.text = "2nd";
            place.renderer.enabled = true;
        }
        if (score > (PlayerPrefs.GetInt("Score1I")))
        {
            place.text = "1st";
            place.renderer.enabled = true;
            highScoreText.text = "Best " + score;
        }
        if (score > (PlayerPrefs.GetInt("Score5I")))
        {
			PlayerPrefs.SetInt("HighScore",score);
			GUIEnabled = true;
			skip.transform.position = new Vector3(skip.transform.position.x, skip.transform.position.y, -8);
        }
		      
    }
	
    /// <summary>
    /// OnGUI can run several times per frame, so while name entry is on, the keyboard text is
    /// copied and its done state checked on each pass.
    /// </summary>
    void OnGUI()
    {	
		if(GUIEnabled == true){
			// The button sits in the middle third horizontally, starts at mid-height and is one
			// ninth of the screen tall.
			if(GUI.Button(new Rect(Screen.width /3, Screen.height /2, Screen.width /3, Screen.height /9), hs1Text)) // size of inputfield for highscore name
			{
				keyboard = TouchScreenKeyboard.Open(hs1Text, TouchScreenKeyboardType.URL); 
			}
			if(keyboard != null) hs1Text = keyboard.text; // sets keyboard text to inpufield string
			
			// SaveScores clears GUIEnabled, which keeps the finished keyboard from saving again on
			// later passes.
			if(keyboard != null && keyboard.done == true)
				SaveScores(); //Saves high score name and score
		}			
	}

		/// <summary>
		/// Each branch moves the entries below the new slot down one, copying the lowest first (4
		/// to 5, then 3 to 4) so no value is overwritten before it is copied, and the old fifth
		/// entry is dropped. Every entry is kept twice: as name-plus-score text for display and as
		/// an int key for comparison.
		/// </summary>
		public void SaveScores()
		{ // sorts highscores and saves highscores as name and score
			if (score > PlayerPrefs.GetInt("Score5I") && score <= PlayerPrefs.GetInt("Score4I")) //give highscore 5th place
			{ 
				PlayerPrefs.SetString("Score5",hs1Text + "   " + score);
				PlayerPrefs.SetInt("Score5I", score);
				place.text = "5th";
				place.renderer.enabled = true;
			}

			// The later checks read the updated keys but still fail while the table is in
			// descending order, so only one slot is filled.
			if (score > PlayerPrefs.GetInt("Score4I") && score <= PlayerPrefs.GetInt("Score3I")) //give highscore 4th place
			{ 
				PlayerPrefs.SetString("Score5",PlayerPrefs.GetString("Score4"));
				PlayerPrefs.SetString("Score4",hs1Text + "   " + score);
				PlayerPrefs.SetInt("Score5I", PlayerPrefs.GetInt ("Score4I"));
				PlayerPrefs.SetInt("Score4I", score);
				place.text = "4th";
				place.renderer.enabled = true;
			}
			
			if (score > PlayerPrefs.GetInt("Score3I") && score <= PlayerPrefs.GetInt("Score2I")) //give highscore 3rd place
			{ 
				PlayerPrefs.SetString("Score5",PlayerPrefs.GetString("Score4"));
				PlayerPrefs.SetString("Score4",PlayerPrefs.GetString("Score3"));
				PlayerPrefs.SetString("Score3",hs1Text + "   " + score);
				PlayerPrefs.SetInt("Score5I", PlayerPrefs.GetInt ("Score4I"));
				PlayerPrefs.SetInt("Score4I", PlayerPrefs.GetInt ("Score3I"));
				PlayerPrefs.SetInt("Score3I", score);
				place.text = "3rd";
				place.renderer.enabled = true;
			}
			
			if (score > PlayerPrefs.GetInt("Score2I") && score <= PlayerPrefs.GetInt("Score1I")) //give highscore 2nd place
			{ 
				PlayerPrefs.SetString("Score5",PlayerPrefs.GetString("Score4"));
				PlayerPrefs.SetString("Score4",PlayerPrefs.GetString("Score3"));
				PlayerPrefs.SetString("Score3",PlayerPrefs.GetString("Score2"));
				PlayerPrefs.SetString("Score2",hs1Text + "   " + score);
				PlayerPrefs.SetInt("Score5I", PlayerPrefs.GetInt ("Score4I"));
				PlayerPrefs.SetInt("Score4I", PlayerPrefs.GetInt ("Score3I"));
				PlayerPrefs.SetInt("Score3I", PlayerPrefs.GetInt ("Score2I"));
				PlayerPrefs.SetInt("Score2I", score);
				place.text = "2nd";
				place.renderer.enabled = true;
			}
			
			if (score > (PlayerPrefs.GetInt("Score1I"))) 
			{ //give highscore 1st place
				
				PlayerPrefs.SetString("Score5",PlayerPrefs.GetString("Score4"));
				PlayerPrefs.SetString("Score4",PlayerPrefs.GetString("Score3"));
				PlayerPrefs.SetString("Score3",PlayerPrefs.GetString("Score2"));
				PlayerPrefs.SetString("Score2",PlayerPrefs.GetString("Score1"));
				PlayerPrefs.SetString("Score1",hs1Text + "   " + score);
				PlayerPrefs.SetInt("Score5I", PlayerPrefs.GetInt ("Score4I"));
				PlayerPrefs.SetInt("Score4I", PlayerPrefs.GetInt ("Score3I"));
				PlayerPrefs.SetInt("Score3I", PlayerPrefs.GetInt ("Score2I"));
				PlayerPrefs.SetInt("Score2I", PlayerPrefs.GetInt ("Score1I"));
				PlayerPrefs.SetInt("Score1I", score);
				place.text = "1st";
				place.renderer.enabled = true;
				highScoreText.text = "Best " + score;
				
			}
			// Name entry ends and Restart and Quit come up, as after Skip.
			GUIEnabled = false;
			restart.transform.position = new Vector3(restart.transform.position.x, restart.transform.position.y, -8);
			quit.transform.position = new Vector3(quit.transform.position.x, quit.transform.position.y, -8);
			skip.transform.position = new Vector3(skip.transform.position.x, skip.transform.position.y, 35);
		}
}
