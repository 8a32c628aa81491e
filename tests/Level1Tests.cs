/*
 * Tests that drive Level1 with taps, waits and typing, then check the ball's Player script, object
 * positions, texts, printed lines and PlayerPrefs. Each test starts by tapping Start on the menu.
 * A button's z shows whether it is on screen: the camera sits at z -10 with a far plane of 30, so
 * z -8 is 2 units in front and in view, while z 30 or 35 is 40 or 45 away and beyond the far
 * plane.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class Level1Tests : Play
{
	/// <summary>
	/// Being a property, this is evaluated on each use, so after a restart it returns whatever
	/// Script finds at that point.
	/// </summary>
	static Player Ball { get { return Script<Player>(); } }

	[Fact]
	public void TapsBounceTheBallThreeTimesAtMostUntilItLands()
	{
		Do("tap Start", "wait 2");
		Assert.InRange(Ball.score, 16, 21);

		Do("down Plane");
		// Each of the first three presses sets the upward speed to 20 and plays the Player sound;
		// the fourth press changes neither.
		Assert.Equal(20, Ball.rigidbody.velocity.y);
		Assert.Equal(1, Printed("play Player"));
		Do("up Plane", "tap Plane", "tap Plane", "down Plane");
		Assert.NotEqual(20, Ball.rigidbody.velocity.y);
		Assert.Equal(3, Printed("play Player"));

		Do("up Plane", "wait 3");
		Assert.Equal(0, Ball.spring);
		// The starting roof's top is at -4.68 and the ball is 1 high, so it rests at -4.68 + 0.5 =
		// -4.18.
		Assert.Equal(-4.18f, Ball.transform.position.y, 2);
		// Once geluidaan is 1, a jump still happens but plays no sound, so the count stays at 3.
		PlayerPrefs.SetInt("geluidaan", 1);
		Do("down Plane");
		Assert.Equal(20, Ball.rigidbody.velocity.y);
		Assert.Equal(3, Printed("play Player"));
	}

	[Fact]
	public void TheBallAndSpringFramesStepAndTheFallingCycleSounds()
	{
		Do("tap Start", "wait 1");
		int sounds = Printed("play Sound2");
		string frames = Frames(Ball.renderer, 48);
		Assert.Contains("ren1 ren2 ren3 ren4 ren5 ren6 ren7 ren1", frames);
		// Each return to ren1 plays Sound2 exactly once.
		Assert.Equal(frames.Split(' ').Count(frame => frame == "ren1"), Printed("play Sound2") - sounds);

		Do("tap Plane");
		Assert.StartsWith("spring1 spring6 spring7 spring8 spring2 spring3 spring4 spring5 spring6", Frames(Ball.renderer, 45));
	}

	[Fact]
	public void FallingEndsTheGameOnTheBoardAndRestartBeginsAfresh()
	{
		Do("tap Start", "wait 3");
		// Destroy removes the roof at the end of the frame, leaving nothing under the ball.
		Object.Destroy(Find("Dak"));
		Do("wait 1");
		int score = Ball.score;
		Assert.Equal(3, Player.paused);
		Assert.True(Ball.rigidbody.isKinematic);
		Assert.True(Find("Bord").renderer.enabled);
		Assert.Equal("Score " + score, Text("CurrentScore"));
		Assert.Equal("Best " + score, Text("HighScoreText"));
		Assert.Equal("1st", Text("Place"));
		Assert.Equal(-8, At("Skip").z);
		Assert.Equal(30, At("Restart").z);
		Do("wait 1");
		Assert.Equal(score, Ball.score);

		Do("tap Skip", "tap Restart");
		Assert.Equal(2, Printed("loaded Level1"));
		Assert.Equal(0, Player.paused);
		Assert.Equal("Score 1", Text("Score"));
	}

	[Fact]
	public void AChimneyEndsTheGameWithItsSoundAndAWallWithout()
	{
		SaveTable();
		Do("tap Start", "wait 3.6");
		// Placed ahead of the ball, which starts at x -8. The prop is 2 deep and centred at z 0.2,
		// so its z overlap with the 1-deep ball is 1.5 - 0.2 = 1.3, which is above zero and counts
		// as a hit.
		Object.Instantiate(Script<Levelgenerator>().schoorsteen1, new Vector3(-5.5f, -4.5f, 0.2f), Quaternion.Euler(new Vector3(0, 180, 0)));
		Do("wait 1");
		Assert.Equal(3, Player.paused);
		Assert.Equal(1, Printed("play Sound3"));
		Assert.Equal("3rd", Text("Place"));
		Assert.Equal("Best 50", Text("HighScoreText"));
		Assert.Equal(-8, At("Skip").z);

		Do("tap Skip", "tap Restart", "wait 0.5");
		// A wall-layer cube ends the game without Sound3, so the count stays at 1.
		Object.Instantiate(Script<Levelgenerator>().cube, new Vector3(-3, -4.19f, 0), Quaternion.Euler(new Vector3(0, 180, 0)));
		Do("wait 1");
		Assert.Equal(3, Player.paused);
		Assert.Equal(1, Printed("play Sound3"));
		Assert.False(Find("Place").renderer.enabled);
		Assert.Equal(-8, At("Restart").z);
		Assert.Equal(-8, At("Quit").z);
		Assert.Equal(35, At("Skip").z);
	}

	[Fact]
	public void ATopFiveScoreIsEnteredByNameKeptAndSkippable()
	{
		string prefs = Path.GetTempFileName();
		Host.Start(prefs);
		SaveTable();
		Do("tap Start", "wait 3.3");
		Object.Destroy(Find("Dak"));
		// With the default 1280 by 800 screen, the pixel (640, 350) is 450 pixels down from the
		// top in GUI coordinates. Typing then fills the open keyboard.
		Do("wait 1", "tap 640 350", "type BOB");
		string entry = "BOB   " + Ball.score;
		Assert.Equal(new[] { "A   50", "B   40", entry, "C   30", "D   20" }, Enumerable.Range(1, 5).Select(i => PlayerPrefs.GetString("Score" + i)));
		Assert.Equal(new[] { 50, 40, Ball.score, 30, 20 }, Enumerable.Range(1, 5).Select(i => PlayerPrefs.GetInt("Score" + i + "I")));
		Assert.Equal(-8, At("Restart").z);
		Assert.Equal(35, At("Skip").z);

		Do("tap Quit", "tap HighScore");
		Assert.Equal("3. " + entry, Text("name3"));
		// With no file attached, DeleteAll clears memory only. Reopening the file reads the table
		// back from disk, which shows the entry was saved there.
		Host.Start(null);
		PlayerPrefs.DeleteAll();
		Host.Start(prefs);
		File.Delete(prefs);
		Do("tap HighScore");
		Assert.Equal("3. " + entry, Text("name3"));

		Do("tap Back", "tap Start", "wait 3.3");
		Object.Destroy(Find("Dak"));
		// Skipping leaves the table unchanged: BOB stays third and C stays fourth.
		Do("wait 1", "tap Skip");
		Assert.Equal(entry, PlayerPrefs.GetString("Score3"));
		Assert.Equal("C   30", PlayerPrefs.GetString("Score4"));
		Assert.Equal(-8, At("Restart").z);
		Assert.Equal(-8, At("Quit").z);
		Assert.Equal(35, At("Skip").z);
	}

	[Fact]
	public void PauseStopsTimeUntilPauseOrResumeAndQuitGoesToTheMenu()
	{
		Do("tap Start", "wait 0.5", "tap Pause");
		string[] menu = { "Quit", "Resume", "FX", "Muziek" };
		Assert.All(menu, name => Assert.Equal(-8, At(name).z));
		int score = Ball.score;
		float roof = At("Dak").x;
		Do("wait 1");
		Assert.Equal(score, Ball.score);
		Assert.Equal(roof, At("Dak").x);

		Do("tap Pause");
		Assert.All(menu, name => Assert.Equal(30, At(name).z));
		Do("tap Pause", "tap Resume", "wait 1");
		Assert.All(menu, name => Assert.Equal(30, At(name).z));
		Assert.True(Ball.score > score);

		// The release lands at the bottom-left corner, away from the Quit button.
		Do("tap Pause", "down Quit", "up 0 0");
		Assert.Equal(1, Printed("loaded Menu"));
		Do("tap Quit");
		Assert.Equal(2, Printed("loaded Menu"));
	}

	[Fact]
	public void FxAndMusicToggleAreKeptAndReadBack()
	{
		Do("tap Start", "wait 0.1");
		AudioSource music = Find("Music").audio;
		Assert.True(music.isPlaying);

		// Setting a toggle to 1 turns it off: geluidaan 1 silences effects and muziekaan 1 stops
		// the music.
		Do("tap Pause", "tap FX", "tap Muziek");
		Assert.Equal(1, PlayerPrefs.GetInt("geluidaan"));
		Assert.Equal("fx2", Find("FX").renderer.material.name);
		Assert.Equal(1, PlayerPrefs.GetInt("muziekaan"));
		Assert.Equal("muziek2", Find("Muziek").renderer.material.name);
		Assert.False(music.isPlaying);

		Do("tap Quit", "tap Start", "wait 0.1");
		Assert.Equal("fx2", Find("FX").renderer.material.name);
		Assert.Equal("muziek2", Find("Muziek").renderer.material.name);
		Assert.False(Find("Music").audio.isPlaying);
		Do("tap Pause", "tap FX", "tap Muziek");
		Assert.Equal(0, PlayerPrefs.GetInt("geluidaan"));
		Assert.Equal(0, PlayerPrefs.GetInt("muziekaan"));
		Assert.True(Find("Music").audio.isPlaying);
	}
}
