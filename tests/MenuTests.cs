/*
 * Drives the main menu through the Play harness, which starts each test on a fresh start with no
 * saved settings. The tests check the high-score rows, the Start, HighScore, Back and Quit
 * buttons, the escape key, and the menu click sound.
 */
using UnityEngine;
using Xunit;

public class MenuTests : Play
{
	[Fact]
	public void TheTableShowsDefaultsUntilABestScoreIsSaved()
	{
		for (int i = 1; i <= 5; i++) Assert.Equal(i + ". AAA   0", Text("name" + i));

		// Saved scores only show after a restart: row one reads "A   50" and row five "E   10".
		SaveTable();
		Host.Start(null);
		Assert.Equal("1. A   50", Text("name1"));
		Assert.Equal("5. E   10", Text("name5"));

		// Zeroing only the top saved score is enough to bring row one back to its default.
		PlayerPrefs.SetInt("Score1I", 0);
		Host.Start(null);
		Assert.Equal("1. AAA   0", Text("name1"));
	}

	[Fact]
	public void StartLoadsLevel1OnlyWhenReleasedOnStart()
	{
		Do("down Start");
		Assert.Equal("start2", Find("Start").renderer.material.name);
		// Releasing at screen point 0,0, away from Start, resets its look and loads nothing.
		Do("up 0 0");
		Assert.Equal("start", Find("Start").renderer.material.name);
		Assert.Equal(0, Printed("loaded Level1"));

		Do("tap Start");
		Assert.Equal(1, Printed("loaded Level1"));
		Assert.NotNull(Find("Player"));
	}

	[Fact]
	public void HighScoreShowsTheTableAndBackBringsTheMenuBack()
	{
		Do("tap HighScore");
		Assert.Equal(30, At("Start").y);
		Assert.Equal(35, At("HighScore").y);
		Assert.Equal(40, At("Quit").y);
		Assert.False(Find("Start").renderer.enabled);
		Assert.Equal(-4, At("Back").y);
		Assert.True(Find("Back").renderer.enabled);
		for (int i = 1; i <= 5; i++) Assert.True(Find("name" + i).renderer.enabled);
		// While the table is shown, a tap at a screen point must not start the level.
		Do("tap 640 480");
		Assert.Equal(0, Printed("loaded Level1"));

		Do("tap Back");
		Assert.Equal(2, At("Start").y);
		Assert.Equal(-1, At("HighScore").y);
		Assert.Equal(-4, At("Quit").y);
		Assert.True(Find("Quit").renderer.enabled);
		Assert.Equal(30, At("Back").y);
		Assert.False(Find("name1").renderer.enabled);
	}

	[Fact]
	public void QuitAndEscapeQuitTheGame()
	{
		Do("tap Quit");
		Assert.True(Engine.quitting);
		Assert.Equal(1, Printed("quit"));

		// A restart clears quitting, and escape then quits even from the table screen.
		Host.Start(null);
		Do("tap HighScore");
		Assert.False(Engine.quitting);
		Do("key escape");
		Assert.True(Engine.quitting);
	}

	[Fact]
	public void APressClicksOnlyWhileSoundIsOn()
	{
		Do("down HighScore");
		Assert.Equal(1, Printed("play Menu"));

		// With geluidaan set to 1, a new press leaves the count at one, so the click does not
		// play.
		PlayerPrefs.SetInt("geluidaan", 1);
		Do("up 0 0", "down HighScore");
		Assert.Equal(1, Printed("play Menu"));
	}
}
